/*
 * Lets the user set, for each currency, how its outgoing and incoming exchange rates are derived:
 * either from a number typed for the GarleniaSistemleri source, or from a live quote of a chosen
 * source and ticker plus a numeric or percentage margin. On load the window fills its combos and
 * loads the branch's rate history into a grid. It then selects the first currency, whose stored
 * records prefill both sides. Changing a source or ticker fetches a quote through KiviRateService
 * into cachedCurrencyOut or cachedCurrencyIn. Every edit reruns CalculateEstimatedPrice, whose
 * "Geçersiz Değer" label text later blocks saving. Saving posts an out record and an in record,
 * reports the new and previous tickers, and reloads the history.
 */
using RalreMex.Common;
using RalreMex.Data.Model.DTO;
using RalreMex.Data.Model.Enum;
using RalreMex.ExchangeRates.Model;
using RalreMex.ExchangeRates.Services;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace RalreMex.Forms.Options
{
    public partial class ExchangeRates : System.Windows.Window
    {
        /// <summary>
        /// Bound to dgHistory in Window_Loaded; GetHistory clears and refills this same instance so
        /// the grid binding keeps working.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<ExRatesHistoryDto> exRatesHistory { get; set; } = new();

        /// <summary>
        /// Tickers offered for each source, looked up with FirstOrDefault on the source; a source
        /// not listed here gives a default tuple whose null list empties the ticker combo.
        /// </summary>
        List<(Source, List<Ticker>)> tickerListBySource = new()
        {
            (Source.Truncgil, new()
            {
                Ticker.DOLAR,
                Ticker.HURDA_ALTIN,
                Ticker.ONS,
                Ticker.ONS_TRY,
                Ticker.ALTIN_BILEZIK_22,
                Ticker.HAS_ALTIN,
                Ticker.GRAM_ALTIN,
                Ticker.YARIM_ALTIN,
                Ticker.CEYREK_ALTIN
            }),
            (Source.Paraborsa, new()
            {
                Ticker.ALTIN,
                Ticker.DOLAR,
                Ticker.EURO,
                Ticker.RESAT_TAM,
                Ticker.RESAT_CEYREK,
                Ticker.RESAT_YARIM,
                Ticker.RESAT_GRAM,
                Ticker.RESAT_ATA,
                Ticker.RESAT_AZR,
                Ticker.RESAT_ATA_CEYREK,
                Ticker.RESAT_ATA_YARIM,
                Ticker.RESAT_ATA_GRAM,
                Ticker.RESAT_GUMUS_GRAM,
                Ticker.RESAT_GUMUS_5GR,
                Ticker.RESAT_PLATIN_GRAM,
                Ticker.RESAT_PLATIN_5GR,
                Ticker.STERLIN
            })
        };

        /// <summary>
        /// Built in Window_Loaded before any currency is selected, because
        /// cmbCurrency_SelectionChanged uses it to map a stored MarginType back to a combo item;
        /// both margin combos share it.
        /// </summary>
        List<MarginTypeClass> marginTypes;
        garleniaRepository garleniaRepository;

        /// <summary>
        /// Last quote fetched for each side; CalculateEstimatedPrice reads SellPrice from the In
        /// quote and BuyPrice from the Out quote, and shows no number while the quote is null.
        /// </summary>
        CurrencyModel cachedCurrencyIn;
        CurrencyModel cachedCurrencyOut;
        /// <summary>
        /// The repository created here serves both GetHistory and the insert in btnSave_Click.
        /// </summary>
        public ExchangeRates()
        {
            InitializeComponent();
            garleniaRepository = new garleniaRepository();
        }

        /// <summary>
        /// Denies Cut, Copy and Paste for controls whose CanExecute routes here, and marks the
        /// event handled so no outer handler re-enables them.
        /// </summary>
        private void HandleCutCopyPaste(object sender, CanExecuteRoutedEventArgs e)
        {
            if (e.Command == ApplicationCommands.Cut || e.Command == ApplicationCommands.Copy || e.Command == ApplicationCommands.Paste)
            {
                e.CanExecute = false;
                e.Handled = true;
            }
        }

        private bool IsInputValid(string input)
        {
            // Accepts an optional leading minus, then digits with at most one dot: "12.5" and "-3"
            // pass, "1.2.3" and "1a" fail; an empty string, "-" and "." also pass.
            var regex = new Regex(@"^-?\d*\.?\d*$");
            return regex.IsMatch(input);
        }

        private void txtPriceIn_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Commas become dots first, so "3,5" is checked and stored as "3.5", which matches the
            // invariant-culture parsing used elsewhere.
            var component = sender as TextBox;
            var caretIndex = component.CaretIndex;
            var text = component.Text.Replace(',', '.');

            // An invalid text loses the character just before the caret, the one just typed: "12"
            // plus "a" gives "12a" with the caret at 3, so index 2 is removed, leaving "12".
            if (!IsInputValid(text))
            {
                text = text.Remove(caretIndex - 1, 1);
                caretIndex--;
            }
            // Writing Text raises TextChanged again; the second pass finds valid, unchanged text
            // and stops. The caret is restored because assigning Text moves it.
            if (text != component.Text)
            {
                component.Text = text;
                component.CaretIndex = caretIndex;
            }

            CalculateEstimatedPrice(false);
        }

        /// <summary>
        /// Same filtering as the In box, but the recalculation is for the Out side.
        /// </summary>
        private void txtPriceOut_TextChanged(object sender, TextChangedEventArgs e)
        {
            var component = sender as TextBox;
            var caretIndex = component.CaretIndex;
            var text = component.Text.Replace(',', '.');

            if (!IsInputValid(text))
            {
                text = text.Remove(caretIndex - 1, 1);
                caretIndex--;
            }
            if (text != component.Text)
            {
                component.Text = text;
                component.CaretIndex = caretIndex;
            }

            CalculateEstimatedPrice(true);
        }

        /// <summary>
        /// Order matters here: the lists and history are set before any SelectedIndex, because
        /// setting indexes fires handlers that read marginTypes, exRatesHistory and the ticker
        /// lists.
        /// </summary>
        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                SetBusy();
                // Makes the window itself the binding source for the XAML.
                DataContext = this;
                cmbCurrency.ItemsSource = new List<Currency>
                {
                    Currency.USD,
                    Currency.EUR,
                    Currency.GA
                };
                cmbUpdateSourceIn.ItemsSource = Enum.GetValues(typeof(Source));
                cmbUpdateSourceOut.ItemsSource = cmbUpdateSourceIn.ItemsSource;

                marginTypes = new()
                {
                    new(){ Name = "Değer", Type = MarginType.numeric },
                    new(){ Name = "Yüzde", Type = MarginType.Percentage }
                };

                cmbMarginTypeIn.ItemsSource = marginTypes;
                cmbMarginTypeOut.ItemsSource = cmbMarginTypeIn.ItemsSource;
                dgHistory.ItemsSource = exRatesHistory;

                // History must be loaded before a currency is selected, since selecting one
                // prefills both sides from the history.
                await GetHistory();

                // Selecting the first currency fires cmbCurrency_SelectionChanged, which may set
                // source, ticker and margin from history; the null checks below fill only what
                // that left empty.
                cmbCurrency.SelectedIndex = 0;
                if (cmbMarginTypeIn.SelectedItem == null) cmbMarginTypeIn.SelectedIndex = 0;
                if (cmbMarginTypeOut.SelectedItem == null) cmbMarginTypeOut.SelectedIndex = 0;
                if (cmbUpdateSourceOut.SelectedItem == null) cmbUpdateSourceOut.SelectedIndex = 0;
                if (cmbUpdateSourceIn.SelectedItem == null) cmbUpdateSourceIn.SelectedIndex = 0;
                // The ticker combos have items only because selecting a source above runs its
                // handler, which assigns the ticker ItemsSource before its first await.
                if (cmbUpdateTickerIn.SelectedItem == null) cmbUpdateTickerIn.SelectedIndex = 0;
                if (cmbUpdateTickerOut.SelectedItem == null) cmbUpdateTickerOut.SelectedIndex = 0;

            }
            catch (Exception)
            {
                // Rethrows after the finally has re-enabled the window.
                throw;
            }
            finally
            {
                SetEnable();
            }
        }

        /// <summary>
        /// Fetches the records for the current user's BRANCHID and copies them into the bound
        /// collection in the repository's order; cmbCurrency_SelectionChanged relies on that order.
        /// </summary>
        public async Task GetHistory()
        {
            var _exRatesHistory = await garleniaRepository.GetExHistory(SingleSharedComplex.usrr.BRANCHID);
            exRatesHistory.Clear();
            _exRatesHistory.ForEach(exRatesHistory.Add);
        }

        private async void cmbUpdateSourceIn_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                SetBusy();
                var selectedSource = (Source)(sender as ComboBox).SelectedItem;
                // GarleniaSistemleri disables the ticker and margin combos, and the typed number
                // is used as the rate itself. Other sources load their ticker list, and the number
                // becomes a margin over the quote.
                if (selectedSource == Source.GarleniaSistemleri)
                {
                    cmbUpdateTickerIn.IsEnabled = false;
                    cmbMarginTypeIn.IsEnabled = false;
                    lblPriceIn.Content = "Değer";
                }
                else
                {
                    cmbUpdateTickerIn.ItemsSource = tickerListBySource.FirstOrDefault(x => x.Item1 == selectedSource).Item2;
                    cmbUpdateTickerIn.IsEnabled = true;
                    cmbMarginTypeIn.IsEnabled = true;
                    lblPriceIn.Content = "Fark";
                }

                // Fetches a new quote only when both source and ticker are chosen; for
                // GarleniaSistemleri SetCurrency returns at once and the old quote stays unused.
                if (cmbUpdateSourceIn.SelectedItem != null && cmbUpdateTickerIn.SelectedItem != null)
                    await SetCurrency(false, (Source)cmbUpdateSourceIn.SelectedItem, (Ticker)cmbUpdateTickerIn.SelectedItem);

                // Runs after the await so the estimate uses the quote just fetched.
                CalculateEstimatedPrice(false);


            }
            catch (Exception ex)
            {


            }
            finally
            {
                SetEnable();
            }

        }

        /// <summary>
        /// Mirror of the In source handler, writing the Out quote and Out estimate.
        /// </summary>
        private async void cmbUpdateSourceOut_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                SetBusy();
                var selectedSource = (Source)(sender as ComboBox).SelectedItem;
                if (selectedSource == Source.GarleniaSistemleri)
                {
                    cmbUpdateTickerOut.IsEnabled = false;
                    cmbMarginTypeOut.IsEnabled = false;
                    lblPriceOut.Content = "Değer";

                }
                else
                {
                    cmbUpdateTickerOut.ItemsSource = tickerListBySource.FirstOrDefault(x => x.Item1 == selectedSource).Item2;
                    cmbUpdateTickerOut.IsEnabled = true;
                    cmbMarginTypeOut.IsEnabled = true;
                    lblPriceOut.Content = "Fark";

                }


                if (cmbUpdateSourceOut.SelectedItem != null && cmbUpdateTickerOut.SelectedItem != null)
                    await SetCurrency(true, (Source)cmbUpdateSourceOut.SelectedItem, (Ticker)cmbUpdateTickerOut.SelectedItem);

                CalculateEstimatedPrice(true);

            }
            catch (Exception ex)
            {

            }
            finally
            {
                SetEnable();
            }

        }

        /// <summary>
        /// A new margin type changes only that side's estimate, so no quote is refetched.
        /// </summary>
        private void cmbMarginTypeOut_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CalculateEstimatedPrice(true);
        }

        private void cmbMarginTypeIn_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CalculateEstimatedPrice(false);
        }

        /// <summary>
        /// Shows the buy-side controls; while unchecked, btnSave_Click saves the in record with the
        /// out side's settings.
        /// </summary>
        private void checkTogether_Changed(object sender, RoutedEventArgs e)
        {
            gridBuyComponents.Visibility = checkTogether.IsChecked.Value ? Visibility.Visible : Visibility.Collapsed;
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SetBusy();
                var isPassed = true;

                // Out source and ticker are always required, and the In pair only when
                // checkTogether is set. Every empty combo is shaken before returning, so the user
                // sees all missing fields at once.
                var components = new List<ComboBox>() { cmbUpdateSourceOut, cmbUpdateTickerOut };
                if (checkTogether.IsChecked.Value)
                {
                    components.Add(cmbUpdateSourceIn);
                    components.Add(cmbUpdateTickerIn);
                }

                foreach (var component in components)
                {
                    if (component.SelectedItem == null)
                    {
                        tilt(component);
                        isPassed = false;
                    }
                }

                if (!isPassed)
                    return;


                // The "invalid" marker is written to the estimate labels, not to this text box, so
                // this test reads the estimate label.
                if ((lblEstimatedPriceOut.Content as string) == "Geçersiz Değer")
                    return;

                // Holds both records sent in one insert call; nothing is sent if any check returns
                // early.
                List<ExRateInsertDto> insertList = new();

                var selectedSource = (Source)cmbUpdateSourceOut.SelectedItem;
                var selectedTicker = (Ticker)cmbUpdateTickerOut.SelectedItem;
                var selectedMarginType = ((MarginTypeClass)cmbMarginTypeOut.SelectedItem).Type;

                // An empty or unparsable box leaves parsedPrice at 0; invariant culture matches
                // the dot that the TextChanged handlers enforce.
                decimal.TryParse(txtPriceOut.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsedPrice);

                insertList.Add(new ExRateInsertDto
                {
                    Currency = (Currency)cmbCurrency.SelectedItem,
                    MarginType = selectedMarginType,
                    IsIn = false,
                    Source = selectedSource,
                    Ticker = selectedTicker,
                    Margin = parsedPrice
                });
                // When checked, the locals are overwritten with the In side's values. Otherwise
                // the in record below copies the out record's source, ticker, margin type and
                // margin.
                if (checkTogether.IsChecked.Value)
                {
                    if ((lblEstimatedPriceIn.Content as string) == "Geçersiz Değer")
                        return;
                    selectedSource = (Source)cmbUpdateSourceIn.SelectedItem;
                    selectedTicker = (Ticker)cmbUpdateTickerIn.SelectedItem;
                    selectedMarginType = ((MarginTypeClass)cmbMarginTypeIn.SelectedItem).Type;

                    decimal.TryParse(txtPriceIn.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out parsedPrice);
                }
                insertList.Add(new ExRateInsertDto
                {
                    Currency = (Currency)cmbCurrency.SelectedItem,
                    MarginType = selectedMarginType,
                    IsIn = true,
                    Source = selectedSource,
                    Ticker = selectedTicker,
                    Margin = parsedPrice
                });
                // The repository reports success as a bool; the branch and user ids come from
                // SingleSharedComplex.usrr.
                var resp = await garleniaRepository.InsertExRates(insertList, SingleSharedComplex.usrr.BRANCHID, SingleSharedComplex.usrr.ID);
                if (resp)
                {
                    // History still holds the state from before this save, so the newest in and
                    // out records for the currency give the previous tickers. For example, old in
                    // ONS and old out DOLAR with both sides saved as EURO send new {EURO} and old
                    // {ONS, DOLAR}.
                    var oldTickerList = new List<Ticker>();

                    var oldRecords = exRatesHistory.Where(x => x.Currency == (Currency)cmbCurrency.SelectedItem).OrderByDescending(x => x.Date).ToList();
                    var trueRecord = oldRecords.FirstOrDefault(x => x.IsIn);
                    var falseRecord = oldRecords.FirstOrDefault(x => !x.IsIn);
                    if (trueRecord != null)
                        oldTickerList.Add(trueRecord.Ticker);
                    if (falseRecord != null)
                        oldTickerList.Add(falseRecord.Ticker);

                    await KiviRateService.SendExOptionsChangedMessage(insertList
                        .Select(x => x.Ticker)
                        .Distinct()
                        , oldTickerList
                        .Distinct());

                    // History is reloaded only after the notification, so the next save compares
                    // against this one.
                    await GetHistory();
                    MessageBox.Show("Kayıt başarılı");
                }
                else
                {
                    MessageBox.Show("Kayıt başarısız");

                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, insert or notification ends here with one generic
                // message.
                MessageBox.Show("Bir hata oluştu. Sistem yöneticizle iletimi geçiniz.");
            }
            finally
            {
                SetEnable();
            }
        }

        /// <summary>
        /// Toggles the history grid and widens or narrows the window by the grid's width plus its
        /// left margin. The amount added and removed is the same, so the window returns to its
        /// width after two clicks.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {

            if (dgHistory.Visibility == Visibility.Collapsed)
            {
                Width += dgHistory.Width + dgHistory.Margin.Left;
                dgHistory.Visibility = Visibility.Visible;
            }
            else
            {
                Width -= dgHistory.Width + dgHistory.Margin.Left;

                dgHistory.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Chooses the In or Out controls and the matching quote price, then writes the estimate
        /// label and its color. btnSave_Click reads that label text to refuse invalid input.
        /// </summary>
        private void CalculateEstimatedPrice(bool isOut)
        {
            var isOutCombo = isOut ? cmbUpdateSourceOut : cmbUpdateSourceIn;
            var comboMarginType = isOut ? cmbMarginTypeOut : cmbMarginTypeIn;
            var comboTicker = isOut ? cmbUpdateTickerOut : cmbUpdateTickerIn;
            var labelEstimatedPrice = isOut ? lblEstimatedPriceOut : lblEstimatedPriceIn;
            var textPrice = isOut ? txtPriceOut : txtPriceIn;
            var cachedCurrency = isOut ? cachedCurrencyOut?.BuyPrice : cachedCurrencyIn?.SellPrice;


            // With no source selected, the label and its color are left as they were.
            if (isOutCombo.SelectedValue != null)
            {
                // An empty or unparsable entry counts as 0.
                decimal.TryParse(textPrice.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out var parsedProposedPrice);

                // For GarleniaSistemleri the entry itself is the estimate; zero or less, including
                // an empty box, is shown as invalid.
                if ((Source)isOutCombo.SelectedValue == Source.GarleniaSistemleri)
                {
                    if (parsedProposedPrice <= 0)
                        labelEstimatedPrice.Content = "Geçersiz Değer";
                    else
                        labelEstimatedPrice.Content = "Beklenen Değer: " + parsedProposedPrice.ToString(CultureInfo.InvariantCulture);
                }
                else if (comboMarginType.SelectedValue != null && comboTicker != null)
                {
                    // Numeric margin adds the entry to the quote, and percentage margin scales it.
                    // With a quote of 30, a numeric 1.5 gives 31.5, a percentage 2 gives 30.6, and
                    // a percentage -100 gives 0, which is shown as invalid.
                    Dispatcher.Invoke(() =>
                    {
                        (labelEstimatedPrice).Content = "Beklenen Değer: ";
                        decimal estimatedPrice = 0;
                        // With no quote yet, the label keeps only its "Beklenen Değer: " prefix
                        // and no number.
                        if (cachedCurrency != null)
                        {
                            if ((comboMarginType.SelectedItem as MarginTypeClass).Type == MarginType.numeric)
                                //value
                                estimatedPrice = cachedCurrency.Value + parsedProposedPrice;
                            else
                                //percentage
                                estimatedPrice = cachedCurrency.Value + (cachedCurrency.Value * parsedProposedPrice / 100);

                            if (estimatedPrice <= 0)
                                (labelEstimatedPrice).Content = "Geçersiz Değer";
                            else
                                (labelEstimatedPrice).Content = labelEstimatedPrice.Content?.ToString() + estimatedPrice.ToString(CultureInfo.InvariantCulture);
                        }
                    });
                }
                // Red marks the invalid text and DimGray everything else.
                if (labelEstimatedPrice.Content == "Geçersiz Değer")
                    labelEstimatedPrice.Foreground = System.Windows.Media.Brushes.Red;
                else
                    labelEstimatedPrice.Foreground = System.Windows.Media.Brushes.DimGray;
            }
        }

        /// <summary>
        /// Disables the whole main grid and shows the Loading overlay; each async handler pairs
        /// this with SetEnable in its finally.
        /// </summary>
        private void SetBusy()
        {
            mainGrid.IsEnabled = false;
            Loading.Visibility = Visibility.Visible;
        }

        private void SetEnable()
        {
            mainGrid.IsEnabled = true;
            Loading.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Stores the quote in the field for the requested side only after the await completes, so
        /// the CalculateEstimatedPrice call that follows in each caller sees it.
        /// </summary>
        private async Task SetCurrency(bool isOut, Source source, Ticker ticker)
        {
            if (source == Source.GarleniaSistemleri)
                return;
            var currency = await KiviRateService.GetCurrencies(ticker, source);
            if (isOut)
                cachedCurrencyOut = currency;
            else
                cachedCurrencyIn = currency;
        }

        /// <summary>
        /// Refetches the Out quote for the new ticker, then recomputes the Out estimate.
        /// </summary>
        private async void cmbUpdateTickerOut_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                SetBusy();

                if (cmbUpdateSourceOut.SelectedItem != null && cmbUpdateTickerOut.SelectedItem != null)
                    await SetCurrency(true, (Source)cmbUpdateSourceOut.SelectedItem, (Ticker)cmbUpdateTickerOut.SelectedItem);

                CalculateEstimatedPrice(true);

            }
            catch (Exception)
            {


            }
            finally
            {
                SetEnable();
            }

        }

        /// <summary>
        /// Refetches the In quote for the new ticker, then recomputes the In estimate.
        /// </summary>
        private async void cmbUpdateTickerIn_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                SetBusy();

                if (cmbUpdateSourceIn.SelectedItem != null && cmbUpdateTickerIn.SelectedItem != null)
                    await SetCurrency(false, (Source)cmbUpdateSourceIn.SelectedItem, (Ticker)cmbUpdateTickerIn.SelectedItem);

                CalculateEstimatedPrice(false);

            }
            catch (Exception)
            {


            }
            finally
            {
                SetEnable();
            }

        }
        /// <summary>
        /// Shakes the control sideways in three chained animations: 0→25 in 75 ms, 25→-25 in 150 ms
        /// and -25→0 in 75 ms, 300 ms in all. Each stage starts from the previous one's Completed,
        /// and each call installs a fresh TranslateTransform.
        /// </summary>
        private void tilt(System.Windows.Controls.Control control)
        {
            int animatonDelay = 75;
            Dispatcher.Invoke(() =>
            {

                TranslateTransform trans = new TranslateTransform();
                control.RenderTransform = trans;
                DoubleAnimation anim1 = new DoubleAnimation(0, 25, TimeSpan.FromMilliseconds(animatonDelay));
                anim1.Completed += (s, e) =>
                {
                    DoubleAnimation anim2 = new DoubleAnimation(25, -25, TimeSpan.FromMilliseconds(animatonDelay * 2));
                    anim2.Completed += (s1, e1) =>
                    {
                        DoubleAnimation anim3 = new DoubleAnimation(-25, 0, TimeSpan.FromMilliseconds(animatonDelay));
                        trans.BeginAnimation(TranslateTransform.XProperty, anim3);
                    };
                    trans.BeginAnimation(TranslateTransform.XProperty, anim2);
                };
                
                trans.BeginAnimation(TranslateTransform.XProperty, anim1); 
            });
        }

        private void cmbCurrency_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedCurrency = (Currency)cmbCurrency.SelectedItem;

            // Takes the first out record for the currency in collection order. Setting the source
            // before the ticker matters, because the source handler loads the ticker list the
            // ticker selection must find.
            var oldExRecord = exRatesHistory.FirstOrDefault(x => x.Currency == selectedCurrency && x.IsIn == false);
            if (oldExRecord != null)
            {
                // Each assignment fires that combo's handler, which refetches quotes and
                // recomputes the estimate.
                cmbUpdateSourceOut.SelectedItem = oldExRecord.Source;
                cmbUpdateTickerOut.SelectedItem = oldExRecord.Ticker;
                cmbMarginTypeOut.SelectedItem = marginTypes.FirstOrDefault(x => x.Type == oldExRecord.MarginType);
                txtPriceOut.Text = oldExRecord.Margin.ToString(CultureInfo.InvariantCulture);
            }

            // Prefills the In side the same way; a side with no stored record keeps its current
            // selections.
            oldExRecord = exRatesHistory.FirstOrDefault(x => x.Currency == selectedCurrency && x.IsIn == true);
            if (oldExRecord != null)
            {
                cmbUpdateSourceIn.SelectedItem = oldExRecord.Source;
                cmbUpdateTickerIn.SelectedItem = oldExRecord.Ticker;
                cmbMarginTypeIn.SelectedItem = marginTypes.FirstOrDefault(x => x.Type == oldExRecord.MarginType);
                txtPriceIn.Text = oldExRecord.Margin.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Cancels the close and hides the window, so the same instance and its selections remain
        /// available to be shown again.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            e.Cancel = true;
        }

        /// <summary>
        /// Pairs a MarginType with a display name; ToString returns Name so the margin combos show
        /// that text.
        /// </summary>
        private class MarginTypeClass
        {
            public MarginType Type { get; set; }

            public string Name { get; set; }
                        
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
