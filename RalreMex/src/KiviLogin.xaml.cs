/*
 * Runs the login window. On load it lists the connection profiles and fills the server fields from
 * the selected one, then always raises LoadComplate. On login it stores the typed connection under
 * the profile name, selects that profile and checks the user through KiviSignIn. A successful
 * check hands the user name and password to a new main window and closes this one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RalreMex.Common.Shared;

namespace RalreMex
{
    /// <summary>
    /// The login window the splash opens: the connection profile, then the user's name and
    /// password. The sign-in itself is KiviSignIn's; a signed-in user gets the main window.
    /// </summary>
    public partial class KiviLogin : Window
    {
        /// <summary>Raised once the profiles are listed, so the splash can give way.</summary>
        public event EventHandler LoadComplate;

        public KiviLogin()
        {
            InitializeComponent();
        }

        private void KiviLogin_OnLoaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The list is filled before the text and fields are set, so the saved selection
                // can match an item in it.
                cmbProfile.ItemsSource = KiviSignIn.GetProfiles();
                cmbProfile.Text = KiviProfileManager.SelectedProfile;
                ShowProfile(KiviProfileManager.SelectedProfile);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
            // This sits outside the try, so the splash is released even when the profiles fail to
            // load.
            LoadComplate?.Invoke(this, EventArgs.Empty);
        }

        private void cmbProfile_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is null while the list is being cleared or refilled; nothing is shown
            // then.
            if (cmbProfile.SelectedItem != null)
                ShowProfile(cmbProfile.SelectedItem.ToString());
        }

        private void ShowProfile(string profile)
        {
            // Select comes first because the fields below read SelectedProfileConfig, which
            // follows the selection.
            KiviProfileManager.Select(profile);
            txtServer.Text = KiviProfileManager.SelectedProfileConfig.server;
            txtCatalog.Text = KiviProfileManager.SelectedProfileConfig.catalog;
            txtDbUser.Text = KiviProfileManager.SelectedProfileConfig.user;
            // The database password box is emptied on every switch, so one profile's password
            // never stays under another's name.
            txtDbPass.Password = "";
        }

        private async void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            // Disabled while the sign-in is awaited, so a second click cannot start a parallel
            // login.
            btnLogin.IsEnabled = false;
            try
            {
                lblStatus.Content = "Giriş Yapılıyor";
                KiviSignIn.SaveConnection(cmbProfile.Text, txtServer.Text, txtCatalog.Text, txtDbUser.Text, txtDbPass.Password);
                // The profile is selected only after the typed values are saved under its name.
                KiviSignIn.SelectProfile(cmbProfile.Text);
                if (!await KiviSignIn.SignIn(txtUser.Text, txtPass.Password))
                {
                    lblStatus.Content = "Kullanıcı Adı veya Şifre Hatalı!";
                    // The return still passes through finally, so the button comes back for
                    // another try.
                    return;
                }
                // The main window gets the same user name and password that passed the check.
                var mainPage = new MainPage { userName = txtUser.Text, psx = txtPass.Password };
                mainPage.Show();
                Close();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                lblStatus.Content = "Giriş Yapılamadı!";
            }
            finally
            {
                btnLogin.IsEnabled = true;
            }
        }
    }
}
