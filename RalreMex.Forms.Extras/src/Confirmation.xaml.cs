/*
 * Shows a WPF dialog with a date and a confirmation text. IsPassed becomes true only when the date
 * checkbox is ticked and Confirm is clicked. Callers read IsPassed after the window closes, and
 * Reject or a plain close leaves it false. Once loaded, the date label flashes between red and
 * green every second.
 */
using System;
using System.Windows;
using System.Windows.Threading;

namespace RalreMex.Forms.Extras {
    public partial class Confirmation : Window
    {
        public bool IsPassed = false;
        public Confirmation(DateTime date, string confirmText) {
            InitializeComponent();
            lblDate.Content = date.ToString();
            lblConfirmationText.Text = confirmText;
        }
        private void btnReject_Click(object sender, RoutedEventArgs e) {
            Close();
        }
        private void btnConfirm_Click(object sender, RoutedEventArgs e) {
            if (!checkDate.IsChecked.Value)
                MessageBox.Show("Lütfen Tarihi Tikleyiniz", "UYARI", MessageBoxButton.OK, MessageBoxImage.Warning);
            else {
                IsPassed = true;
                Close();
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromSeconds(1);
            timer.Tick += (object src, EventArgs args) => {
                // The first tick turns the label red unless it already uses Brushes.Red, and each
                // later tick swaps the two colours.
                if (lblDate.Foreground == System.Windows.Media.Brushes.Red)
                    lblDate.Foreground = System.Windows.Media.Brushes.Green;
                else lblDate.Foreground = System.Windows.Media.Brushes.Red; 
            };
            timer.Start();
        }
    }
}
