/*
 * A WPF dialog that sets test flags on a shared options object and lets the user pick a database
 * name from a filtered list. On load it asks the server for online user databases whose names
 * contain MUHASEBE and keeps them in strs. The search box narrows that kept list, and choosing an
 * entry raises OnCatalogSelected with the name. The button copies the switches and text boxes into
 * Common.Shared.TestOption and closes the window.
 */
namespace RalreMex.Forms.Extras
{
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;

	public partial class TestOptions : Window
    {
        /// <summary>
        /// Filled once on load; filtering always starts from this full list, so clearing the search
        /// box brings every name back.
        /// </summary>
        List<string> strs = new List<string>();
        public TestOptions()
        {
            this.InitializeComponent();
        }
        public event EventHandler<string> OnCatalogSelected; 
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // A switch counts as on only when its Value is exactly 1.
            Common.Shared.TestOption.TestBazaarApi = bazSwitch.Value == 1;
            Common.Shared.TestOption.TestInvoiceApi = invSwitch.Value == 1;
            // Blank or non-numeric text means null (no override).
            Common.Shared.TestOption.ProKind = int.TryParse(proKind.Text, out var kind) ? kind : default(int?);
            Common.Shared.TestOption.ProType = int.TryParse(proType.Text, out var type) ? type : default(int?);
            Common.Shared.TestOption.TestDebugMode = debugSwitch.Value == 1;
            Close();
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Sends an empty string when nothing is selected, for example after the filter drops
            // the selected item.
            OnCatalogSelected?.Invoke(sender, cmbCat.SelectedItem?.ToString() ?? "");
        }

        private void TestOptions_OnLoaded(object sender, RoutedEventArgs e)
        {
            try { 
            // The server name comes from the TestOptionsServer app setting, or localhost when that
            // setting is absent.
            using (var conn = new SqlConnection("Data Source=" + (System.Configuration.ConfigurationManager.AppSettings["TestOptionsServer"] ?? "localhost") + ";Initial Catalog=master;user id =<DB_USER>;password =<DB_PASSWORD>;Integrated Security=false"))
            {
                conn.Open();

                // state = 0 keeps only online databases, and database_id > 4 leaves out the four
                // system databases.
                var cmd = new SqlCommand(@"SELECT [name] FROM sys.databases WHERE state = 0 AND database_id>4 AND [name] LIKE N'%MUHASEBE%'  ORDER BY [name]", conn);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var name = reader.GetString(0);
                        strs.Add(name);
                    }
                    cmbCat.ItemsSource = strs;
                }
            }
            }
            catch { }
        }

        private void CatSrc_TextChanged(object sender, TextChangedEventArgs e)
        {
            if(string.IsNullOrWhiteSpace(CatSrc.Text))
            {
                cmbCat.ItemsSource = strs;
            }
            else 
            { 
                // Upper-casing both sides makes the match case-insensitive, so "muh" finds
                // "X_MUHASEBE".
                cmbCat.ItemsSource = strs.Where(x=>x.ToUpper().Contains(CatSrc.Text.ToUpper()));
            }
        }
    }
}
