/*
 * Takes the vouchers in Despatchos through two stages. On load, the form reads the remaining
 * credit and checks each voucher on a pool thread with CheckDB. RunWorkerTaskAsync then turns each
 * result into status labels and enables btnPrint only after the last voucher passes.
 * btnPrint_Click builds receiver and seller parties for each voucher, asks the integrator whether
 * the voucher already exists, and sends it if not; this runs only when EFATURAENTEGRATOR is 1.
 * Completed vouchers may then get an SMS and go to an external accounting target through
 * ExternalDB. The static cancelMe and cancelAll flags are shared by every instance and pace load,
 * sending and closing against each other.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GarleNia.Common.Entity.SMS;
using GarleNia.Common.SMS;
using RalreMex.Common;
using RalreMex.Common.Ado;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model.Model;
using RalreMex.ExchangeRates;
using RalreMex.Forms.Extras;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using VOUCHER = RalreMex.Data.Model.Model.VOUCHER;

namespace RalreMex.Forms.Options
{
    public partial class EntegratorInfoDespatch : XtraForm
    {
        /// <summary>
        /// Result rows for the grid. Each btnPrint click creates a new list and binds it as
        /// DataSource. A plain List does not notify the grid of additions, so every Add is followed
        /// by gridView1.RefreshData.
        /// </summary>
        private List<resultClass> sonucListesi;
        /// <summary>
        /// Must be set by the caller before the form loads. Load reads its Count for the "0/N"
        /// label and walks it in order, and btnPrint_Click walks the same list again for sending.
        /// </summary>
        public List<VOUCHER> Despatchos { get; set; }
        /// <summary>
        /// Number of vouchers checked so far during load. RunWorkerTaskAsync increments it before
        /// any branch and enables btnPrint only when it equals Despatchos.Count.
        /// </summary>
        int checklist = 0;
        /// <summary>
        /// Set once any voucher fails the customer-data check. Nothing shown resets it, so one
        /// incomplete voucher keeps btnPrint disabled for the whole batch on this form instance.
        /// </summary>
        bool eksikBilgi = false;
        /// <summary>
        /// Static, so it is shared by every instance. btnPrint_Click sets it while a single voucher
        /// is handled and its finally clears it. Load waits while it is set, and FormClosing reads
        /// it to decide whether to request cancelAll.
        /// </summary>
        public static bool cancelMe = false;
        /// <summary>
        /// Static flag raised by FormClosing when the form closes while a voucher is in progress.
        /// The send loop checks it before each voucher, then clears both flags and returns without
        /// the summary message.
        /// </summary>
        public static bool cancelAll = false;
        logOperator logop = new logOperator();
        /// <summary>
        /// Count of vouchers completed by the send loop. A voucher counts if the integrator
        /// accepted it, or if the integrator already had it. The final comparison with
        /// Despatchos.Count decides between the "all processed" path, which closes the form with
        /// OK, and the partial-failure message.
        /// </summary>
        int tamamlanan = 0;
        /// <summary>
        /// Passed unchanged to SendDespatch as its fourth argument; its value comes from whoever
        /// opens the form.
        /// </summary>
        public int baskiTip = 0;
        /// <summary>
        /// SMS client built in the constructor from the configured SMS user name and password. It
        /// is used both for sending and for reading the remaining SMS balance.
        /// </summary>
        private ISmsSender sc;
        public EntegratorInfoDespatch()
        {
            InitializeComponent();
            // SingleSharedComplex.config is dereferenced here, so configuration must already be
            // loaded when the form is constructed, before Load runs its own null check.
            sc = new SmsSender(SingleSharedComplex.config.SMSUSERNAME, SingleSharedComplex.config.SMSPASS);
        }
        /// <summary>
        /// Cancelled in FormClosing. Its token is handed to the Task.Run calls in Load, and
        /// RunWorkerTaskAsync returns at once when cancellation has been requested, so checks stop
        /// updating a closing form.
        /// </summary>
        CancellationTokenSource source = new CancellationTokenSource();

        /// <summary>
        /// Builds an SMS text for a voucher from the VoucherSMS mode and sends it to the card's
        /// mobile number. It returns true only when the sender's Result contains "Gonderildi". It
        /// returns false with no send when there is no number, when SMSENTEGRATOR or VoucherSMS is
        /// missing, when VoucherSMS is 0, or when a required short link comes back empty.
        /// Exceptions are logged and also give false.
        /// </summary>
        private async Task<bool> sendSMSAsync(Data.Model.Model.VOUCHER fatura, UserDetails uDetail)
        {
            // When the mobile field is blank, the landline is copied into CEP on the card entity
            // itself. The card keeps that number after the call, so later users of the same object
            // see it as the mobile number.
            if (string.IsNullOrWhiteSpace(fatura.CARDS.CEP))
            {
                fatura.CARDS.CEP = fatura.CARDS?.TELEFON;
            }

            if (string.IsNullOrWhiteSpace(fatura.CARDS?.CEP))
            {
                return false;
            }

            if (!SingleSharedComplex.config.SMSENTEGRATOR.HasValue) return false;
            // VoucherSMS gates sending: null or 0 means SMS is off. Values 1 to 4 pick a message
            // layout below, and any other non-zero value sends the plain default greeting.
            if (!SingleSharedComplex.config.VoucherSMS.HasValue || SingleSharedComplex.config.VoucherSMS.Value == 0) return false;
            if (string.IsNullOrWhiteSpace(fatura.CARDS?.CEP)) return false;
            try
            {
                var mesaj = "Merhaba irsaliyeniz Hazirlanmistir.";
                if (SingleSharedComplex.config.VoucherSMS.Value == 1)
                {
                    // Mode 1 adds the document number and amount. For example, SERI "IRS",
                    // DOCUMENTNUMBER "000123", TAXEXAMOUNT 150 and currency name "TL" give "Fatura
                    // No : IRS000123" and "Tutar : 150 TL" on separate lines.
                    mesaj = "Merhaba irsaliyeniz Hazirlanmistir." + Environment.NewLine + " Fatura No : " + fatura.SERI + fatura.DOCUMENTNUMBER + " " + Environment.NewLine + " Tutar : " + fatura.TAXEXAMOUNT + " " + fatura.CURRENCIES?.CURRENCYNAME;
                }
                else if (SingleSharedComplex.config.VoucherSMS.Value == 2)
                {
                    // Mode 2 reports only the first voucher line's product name and quantity. The
                    // null-conditional chain leaves those parts blank when there are no lines,
                    // rather than throwing.
                    mesaj = "Merhaba irsaliyeniz Hazirlanmistir." + Environment.NewLine + " Fatura No : " + fatura.SERI + fatura.DOCUMENTNUMBER + " " + Environment.NewLine + " Ürün : " + fatura.VOUCHERLINES?.FirstOrDefault()?.MAINSTOCK?.RNAME + Environment.NewLine + " Miktar : " + fatura.VOUCHERLINES?.FirstOrDefault()?.QUANTITY;
                }
                else if (SingleSharedComplex.config.VoucherSMS.Value == 3)
                {
                    mesaj = "IRSALIYENIZ :" + Environment.NewLine;

                    // Mode 3 appends a short link built from the user's Vkn, the receiver's TCN
                    // with spaces removed (or VGN when TCN is blank), and the voucher's TxGUID.
                    // RunSync blocks the calling UI thread until the link arrives, and an empty
                    // link cancels the SMS.
                    var bitlyLink = AsyncHelper.RunSync(() => SingleSharedPrimal.getShortLink("https://viewer.example/TheViewerDesp/" + uDetail.Vkn + "/" + (!string.IsNullOrWhiteSpace(fatura.CARDS.TCN?.Replace(" ", "")) ? fatura.CARDS.TCN?.Replace(" ", "") : fatura.CARDS.VGN?.Replace(" ", "")) + "/" + fatura.TxGUID.ToString()));
                    mesaj += bitlyLink;
                    if (string.IsNullOrWhiteSpace(bitlyLink)) return false;
                    bitlyLink = null;
                }
                else if (SingleSharedComplex.config.VoucherSMS.Value == 4)
                {
                    // Mode 4 puts the company name through a chain of character replacements,
                    // mostly turning Turkish letters into ASCII ones, then adds the amount and
                    // currency. The short link is built exactly as in mode 3, and an empty link
                    // again means no SMS.
                    mesaj = uDetail.CompanyName.Replace("i", "ı").Replace("İ", "I").Replace("Ğ", "G").Replace("Ş", "S").Replace("Ü", "U").Replace("Ç", "C").Replace("Ö", "O").Replace("ğ", "g").Replace("ş", "s").Replace("ü", "u").Replace("ç", "c").Replace("ö", "o") + " Firmasindan  " + fatura.TAXEXAMOUNT + " " + fatura.CURRENCIES?.CURRENCYNAME + "  irsaliyeniz bulunmaktadir." + Environment.NewLine;
                    var bitlyLink = AsyncHelper.RunSync(() => SingleSharedPrimal.getShortLink("https://viewer.example/TheViewerDesp/" + uDetail.Vkn + "/" + (!string.IsNullOrWhiteSpace(fatura.CARDS.TCN?.Replace(" ", "")) ? fatura.CARDS.TCN?.Replace(" ", "") : fatura.CARDS.VGN?.Replace(" ", "")) + "/" + fatura.TxGUID.ToString()));

                    mesaj += bitlyLink;
                    if (string.IsNullOrWhiteSpace(bitlyLink)) return false;

                    bitlyLink = null;
                }

                // One request per call; spaces are stripped from the number before it is handed to
                // the sender.
                List<SmsSendRequest> sf = new List<SmsSendRequest>
                    {
                        new SmsSendRequest{Message = mesaj, Number = fatura.CARDS.CEP.Replace(" ",string.Empty).Trim() }
                    };

                var resf = await sc.SendSSMSsAsync(sf);
                // Success is decided only by a substring match on the sender's Result text. A null
                // response or any other text falls through and ends in false.
                if (resf?.Result != null && resf.Result.Contains("Gonderildi")) return true;

                mesaj = null;
                sf = null;
                resf = null;

            }
            catch (Exception e)
            {
                logop.DataErors(e.Message, "btnSMS_ItemClick", "object", this.Name);
            }


            return false;
        }
        /// <summary>
        /// Runs as an async void event handler, so its exceptions do not reach the caller; they
        /// land in the outer catch, which shows the error state. It first polls every 100 ms while
        /// another instance's send loop holds cancelMe, so checks do not start in the middle of
        /// someone else's voucher.
        /// </summary>
        private async void EntegratorInfo_Load(object sender, EventArgs e)
        {
            while (cancelMe == true)
            {
                await Task.Delay(100);
            }

            try
            {
                if (SingleSharedComplex.config != null)
                {
                    txtUserName.Text = SingleSharedComplex.config.EFATURAUSERNAME;
                    lblInfo.Text = ("Bağlantı Kuruluyor");
                    btnPrint.Enabled = false;
                    // The progress label starts at "0/N". For example, 4 vouchers show "0/4" until
                    // RunWorkerTaskAsync moves it to "1/4", "2/4" and so on.
                    lblAdet.Text = "0/" + Despatchos.Count;
                    coreEngine co = new coreEngine();
                    int res = 0;
                    res = await co.GetCredit2();

                    // Zero or negative credit shows a warning in both the group caption and the
                    // status label. A positive value such as 12500 is shown with the current
                    // culture's group separators through "N0".
                    if (res <= 0)
                    {
                        btnPrint.Enabled = false;
                        groupControl1.Text = lblInfo.Text = " Kontör Yükleyiniz.";
                    }
                    else
                    {
                        groupControl1.Text = lblInfo.Text = " Kalan Kontör " + res.ToString("N0");
                    }


                    try
                    {
                        // The SMS balance label is shown only when both SMS settings have values.
                        // A failure to read the balance is logged and warned about, but the
                        // voucher checks still run.
                        if (!SingleSharedComplex.config.SMSENTEGRATOR.HasValue || !SingleSharedComplex.config.VoucherSMS.HasValue)
                        {
                            lblSMS.Visible = false;
                        }
                        else
                        {
                            lblSMS.Text = string.Format("Sms Ktr : {0}", await sc.GetRemainingLocal());
                            lblSMS.Visible = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                        XtraMessageBox.Show("SMS Kontör Alınamadı! SMSler Gönderilemeyebilir!!!");
                    }
                    // Vouchers are checked strictly one after another. Each CheckDB runs on a pool
                    // thread, and the await resumes on the UI thread before RunWorkerTaskAsync
                    // touches controls. Because of this order, checklist reaches Despatchos.Count
                    // exactly on the last voucher.
                    foreach (var fatura in Despatchos)
                    {
                        lblCari.Text = string.Empty;
                        lblisim.Text = fatura.CARDS.NAME;
                        btnPrint.Enabled = false;
                        var checkString = await System.Threading.Tasks.Task.Run(() => CheckDB(fatura), source.Token);
                        RunWorkerTaskAsync(checkString, fatura);
                    }

                }
            }
            catch (Exception ex)
            {
                lblInfo.Text = ("HATA! E Fatura");
                lblInfo.ForeColor = System.Drawing.Color.Red;
                pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
                btnPrint.Enabled = false;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "EntegratorInfo_Load ", "object", this.Name);
            }
        }
        /// <summary>
        /// Returns "1" when the voucher is already published. It returns "0" when PASTINVOICECANCEL
        /// is off and the older-voucher check does not return 1. Otherwise it returns an empty
        /// string, meaning the voucher may go ahead. A "0" result wins because the published check
        /// is skipped once it is set. PROGRAMTYPE 10 bypasses both checks. It runs off the UI
        /// thread, so it touches only the repository.
        /// </summary>
        private string CheckDB(VOUCHER fatura)
        {
            var result = string.Empty;
            if (SingleSharedComplex.config.PROGRAMTYPE == 10) return result;
            using (var rp = new garleniaRepository())
            {
                if (!KiviProfileManager.SelectedProfileConfig.PASTINVOICECANCEL)
                {
                    if (rp.CheckVoucherIPublishedOLD(fatura) != 1) { result = "0"; }
                }
                if (result != "0")
                    if (rp.CheckVoucherPublished(fatura) == 1) result = "1";
            }
            return result;
        }
        /// <summary>
        /// Runs synchronously on the UI thread with the string from CheckDB. "0" and "1" show a
        /// message and close the form. An empty string leads to checks of the voucher series and
        /// the customer data. Only a voucher that passes everything leaves the status green and
        /// counts toward enabling btnPrint.
        /// </summary>
        public void RunWorkerTaskAsync(string e, VOUCHER fatura)
        {
            try
            {
                if (source.IsCancellationRequested) { return; }
                lblInfo.Text = ("Kontrol Ediliyor");
                lblInfo.ForeColor = System.Drawing.Color.Black;
                pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_PROCESSING;

                var res = new Tuple<string, VOUCHER>(e + string.Empty, fatura);
                // The counter moves before any branch, so the label reflects vouchers seen, not
                // vouchers passed. The second of five vouchers shows "2/5" whatever its outcome.
                checklist++;
                lblAdet.Text = checklist + "/" + Despatchos.Count;
                if (res.Item1 == "hata")
                {
                    lblInfo.Text = ("HATA! E Fatura");
                    lblInfo.ForeColor = System.Drawing.Color.Red;
                    pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
                    btnPrint.Enabled = false;
                }
                else if (res.Item1 == "0")
                {
                    XtraMessageBox.Show(fatura.CARDS.NAME + " Lütfen bu tarihden önceki kesilmeyen irsaliyeleri kesiniz.");
                    this.Close();
                }
                else if (e + string.Empty == "1")
                {
                    XtraMessageBox.Show(fatura.CARDS.NAME + " İrsaliye Zaten Kesilmiş. Sayfayı yenileyiniz.");
                    this.Close();
                }
                else
                {
                    // The series must be exactly three characters, such as "IRS". A blank series
                    // or one like "IR" or "IRSX" triggers the message.
                    if (string.IsNullOrWhiteSpace(fatura.SERI) || fatura.SERI.Length != 3)
                    {
                        XtraMessageBox.Show(fatura.CARDS.NAME + " İrsaliye Serisi Hatalı");
                        this.Close();
                    }
                    // Prefers VGN and falls back to TCN. With neither, the check below reports
                    // the missing data.
                    string vg = string.IsNullOrWhiteSpace(fatura.CARDS.VGN) ? fatura.CARDS.TCN : fatura.CARDS.VGN;
                    vg = (vg ?? "").Replace(" ", "");
                    // Every card needs a country and a tax or identity number, and a non-blank
                    // FADRES address. When ULKE is 1, both IL and ILCE must also be set. For
                    // example, ULKE 1 with IL null fails, while ULKE 5 with IL null passes.
                    if (fatura.CARDS.ULKE == null || string.IsNullOrWhiteSpace(vg) || (fatura.CARDS.ULKE == 1 && (fatura.CARDS.IL == null || fatura.CARDS.ILCE == null)) || string.IsNullOrWhiteSpace(fatura.CARDS.FADRES))
                    {
                        XtraMessageBox.Show(fatura.CARDS.NAME + " :\n\n Vergi Dairesi , TCN/VGN ,Adres,Şehir,Ulke Bilgilerinizi giriniz.");
                        lblInfo.Text = ("Müşteri Bilgileri Eksik");
                        lblInfo.ForeColor = System.Drawing.Color.Red;
                        pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
                        // The flag together with the early return keeps this voucher out of the
                        // green status. The flag also blocks btnPrint for every later voucher in
                        // the batch.
                        eksikBilgi = true;
                        return;
                    }
                }

                lblInfo.ForeColor = System.Drawing.Color.DarkGreen;
                pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_RIGHT;
                if (e + string.Empty != "0")
                {
                    // btnPrint is enabled only after the last voucher's check has passed. If any
                    // voucher fails its data check, the button stays disabled for the whole
                    // batch.
                    if (checklist == Despatchos.Count && !eksikBilgi)
                    {
                        lblInfo.Text = ("Kontrol Tamamlandı");
                        btnPrint.Enabled = true;
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork ", "object", this.Name);
            }
        }
        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Data.Model.Model.VOUCHER fatura = (Data.Model.Model.VOUCHER)e.Argument;

                garleniaRepository rp = new garleniaRepository();
                if (!RalreMex.Common.Shared.KiviProfileManager.SelectedProfileConfig.PASTINVOICECANCEL)
                {
                    if (rp.CheckVoucherIPublishedOLD(fatura) != 1) { e.Result = "0"; }
                }
                if (rp.CheckVoucherPublished(fatura) == 1) e.Result = "1";
                var res = new Tuple<string, VOUCHER>(e.Result?.ToString() + string.Empty, fatura);
                e.Result = res;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork ", "object", this.Name);
            }
        }

        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                checklist++;
                var res = (Tuple<string, Data.Model.Model.INVOICE>)e.Result;
                Data.Model.Model.INVOICE fatura = res.Item2;
                if (res.Item1 == "hata")
                {
                    lblInfo.Text = ("HATA! E Fatura");
                    lblInfo.ForeColor = System.Drawing.Color.Red;
                    pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
                    btnPrint.Enabled = false;
                }
                else if (res.Item1 == "0")
                {
                    XtraMessageBox.Show(fatura.CARDS.NAME + " Lütfen bu tarihden önceki kesilmeyen irsaliyeleri kesiniz.");
                    this.Close();
                }
                else if (e + string.Empty == "1")
                {
                    XtraMessageBox.Show(fatura.CARDS.NAME + " İrsaliye Zaten Kesilmiş. Sayfayı yenileyiniz.");
                    this.Close();
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(fatura.DOCUMENTNUMBER) || string.IsNullOrWhiteSpace(fatura.SERI))
                    {
                        XtraMessageBox.Show(fatura.CARDS.NAME + " İrsaliye Seri/Sıra Numarası Hatalı");
                        this.Close();
                    }
                    string vg = string.IsNullOrWhiteSpace(fatura.CARDS.VGN) ? fatura.CARDS.TCN : fatura.CARDS.VGN;
                    vg = vg.Replace(" ", "");
                    if (fatura.CARDS.ULKE == null || string.IsNullOrWhiteSpace(fatura.CARDS.VD) || string.IsNullOrWhiteSpace(vg) || (fatura.CARDS.ULKE != 1 && (fatura.CARDS.IL == null || fatura.CARDS.ILCE == null)) || string.IsNullOrWhiteSpace(fatura.CARDS.FADRES))
                    {
                        XtraMessageBox.Show(fatura.CARDS.NAME + ": Vergi Dairesi , TCN/VGN ,Adres,Şehir,Ulke Bilgilerinizi giriniz.");
                        this.Close();
                        return;
                    }
                }

                lblInfo.ForeColor = System.Drawing.Color.DarkGreen;
                pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_RIGHT;
                if (e.Result?.ToString() + string.Empty != "0")
                    if (checklist == Despatchos.Count) btnPrint.Enabled = true;

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_RunWorkerCompleted", "object", this.Name);
            }
        }

        /// <summary>
        /// Creates a fresh result list bound to the grid, then handles the vouchers one at a time.
        /// For each one it gets a serial, builds receiver and seller data, and looks up the
        /// integrator header. It then either sends the voucher, or records it as already processed.
        /// Successful vouchers are followed by SMS and ExternalDB.
        /// </summary>
        private async void btnPrint_Click(object sender, EventArgs e)
        {
            sonucListesi = new List<resultClass>();
            gridControl1.DataSource = sonucListesi;
            try
            {
                lblCari.Text = string.Empty;
                btnPrint.Enabled = false;
                btnPrint.Text = "İrsaliyelendirme Devam Ediyor";
                foreach (var fatura in Despatchos)
                {
                    try
                    {
                        // Checked only at the start of each voucher, so a close requested during a
                        // voucher takes effect before the next one. Returning here skips the
                        // summary and the final DialogResult handling.
                        if (cancelAll == true)
                        {
                            XtraMessageBox.Show("-İşlem İptal Edildi-");
                            cancelMe = false;
                            cancelAll = false;
                            return;
                        }
                        cancelMe = true;
                        resultClass ress = new resultClass();
                        ress.gonderimtip = "";
                        ress.senaryotip = "";
                        ress.durum = "OK";
                        pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_PROCESSING;
                        // All sending is inside this branch. With any other EFATURAENTEGRATOR
                        // value, each voucher adds no row and is not counted, so the summary
                        // reports all of them as not processed.
                        if (SingleSharedComplex.config.EFATURAENTEGRATOR == 1)
                        {
                            coreEngine co = new coreEngine();
                            // A blank serial aborts the whole remaining batch, not just this
                            // voucher. It adds an error row, shows the message and sets
                            // DialogResult to OK, which closes a form shown with ShowDialog.
                            string seri = await co.GetSerial(fatura.SERI, fatura.DATE);
                            if (string.IsNullOrWhiteSpace(seri))
                            {
                                ress.hata = "Seri Numarası Alınamadı!.";
                                ress.unvan = fatura.CARDS.NAME;
                                ress.durum = "HATA";
                                sonucListesi.Add(ress);
                                lblInfo.Text = ("HATA! E Fatura");
                                lblInfo.ForeColor = System.Drawing.Color.Red;
                                pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
                                XtraMessageBox.Show(ress.hata);
                                DialogResult = DialogResult.OK;
                                cancelAll = false;
                                return;
                            }
                            // The serial from the integrator replaces the voucher's document
                            // number before sending. That number then goes into the result row and
                            // the SMS text.
                            fatura.DOCUMENTNUMBER = seri;
                            CARDS alici = fatura.CARDS;

                            Receiver reiverEDM = new Receiver
                            {
                                district = alici.FADRES,
                                City = alici?.IL_TABLE?.IL,
                                Country = alici.COUNTRY.Country1,
                                Email = alici.MAIL,
                                Fax = alici.FAX,
                                SubCity = alici.ILCE_TABLE?.ILCE,
                                postalzone = alici.IL_TABLE?.PostalZone,
                            };
                            // A tax number of exactly 10 characters marks the receiver as a
                            // company and uses the full NAME. Any other length treats the receiver
                            // as a person and splits NAME into its parts.
                            string vgn = string.IsNullOrWhiteSpace(fatura.CARDS.VGN) ? fatura.CARDS.TCN : fatura.CARDS.VGN;
                            vgn = vgn.Replace(" ", "");
                            if (vgn.Length == 10)
                            {
                                reiverEDM.Name = alici.NAME;
                            }
                            else
                            {
                                // For example, "Ali Veli Demir" gives first name "Ali" and family
                                // name "Demir". The loop collects "Veli" as the middle name, which
                                // is then rebuilt from the full name by removing "Ali " and "
                                // Demir". A single-word name only shows a message and disables
                                // btnPrint; sending goes on with all three parts empty.
                                var isim = alici.NAME.Split(' ');
                                string isim1 = string.Empty;
                                string soyisim1 = string.Empty;
                                string ortaisim1 = string.Empty;
                                if (isim.Length <= 1)
                                {
                                    XtraMessageBox.Show("Alıcının Soy ismi YOK");
                                    btnPrint.Enabled = false;
                                }
                                else
                                {
                                    for (int i = 1; i <= isim.Length - 2; i++)
                                        if (ortaisim1 == string.Empty) ortaisim1 = isim[i];
                                        else ortaisim1 = ortaisim1 + " " + isim[i];
                                    isim1 = isim[0];
                                    soyisim1 = isim[isim.Length - 1];
                                    if (!string.IsNullOrWhiteSpace(ortaisim1)) ortaisim1 = alici.NAME.Replace(isim1 + " ", "").Replace(" " + soyisim1, "");
                                }
                                reiverEDM.FirstName = isim1;
                                reiverEDM.MiddleName = ortaisim1;
                                reiverEDM.FamilyName = soyisim1;
                            }
                            reiverEDM.PkAddress = string.Empty;
                            reiverEDM.PhoneNumber = alici.TELEFON;
                            reiverEDM.TaxNumber = vgn;
                            reiverEDM.TaxOffice = alici.VD;
                            reiverEDM.WebSite = string.Empty;
                            lblisim.Text = alici.NAME;
                            // Seller details are fetched from the integrator again for each
                            // voucher and also feed the SMS text later.
                            var uDetail = await co.GetUserDetails();
                            Receiver sellerEDM = new Receiver();
                            sellerEDM.district = uDetail.District;
                            sellerEDM.City = uDetail.City;
                            sellerEDM.Country = uDetail.Country;
                            sellerEDM.Email = uDetail.Mail;
                            sellerEDM.Fax = uDetail.Fax;
                            sellerEDM.TaxNumber = uDetail.Vkn;
                            sellerEDM.indoornumber = uDetail.InDoor;
                            sellerEDM.outdoornumber = uDetail.OutDoor;
                            sellerEDM.postalzone = uDetail.PostalCode;
                            sellerEDM.street = uDetail.Street;
                            sellerEDM.mersis = uDetail.Mersis;
                            sellerEDM.ticari = uDetail.TicariNo;
                            // The seller follows the same 10-character rule using Vkn. A one-word
                            // company name marks this voucher's row as HATA but does not stop the
                            // send.
                            if (uDetail.Vkn.Length == 10)
                            {
                                sellerEDM.Name = uDetail.CompanyName;
                            }
                            else
                            {
                                var isim = uDetail.CompanyName.Split(' ');
                                string isim1 = string.Empty;
                                string soyisim1 = string.Empty;
                                string ortaisim1 = string.Empty;
                                if (isim.Length <= 1)
                                {
                                    ress.hata = "Alıcının Soy ismi YOK";
                                    ress.durum = "HATA";
                                    btnPrint.Enabled = false;
                                }
                                else
                                {
                                    for (int i = 1; i <= isim.Length - 2; i++)
                                        if (ortaisim1 == string.Empty) ortaisim1 = isim[i];
                                        else ortaisim1 = ortaisim1 + " " + isim[i];
                                    isim1 = isim[0];
                                    soyisim1 = isim[isim.Length - 1];
                                    if (!string.IsNullOrWhiteSpace(ortaisim1)) ortaisim1 = uDetail.CompanyName.Replace(isim1 + " ", "").Replace(" " + soyisim1, "");
                                }
                                sellerEDM.FirstName = isim1;
                                sellerEDM.MiddleName = ortaisim1;
                                sellerEDM.FamilyName = soyisim1;
                            }
                            sellerEDM.PkAddress = string.Empty;
                            sellerEDM.PhoneNumber = uDetail.Phone;
                            sellerEDM.SubCity = uDetail.SubCity;
                            sellerEDM.TaxOffice = uDetail.TaxOffice;
                            sellerEDM.WebSite = uDetail.WebSite;
                            // A receiver without a postal zone borrows the seller's, so that field
                            // is filled whenever the seller has one.
                            if (string.IsNullOrWhiteSpace(reiverEDM.postalzone)) reiverEDM.postalzone = sellerEDM.postalzone;
                            ress.unvan = alici.NAME;
                            ress.faturaNo = fatura.SERI + fatura.DOCUMENTNUMBER;

                            string gonderimcontrolu = null;
                            try
                            {
                                // Only "not found" leaves the header empty, and the voucher is then
                                // sent as new; any other lookup error leaves it unsent with an
                                // error row.
                                gonderimcontrolu = await co.GetVoucherHeader(fatura.TxGUID.ToString() ?? "", coreEngine.downloadtype.Irsaliye) ?? throw new Exception("Entegratör yanıt vermedi.");
                            }
                            catch (KeyNotFoundException) { }
                            catch (Exception ex)
                            {
                                ress.hata = "Gönderim Kontrolü Yapılamadı: " + ex.Message;
                                ress.durum = "HATA";
                                sonucListesi.Add(ress);
                                gridView1.RefreshData();
                                continue;
                            }
                            // An empty header means the integrator does not have the voucher yet.
                            // Except when ProgramKind is 12 or PROGRAMTYPE is 10, a voucher whose
                            // ISNEW is null or true is first saved with ISNEW false through
                            // UpdateVoucherFinish.
                            if (string.IsNullOrWhiteSpace(gonderimcontrolu))
                            {
                                if (SingleSharedComplex.config.ProgramKind != 12 && SingleSharedComplex.config.PROGRAMTYPE != 10)
                                {
                                    if (fatura.ISNEW == null || fatura.ISNEW == true)
                                    {
                                        using (garleniaRepository rp = new garleniaRepository())
                                        {
                                            fatura.ISNEW = false;
                                            rp.UpdateVoucherFinish(fatura);
                                        }
                                    }
                                }
                                Receiver reiverD = null;
                                // A separate delivery party is built only when ADDRESSUSE is
                                // non-zero and the extra address is neither null nor empty.
                                if (fatura.ADDRESSUSE != null && fatura.ADDRESSUSE != 0)
                                    if (!string.IsNullOrEmpty(fatura.getExtraAddress?.addressExtra?.address))
                                    {
                                        reiverD = new Receiver();
                                        reiverD.district = fatura.getExtraAddress?.addressExtra?.address;
                                        reiverD.City = fatura.getExtraAddress?.addressExtra?.cityID;
                                        reiverD.Country = alici.COUNTRY?.Country1;
                                        reiverD.Email = alici.MAIL;
                                        reiverD.SubCity = fatura.getExtraAddress?.addressExtra?.subCityID;
                                        reiverD.PhoneNumber = fatura.getExtraAddress?.addressExtra?.phone;
                                        reiverD.TaxOffice = fatura.getExtraAddress?.addressExtra?.taxOffice;
                                        reiverD.TaxNumber = fatura.getExtraAddress?.addressExtra?.vgnTCN?.Replace(" ", "");

                                        // A null TaxNumber is treated as not 10 long. The same
                                        // 10-character company rule applies here. Names are
                                        // trimmed first, and a single word leaves all name parts
                                        // empty without raising an error.
                                        if (reiverD.TaxNumber?.Length == 10)
                                        {
                                            reiverD.Name = fatura.getExtraAddress?.addressExtra?.name;
                                        }
                                        else
                                        {
                                            var isim = (fatura.getExtraAddress?.addressExtra?.name).TrimStart(' ').TrimEnd(' ').Split(' ');
                                            string isim1 = string.Empty;
                                            string soyisim1 = string.Empty;
                                            string ortaisim1 = string.Empty;
                                            if (isim.Length > 1)
                                            {
                                                for (int i = 1; i < isim.Length - 1; i++)
                                                    if (ortaisim1 == string.Empty) ortaisim1 = isim[i];
                                                    else ortaisim1 = ortaisim1 + " " + isim[i];
                                                isim1 = isim[0];
                                                soyisim1 = isim[isim.Length - 1];
                                                if (!string.IsNullOrWhiteSpace(ortaisim1)) ortaisim1 = (fatura.getExtraAddress?.addressExtra?.name).Replace(isim1 + " ", "").Replace(" " + soyisim1, "");
                                            }
                                            reiverD.FirstName = isim1;
                                            reiverD.MiddleName = ortaisim1;
                                            reiverD.FamilyName = soyisim1;
                                        }

                                    }
                                Receiver senderD = null;
                                // A separate sender address is used only when the voucher's
                                // warehouse is found in SingleSharedComplex.warehouses and has a
                                // non-blank address. Otherwise senderD stays null.
                                if (fatura.WAREHOUSE != null)
                                {
                                    var wr = SingleSharedComplex.warehouses.FirstOrDefault(C => C.ID == fatura.WAREHOUSE);
                                    if (wr != null)
                                    {
                                        if (!string.IsNullOrWhiteSpace(wr.Address))
                                        {
                                            // The JSON round trip gives an independent copy of
                                            // sellerEDM. Replacing city, sub-city and district
                                            // with the warehouse's values, and blanking the door
                                            // numbers, postal zone and street, leaves the seller
                                            // record itself unchanged.
                                            senderD = JsonConvert.DeserializeObject<RalreMex.Data.eDOCUMENT.EFATURA.Receiver>(JsonConvert.SerializeObject(sellerEDM));
                                            senderD.City = wr.IL_TABLE?.IL;
                                            senderD.SubCity = wr.ILCE_TABLE?.ILCE;
                                            senderD.district = wr.Address;
                                            senderD.indoornumber = "";
                                            senderD.outdoornumber = "";
                                            senderD.postalzone = "";
                                            senderD.street = "";
                                        }
                                    }
                                }
                                // reiverD and senderD are passed as null whenever the delivery
                                // address or warehouse address was not built above.
                                var res = await co.SendDespatch(fatura, reiverEDM, sellerEDM, baskiTip, reiverD, senderD);

                                if (res != null)
                                {
                                    if (res.Item2)
                                    {


                                        // Only a result whose Item2 is true and whose Item1 is not
                                        // "hata" counts as completed. For the third success out of
                                        // five, both labels read "3/5".
                                        if (res.Item1 != "hata")
                                        {
                                            tamamlanan++;

                                            lblAdet.Text = lblInfo.Text = tamamlanan + "/" + Despatchos.Count;
                                            // SMS runs only when SMS is configured and VoucherSMS
                                            // is non-zero. The balance is read again afterwards,
                                            // and a balance of zero or less turns the label white
                                            // on red.
                                            if (SingleSharedComplex.config.SMSENTEGRATOR.HasValue && SingleSharedComplex.config.VoucherSMS != null && SingleSharedComplex.config.VoucherSMS.Value != 0)
                                            {
                                                await sendSMSAsync(fatura, uDetail);
                                                lblSMS.Text = string.Format("SMS Kntr: {0}", await sc.GetRemainingLocal());

                                                if (await sc.GetRemainingLocal() <= 0)
                                                {
                                                    lblSMS.Appearance.ForeColor = System.Drawing.Color.White;
                                                    lblSMS.Appearance.BackColor = System.Drawing.Color.Red;
                                                }
                                            }
                                            // External export runs after the count and SMS. Its
                                            // own failures are caught inside ExternalDB and do not
                                            // undo the completion.
                                            await ExternalDB(fatura);

                                        }
                                        else
                                        {
                                            // Item2 true with "hata" in Item1 keeps the voucher
                                            // out of the count and marks its row as an error.
                                            ress.hata = "Fatura Gib e İşlendi fakat bu sistme işlenemedi.";
                                            ress.durum = "HATA";
                                        }
                                    }
                                    else
                                    {
                                        // Item2 false means the integrator rejected the voucher.
                                        // Its Item1 text goes into the row's explanation, and the
                                        // voucher is not counted.
                                        lblInfo.Text = ("Gönderim HATASI!");
                                        lblInfo.ForeColor = System.Drawing.Color.Red;
                                        pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
                                        ress.hata = "Fatura Gib E İşlenemedi HATA :  " + res.Item1;
                                        ress.durum = "HATA";
                                    }
                                }
                                else
                                {
                                    // A null result adds an error row, and the voucher is not
                                    // counted.
                                    XtraMessageBox.Show("Fatura Gib E İşlenemedi HATA :  Geçmiş Olsun :D");
                                    ress.hata = "Fatura Gib E İşlenemedi";
                                    ress.durum = "HATA";
                                }
                                reiverD = null;
                                senderD = null;
                            }
                            else
                            {
                                // The integrator already has this voucher. It is counted as
                                // completed, marked published, and has its series and number taken
                                // from the header text. It is saved unless ProgramKind is 12, then
                                // gets the same SMS and ExternalDB steps as a fresh send. Its row
                                // stays "OK" with the note "Zaten İşlenmiş".
                                ress.hata = "Zaten İşlenmiş";
                                garleniaRepository rp = new garleniaRepository();
                                {

                                    tamamlanan++;
                                    fatura.PUBLISHED = 1;
                                    // For example, header "IRS000123" gives SERI "IRS" and
                                    // DOCUMENTNUMBER "000123". Substring(0, 3) requires a header
                                    // of at least three characters.
                                    fatura.DOCUMENTNUMBER = (gonderimcontrolu ?? "").Replace((gonderimcontrolu ?? "").Substring(0, 3), "");
                                    fatura.SERI = (gonderimcontrolu ?? "").Substring(0, 3);
                                    if (SingleSharedComplex.config.ProgramKind != 12)
                                        rp.UpdateVoucherFinish(fatura);
                                    if (SingleSharedComplex.config.SMSENTEGRATOR.HasValue && SingleSharedComplex.config.VoucherSMS != null && SingleSharedComplex.config.VoucherSMS.Value != 0)
                                    {
                                        await sendSMSAsync(fatura, uDetail);
                                        lblSMS.Text = string.Format("SMS Kntr: {0}", await sc.GetRemainingLocal());

                                        if (await sc.GetRemainingLocal() <= 0)
                                        {
                                            lblSMS.Appearance.ForeColor = System.Drawing.Color.White;
                                            lblSMS.Appearance.BackColor = System.Drawing.Color.Red;
                                        }
                                    }
                                    await ExternalDB(fatura);
                                }
                            }
                            // Every voucher that reaches this point gets a row. The serial failure
                            // above adds its own row and returns; a failed lookup adds its own row.
                            sonucListesi.Add(ress);
                            gridView1.RefreshData();
                            gonderimcontrolu = null;
                        }
                    }
                    finally
                    {
                        cancelMe = false;
                    }

                }

                // With every voucher completed, the form shows one summary, sets DialogResult to
                // OK and closes. Otherwise it reports both counts; for example, 5 vouchers with 3
                // done read "3İrsaliye İşlendi." and "2 İrsaliye İşlenemedi.". The button then
                // stays disabled with a warning caption.
                if (tamamlanan == Despatchos.Count)
                {
                    XtraMessageBox.Show("Bütün İrsaliyeler İşlendi");
                }
                else
                {
                    XtraMessageBox.Show(tamamlanan + "İrsaliye İşlendi.\n" + (Despatchos.Count - tamamlanan) + " İrsaliye İşlenemedi.");
                    btnPrint.Text = "İrsaliyelendirmede Hatalar Mevcut!";
                }
                if (tamamlanan == Despatchos.Count)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                    cancelAll = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception that escapes the per-voucher code ends the batch. It is shown and
                // logged, the form is put in its error state and closed, and cancelAll is cleared
                // for the next instance.
                MessageBox.Show("Hata " + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnPrint_Click", "object", this.Name);

                btnPrint.Text = "HATA";
                lblInfo.Text = "HATA! ";
                lblInfo.ForeColor = System.Drawing.Color.Red;
                pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
                this.Close();
                cancelAll = false;
            }
        }

        /// <summary>
        /// Copies a completed voucher to an external accounting target, unless the card's RG is 1.
        /// A non-blank MIKRODB setting takes priority over MuhasebeTipi 7 (RALVARO) and 9 (DIA),
        /// and any other type does nothing. Errors are shown and logged but not rethrown, so the
        /// send loop carries on.
        /// </summary>
        private async Task ExternalDB(VOUCHER v)
        {
            try
            {
                if (v.CARDS.RG != 1)
                {
                    if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config.MIKRODB))
                    {

                        var rp = new garleniaRepository();
                        rp.InsertToMicroVoucher(v);
                    }
                    else if (SingleSharedPrimal.MuhasebeTipi == 7)
                    {
                        var ork = new RALVARO();
                        ork.insertORT_DISGELENBELGE(v);
                    }
                    else if (Common.Shared.SingleSharedPrimal.MuhasebeTipi == 9)
                    {
                        var Dia = new DIA();

                        // CheckVoucher returning true means the voucher may be inserted. A failed
                        // insert and a voucher that is already present each only show a message.
                        if (await Dia.CheckVoucher(v))
                        {
                            if (await Dia.InsertDocument(v))
                            {

                            }
                            else
                            {
                                XtraMessageBox.Show("DIA'ya İşlenemedi");
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(v.DOCUMENTNUMBER + " irsaliye Zaten işlenmiş");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Dış Muhasebe Programı Aktarım Hatası \n" + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "ExternalDB", "object", this.Name);
            }


        }


        /// <summary>
        /// One grid row per handled voucher. Its property names match the FieldName values set on
        /// the grid columns. faturaNo has no column and is seen only through ToString, which the
        /// double-click handler displays.
        /// </summary>
        private class resultClass
        {
            public string durum { get; set; }
            public string faturaNo { get; set; }
            public string unvan { get; set; }
            public string gonderimtip { get; set; }
            public string senaryotip { get; set; }
            public string hata { get; set; }
            public override string ToString()
            {
                var sb = new System.Text.StringBuilder();

                sb.Append("Durum: ").Append(durum).Append(Environment.NewLine)
                  .Append("Fatura No: ").Append(faturaNo).Append(Environment.NewLine)
                  .Append("Alıcı Ünvan: ").Append(unvan).Append(Environment.NewLine)
                 .Append("Gonderim Tipi: ").Append(gonderimtip).Append(Environment.NewLine)
                  .Append("Senaryo Tipi: ").Append(senaryotip).Append(Environment.NewLine)
                  .Append("Hata: ").Append(hata).Append(Environment.NewLine);
                return sb.ToString();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens a print preview of the grid as it currently stands, including any applied
            // auto-filter.
            gridView1.ShowRibbonPrintPreview();
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.DisplayText == string.Empty) { }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles such as the auto-filter row are left alone. For data rows, a durum
            // of "HATA" is red and any other value, including null, is green-yellow.
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName == "durum" && e.CellValue?.ToString() + string.Empty == "HATA") e.Appearance.BackColor = System.Drawing.Color.Red;
            else if (e.Column.FieldName == "durum" && e.CellValue?.ToString() + string.Empty != "HATA") e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A negative focused handle means no data row is focused, for example when the
            // auto-filter row has focus, so nothing is shown.
            if (gridView1.FocusedRowHandle < 0) return;
            try
            {
                // Shows the integrator user name above the row's ToString text. A focused row that
                // is not a resultClass shows only the user name.
                XtraMessageBox.Show(SingleSharedComplex.EfUser?.Username + "\n" + (gridView1.GetFocusedRow() as resultClass)?.ToString());
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView1_DoubleClick", "object", this.Name);
            }
        }

        /// <summary>
        /// Every close reports DialogResult OK to the caller, whatever happened. Closing while
        /// cancelMe is set asks the send loop to stop before its next voucher. Cancelling the token
        /// stops any remaining load checks from touching the form.
        /// </summary>
        private void EntegratorInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult = DialogResult.OK;
            if (cancelMe == true)
                cancelAll = true;
            source.Cancel();
        }
    }
}
