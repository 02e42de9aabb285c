/*
 * Lets a user link local barcode stocks or stock models to product codes on each marketplace
 * account, and save those links. Load builds a DataTable with one text column per marketplace plus
 * Barcode and Model key columns, fills it from the stored matches, then logs in and fetches the
 * marketplace product list used for autocomplete and auto-matching. Edits are checked in
 * ShowingEditor and ValidateRow, then written back per row in RowUpdated. The auto-match button
 * derives new links from the fetched products, saves them and rebuilds the table. The fields
 * `matches`, `barcodestocks` and `idList` are filled by Load and read by every later handler.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraTab;
using RalreMex.Common;
using RalreMex.Common.Shared;
using static RalreMex.Common.Shared.Bazaar;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.Bazaar.Entity.Common;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Extras.Api;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Extras.Bazaar.BazaarMatch
{
    public partial class BazaarMatcher : System.Windows.Forms.Form
    {
        private BazaarClient baz { get; set; }

        /// <summary>
        /// Grid source: one row per barcode stock or model, one string column per marketplace named
        /// after its BazaarTypes value, holding the linked code.
        /// </summary>
        private DataTable data;
        /// <summary>
        /// One client is kept so the bearer header set after login applies to every later
        /// marketplace call made through `baz`.
        /// </summary>
        private HttpClient client;
        /// <summary>
        /// Local cache of stored links, reloaded from the repository after every save so that new
        /// IDs are known to the next edit.
        /// </summary>
        List<StockMatches> matches;
        /// <summary>
        /// All barcode stocks, used as lookup sources and as candidates during auto-matching.
        /// </summary>
        List<BARCODESTOCK> barcodestocks;
        /// <summary>
        /// Maps each marketplace type to its column editor; RowUpdated walks these keys to know
        /// which columns to read back.
        /// </summary>
        Dictionary<BazaarTypes, RepositoryItemTextEdit> suggestors;

        /// <summary>
        /// Links with no model, grouped by stock ID; a match with BarcodeStockID 5 and an empty
        /// ModelID falls in group 5, so each group becomes one Barcode row.
        /// </summary>
        IEnumerable<IGrouping<int?, StockMatches>> barcodeMatches => matches?.Where(x => string.IsNullOrWhiteSpace(x.ModelID))?.GroupBy(x => x.BarcodeStockID);
        /// <summary>
        /// Links with no stock ID, grouped by model; each group becomes one Model row.
        /// </summary>
        IEnumerable<IGrouping<string, StockMatches>> modelsMatches => matches?.Where(x => !x.BarcodeStockID.HasValue)?.GroupBy(x => x.ModelID);

        /// <summary>
        /// Products fetched from the marketplaces; it is set to an empty list when login or
        /// fetching fails, so later handlers can enumerate it.
        /// </summary>
        List<ProductIdentification> idList;


        public BazaarMatcher()
        {
            InitializeComponent();
            // The form stays disabled until Load calls HideLoading, so no grid edit can run before
            // the data is in place.
            ShowLoading();
            if (SingleSharedComplex.usrr.IsBazaar == 1)
            {
                client = new HttpClient();
                baz = new BazaarClient(client);

            }
            else
            {
                MessageBox.Show("Pazar Hesabı Bulunamadı!");
                this.Close();
                return;
            }

            suggestors = new Dictionary<BazaarTypes, RepositoryItemTextEdit>();

        }

       

        /// <summary>
        /// Loading runs in a fixed order: columns first, then stored links, then login and the
        /// product fetch. Row filling needs every column to exist, and `data.Columns.Contains`
        /// drops links whose marketplace has no column.
        /// </summary>
        private async void BazaarMatcher_Load(object sender, EventArgs e)
        {
            progressPanel1.Caption = "Tablo Oluşturuluyor...";
            data = new DataTable();

            // Accounts with a negative TypeID are skipped; each other account adds one column, so
            // accounts that share a type share a DataTable column.
            foreach (var bazaar in SingleSharedComplex.bazaars.Where(bazaar => !(bazaar.TypeID < 0)))
            {
                if (!data.Columns.Contains($"{(BazaarTypes)bazaar.TypeID.Value}"))
                    data.Columns.Add($"{(BazaarTypes)bazaar.TypeID.Value}");

                var col = new GridColumn();
                col.Caption = bazaar.Name;

                col.FieldName = $"{(BazaarTypes)bazaar.TypeID.Value}";

                var repoText = new RepositoryItemTextEdit();
                col.ColumnEdit = repoText;
                suggestors.Add((BazaarTypes)bazaar.TypeID.Value, repoText);

                grdView_Matcher.Columns.Add(col);
            }

            // No column means no usable account, so the form closes before any data is loaded.
            if (grdView_Matcher.Columns.Count < 1)
            {
                MessageBox.Show("Pazar Hesabı Bulunamadı!");
                this.Close();
                return;

            }


            progressPanel1.Caption = "Eşleşme Listesi Alınıyor...";
            var repo = new garleniaRepository();
            matches = await repo.GetStockMatchesAsync();

            progressPanel1.Caption = "Stok Listesi Alınıyor...";

            barcodestocks = await repo.GetBarcodeStockAsync(0);
            // Only stocks without a model can be chosen by barcode, since model stocks are linked
            // through the Model column.
            bARCODESTOCKBindingSource.DataSource = (barcodestocks.Where(x => string.IsNullOrWhiteSpace(x.MODEL)).ToList());
            // Distinct non-empty MODEL values become the Model lookup list, with the same field
            // used for display and value.
            var listModel = barcodestocks.Where(x => !string.IsNullOrWhiteSpace(x.MODEL)).GroupBy(x => x.MODEL).Select(x => new SimpleStringSource() { Field = x.Key }).ToList();
            this.repo_Model.DataSource = listModel;
            this.repo_Model.DisplayMember = "Field";
            this.repo_Model.ValueMember = "Field";

            // The key columns are added after the marketplace columns; BarcodeID is typed int so
            // that ValidateRow and RowUpdated can read it with `as int?`.
            data.Columns.Add("BarcodeID", typeof(int));
            data.Columns.Add("ModelID");

            var col3 = new GridColumn();
            col3.Caption = "Model";
            col3.FieldName = "ModelID";
            col3.ColumnEdit = repo_Model;

            // Both keys are inserted at index 0, Model first and Barcode after it, so the grid
            // shows Barcode, Model, then the marketplaces.
            grdView_Matcher.Columns.Insert(0, col3);

            var col2 = new GridColumn();
            col2.Caption = "Barkod";
            col2.FieldName = "BarcodeID";
            col2.ColumnEdit = this.repositoryBarcodeSearch;
            grdView_Matcher.Columns.Insert(0, col2);

            progressPanel1.Caption = "Veriler Tabloya İşleniyor...";

            // One row per stock: each link in the group writes its Value into the column of its
            // marketplace.
            foreach (var match in barcodeMatches)
            {
                DataRow newRow = data.NewRow();
                newRow[$"BarcodeID"] = match.Key;
                foreach (var stockMatch in match)
                {
                    var bazaarColumn = $"{(BazaarTypes)stockMatch.BazaarID}";
                    if (data.Columns.Contains(bazaarColumn))
                    {
                        newRow[bazaarColumn] = stockMatch.Value;
                    }
                }

                data.Rows.Add(newRow);
            }

            // Model rows are appended after all barcode rows, built the same way.
            foreach (var match in modelsMatches)
            {
                DataRow newRow = data.NewRow();
                newRow[$"ModelID"] = match.Key;
                foreach (var stockMatch in match)
                {
                    var bazaarColumn = $"{(BazaarTypes)stockMatch.BazaarID}";
                    if (data.Columns.Contains(bazaarColumn))
                    {
                        newRow[bazaarColumn] = stockMatch.Value;
                    }
                }

                data.Rows.Add(newRow);
            }



            grdControl_Matcher.DataSource = data;


            // Columns added by code are made visible explicitly before the layout is refreshed.
            foreach (GridColumn col in grdView_Matcher.Columns)
                col.Visible = true;

            grdView_Matcher.OptionsLayout.Columns.EndUpdate();
            grdControl_Matcher.ResetFont();
            grdView_Matcher.ClearColumnsFilter();
            grdControl_Matcher.Refresh();

            progressPanel1.Caption = "Pazaryeri Girişi Yapılıyor...";
            // A token kept from an earlier opening is reused; login runs only when none is stored.
            if (string.IsNullOrWhiteSpace(SingleSharedPrimal.tokeBazaar))
                await loginBazaar();

            if (string.IsNullOrWhiteSpace(SingleSharedPrimal.tokeBazaar))
            {
                // Without a token no marketplace product is fetched; the stored links stay
                // editable.
                MessageBox.Show("Pazaryeri Girişi Yapılamadı!");
                idList = new List<ProductIdentification>();
                HideLoading();
                return;
            }

            // The client is rebuilt after the header is set so that all marketplace calls carry
            // the token.
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", SingleSharedPrimal.tokeBazaar);
            baz = new BazaarClient(client);

            progressPanel1.Caption = "Pazaryeri Stok Listesi Alınıyor...";
            try
            {
                idList = await baz.GetBazaarProductIds();
            }
            catch (Exception ex)
            {
                // A service that fails leaves no product to suggest or match, not a disabled screen.
                Logger.AddLog(ex);
                idList = new List<ProductIdentification>();
            }
            progressPanel1.Caption = "Pazaryeri Stok Listesi İşleniyor...";

            HideLoading();



        }

        /// <summary>
        /// Keeps Barcode and Model mutually exclusive within a row: a row with Model "M1" blocks
        /// the Barcode editor, and a row with BarcodeID 7 blocks the Model editor. An empty or new
        /// row allows either.
        /// </summary>
        private void grdView_Matcher_ShowingEditor(object sender, CancelEventArgs e)
        {
            var column = grdView_Matcher.FocusedColumn;

            switch (column.FieldName)
            {
                case "BarcodeID":
                case "ModelID":

                    var rowViw = grdView_Matcher.GetRow(grdView_Matcher.FocusedRowHandle) as DataRowView;

                    if (column.FieldName == "BarcodeID")
                    {

                        var idVal = rowViw?["ModelID"] as string;
                        if (!string.IsNullOrWhiteSpace(idVal))
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        var idVal = rowViw?["BarcodeID"];
                        // Only a positive int counts as a chosen barcode; DBNull on a fresh row
                        // leaves the Model editor open.
                        if(idVal is int i && i > 0)
                        {
                            e.Cancel = true;
                        }

                    }

                    break;
            }
        }

        /// <summary>
        /// A row must carry a barcode or a model, and neither may appear in any other row. When
        /// several checks fail, the message of the last one is shown.
        /// </summary>
        private void grdView_Matcher_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            var dr = e.Row as DataRowView;
            var bar = dr["BarcodeID"] as int?;
            var model = dr["ModelID"] as string;
            if (!bar.HasValue && string.IsNullOrWhiteSpace(model))
            {
                e.Valid = false;
                e.ErrorText = "Barkod Veya Model Seçilmelidir";
            }

            // Duplicates are checked by barcode and by model against every other row.
            if (bar.HasValue)
            {
                // The row being edited is excluded by comparing each result with `dr.Row`, so a
                // row that is saved again does not clash with itself.
                var existingData = data.Select($"BarcodeID = '{bar}'");

                if (existingData != null && existingData.Any(r => r != dr.Row))
                {
                    e.Valid = false;
                    e.ErrorText = "Aynı Barkod Birden Fazla Kez Eklenemez! ";
                }
            }

            if (!string.IsNullOrWhiteSpace(model))
            {
                // Single quotes in the model are doubled so that the value parses inside the
                // filter expression.
                var existingModel = data.Select($"ModelID = '{model.Replace("'", "''")}'");

                if (existingModel != null && existingModel.Any(r => r != dr.Row))
                {
                    e.Valid = false;
                    e.ErrorText = "Aynı Model Birden Fazla Kez Eklenemez! ";
                }
            }
        }

        /// <summary>
        /// Both lookup editors share this handler. Their Close button clears the value, and each
        /// cast covers one editor kind.
        /// </summary>
        private void repo_Model_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            if (e.Button.Kind == ButtonPredefines.Close)
            {
                var luPopup = sender as LookUpEdit;
                if (luPopup != null)
                    luPopup.EditValue = null;
                var luPopupSec = sender as SearchLookUpEdit;
                if (luPopupSec != null)
                    luPopupSec.EditValue = null;
            }
        }

        /// <summary>
        /// Two-step login. The first call returns the public key, the second trades the encrypted
        /// credentials for a token kept in a shared static. Errors are only logged, so the token
        /// can stay empty and the caller checks it. `+ string.Empty` turns a missing "Token"
        /// into "" rather than null.
        /// </summary>
        private async Task loginBazaar()
        {
            try
            {
                var pubKey = await baz.Login2Async();
                AuthenticateModel box = new AuthenticateModel();
                box.Username = Encrypt(SingleSharedComplex.config.BazUser, pubKey);
                box.Password = Encrypt(SingleSharedComplex.config.BazPass, pubKey);

                var lastRes = await baz.LoginAsync(box);
                JObject j2 = JObject.Parse(lastRes);
                // `+ string.Empty` turns a missing "Token" into "" rather than null.
                SingleSharedPrimal.tokeBazaar = j2.GetValue("Token")?.ToString() + string.Empty;

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
        }

        /// <summary>
        /// RSA-encrypts UTF-8 text with a public key given as an XML string and returns Base64. The
        /// `true` argument selects OAEP padding, which for a 2048-bit key limits the plaintext to
        /// 214 bytes.
        /// </summary>
        public static string Encrypt(string textToEncrypt, string publicKeyString)
        {
            var bytesToEncrypt = Encoding.UTF8.GetBytes(textToEncrypt);

            using (var rsa = new RSACryptoServiceProvider(2048))
            {
                try
                {
                    // Importing the key replaces the key pair generated by the constructor, so the
                    // modulus of the server's key decides the output size.
                    rsa.FromXmlString(publicKeyString.ToString());
                    var encryptedData = rsa.Encrypt(bytesToEncrypt, true);
                    var base64Encrypted = Convert.ToBase64String(encryptedData);
                    return base64Encrypted;
                }
                finally
                {
                    // Runs even if encryption throws, so the temporary key is not kept in the key
                    // store.
                    rsa.PersistKeyInCsp = false;
                }
            }
        }

        #region Util

        /// <summary>
        /// Pairs with ShowLoading: the form is enabled again and the caption is reset for the next
        /// use.
        /// </summary>
        private void HideLoading()
        {
            this.Enabled = true;
            progressPanel1.Caption = "Yükleniyor...";
            progressPanel1.Hide();
        }

        /// <summary>
        /// Disabling the whole form blocks user input while async work runs.
        /// </summary>
        private void ShowLoading()
        {
            progressPanel1.Caption = "Yükleniyor...";
            progressPanel1.Show();
            this.Enabled = false;
        }
        #endregion

        private void grdView_Matcher_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (Enum.TryParse(e.FocusedColumn.FieldName, true, out BazaarTypes typo))
            {
            }
        }

        /// <summary>
        /// For a marketplace column the active text editor suggests that marketplace's SKUs. Key
        /// columns fail the enum parse and are left alone.
        /// </summary>
        private void grdView_Matcher_ShownEditor(object sender, EventArgs e)
        {

            if (!Enum.TryParse(grdView_Matcher.FocusedColumn.FieldName, true, out BazaarTypes typo))
                return;

            // The filter runs only when the list is enumerated, once per editor shown.
            var items = idList.Where(x => x.BazaarID == (int)typo);

            var gridView = sender as GridView;
            if (gridView?.ActiveEditor is TextEdit box)
            {
                var acString = new AutoCompleteStringCollection();

                items.ForEach(x => acString.Add(x.SKU));

                box.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                box.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                box.MaskBox.AutoCompleteCustomSource = acString;

            }
        }

        /// <summary>
        /// Auto-matching proposes a link for each fetched product that is not yet linked, saves the
        /// new links, then rebuilds the table from the reloaded matches.
        /// </summary>
        private async void btnMatchit_Click(object sender, EventArgs e)
        {
            ShowLoading();
            progressPanel1.Caption = "Eşleştiriliyor...";

            var listToAdd = new List<StockMatches>();
            foreach (var identification in idList)
            {
                // A product is skipped when a link on the same marketplace already stores its SKU
                // or barcode as its value.
                if (matches.Any(x => identification.BazaarID == x.BazaarID && (x.Value == identification.SKU || x.Value == identification.Barcode)))
                    continue;

                // The first stock in list order wins. A stock matches when its EAN, serial, model
                // or RCODE equals either the product's barcode or its SKU, and empty local fields
                // never match.
                var selected = barcodestocks.FirstOrDefault(x =>
                (!string.IsNullOrWhiteSpace(x.MAINSTOCK1.EANCODE) && (x.MAINSTOCK1.EANCODE == identification.Barcode || x.MAINSTOCK1.EANCODE == identification.SKU)) ||
                                                                (!string.IsNullOrWhiteSpace(x.SERINO) && (x.SERINO == identification.Barcode || x.SERINO == identification.SKU)) ||
                (!string.IsNullOrWhiteSpace(x.MODEL) && (x.MODEL == identification.Barcode || x.MODEL == identification.SKU)) ||
                (!string.IsNullOrWhiteSpace(x.MAINSTOCK1.RCODE) && (x.MAINSTOCK1.RCODE == identification.SKU || x.MAINSTOCK1.RCODE == identification.Barcode)));

                if (selected == null)
                    continue;

                // The stock's existing links on this same marketplace are searched, by ID or by its
                // model; the product is skipped when one exists.
                StockMatches oldMatched = matches.FirstOrDefault(x => x.BazaarID == identification.BazaarID && ((x.BarcodeStockID.HasValue && x.BarcodeStockID == selected.ID) || (!string.IsNullOrWhiteSpace(x.ModelID) && x.ModelID == selected.MODEL)));
                if (oldMatched != null)
                {
                    if (oldMatched.BazaarID == identification.BazaarID)
                        continue;
                }

                // A stock with a model is linked by model, so every stock of that model shares one
                // link; otherwise it is linked by its ID.
                var isModel = !string.IsNullOrWhiteSpace(selected.MODEL);

                var newMatch = new StockMatches()
                {
                    BarcodeStockID = isModel ? null : (int?)selected.ID,
                    ModelID = isModel ? selected.MODEL : null,
                    BazaarID = identification.BazaarID,
                    Value = identification.BazaarID == (int)BazaarTypes.Trendyol ? identification.Barcode : identification.SKU
                };

                listToAdd.Add(newMatch);
                // New links join the cache at once, so a later product in the same loop that finds
                // the same stock or model is skipped by the existing-link check.
                matches.Add(newMatch);
            }
            progressPanel1.Caption = "Eşleşmeler Kayıt Ediliyor...";

            var repo = new garleniaRepository();

            await repo.AddOrUpdateStockMatchesAsync(listToAdd);

            progressPanel1.Caption = "Yeni Eşleşme Listesi Alınıyor...";

            // The list is reloaded so the cache holds the saved IDs that RowUpdated needs for
            // updates and deletes.
            matches = await repo.GetStockMatchesAsync();


            progressPanel1.Caption = "Eşleşmeler Tabloya İşleniliyor...";


            // `Clear` removes the rows only; the columns built in Load remain, and the rows are
            // rebuilt exactly as Load builds them.
            data.Clear();

            foreach (var match in barcodeMatches)
            {
                DataRow newRow = data.NewRow();
                newRow[$"BarcodeID"] = match.Key;
                foreach (var stockMatch in match)
                {
                    var bazaarColumn = $"{(BazaarTypes)stockMatch.BazaarID}";
                    if (data.Columns.Contains(bazaarColumn))
                    {
                        newRow[bazaarColumn] = stockMatch.Value;
                    }
                }

                data.Rows.Add(newRow);
            }


            foreach (var match in modelsMatches)
            {
                DataRow newRow = data.NewRow();
                newRow[$"ModelID"] = match.Key;
                foreach (var stockMatch in match)
                {
                    var bazaarColumn = $"{(BazaarTypes)stockMatch.BazaarID}";
                    if (data.Columns.Contains(bazaarColumn))
                    {
                        newRow[bazaarColumn] = stockMatch.Value;
                    }
                }

                data.Rows.Add(newRow);
            }

            HideLoading();



        }

        /// <summary>
        /// Turns one committed row into repository calls. For each marketplace column, a blank cell
        /// over an existing link deletes it, a filled cell updates it, and a filled cell with no
        /// link adds one. For example, in Barcode row 12 clearing "X" deletes that link, and typing
        /// "Y" in an empty column adds one.
        /// </summary>
        private async void grdView_Matcher_RowUpdated(object sender, RowObjectEventArgs e)
        {

            var row = e.Row as DataRowView;

            int? barId = row["BarcodeID"] as int?;
            string modelId = row["ModelID"] as string;

            if (!barId.HasValue && string.IsNullOrWhiteSpace(modelId))
            {
                MessageBox.Show("Doğrulama Sağlanılamadı!");
                row.CancelEdit();
                return;
            }

            List<StockMatches> rowMatches;
            if (barId.HasValue)
            {
                // The existing links come from the cached groups for this row's key; a row that is
                // new to the cache gets null, so every filled cell is added.
                rowMatches = barcodeMatches?.FirstOrDefault(x => x.Key == barId)?.ToList();
            }
            else
            {
                rowMatches = modelsMatches?.FirstOrDefault(x => x.Key == modelId)?.ToList();
            }

            var willDelete = new List<long>();
            var willAddOrUpdate = new List<StockMatches>();

            foreach (var col in suggestors.Keys)
            {
                string match = row[$"{col}"] as string;
                var stockMatch = rowMatches?.FirstOrDefault(x => x.BazaarID == (int)col);

                if (stockMatch != null)
                {
                    if (string.IsNullOrWhiteSpace(match))
                    {
                        willDelete.Add(stockMatch.ID);
                    }

                    else
                    {
                        stockMatch.Value = match;
                        willAddOrUpdate.Add(stockMatch);
                    }

                }
                else
                {
                    if (string.IsNullOrWhiteSpace(match))
                        continue;

                    // New links take both keys from the row; ShowingEditor lets only one of them
                    // be set.
                    willAddOrUpdate.Add(new StockMatches()
                    {
                        BarcodeStockID = barId,
                        ModelID = modelId,
                        BazaarID = (int)col,
                        Value = match
                    });
                }

            }


            var repo = new garleniaRepository();

            // Deletes run before adds and updates, and the cache is reloaded last so the next edit
            // sees the current IDs.
            await repo.DeleteStockMatchesAsync(willDelete);
            await repo.AddOrUpdateStockMatchesAsync(willAddOrUpdate);



            matches = await repo.GetStockMatchesAsync();
        }

        /// <summary>
        /// Lists the serial of every stock that no link references by stock ID, so stocks linked
        /// only through their model are listed too. The list overwrites a text file on the desktop,
        /// which is then passed to Process.Start.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var text =barcodestocks.Where(x => matches.All(y => x.ID != y.BarcodeStockID)).Select(
                x => x.SERINO);

            var fileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Eslesmeyen.txt");
            File.WriteAllLines(fileName, text);
            Process.Start(fileName);
        }
    }
}
