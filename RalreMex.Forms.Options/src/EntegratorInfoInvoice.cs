/*
 * Checks and then sends a batch of invoices to an e-invoice integrator from a dialog, and keeps
 * one result row per invoice. On load it shows the remaining credit and SMS balance, then goes
 * through the caller-supplied faturalar list one invoice at a time. For integrator 1 it looks up
 * each buyer's e-invoice status and picks the send type, scenario and series, then runs a database
 * check off the UI thread and validates the buyer's data on the UI thread. The send button is
 * enabled only once the last invoice passes. The button's loop reserves a number for each series,
 * builds the buyer and seller parties, skips invoices the integrator already holds and sends the
 * rest, then sends an SMS and copies each finished invoice to external accounting databases. The
 * static cancelMe and cancelAll flags and the per-form token source link closing the form to both
 * loops, and every instance shares the static flags.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using GarleNia.Common.Entity.SMS;
using GarleNia.Common.SMS;
using RalreMex.Common;
using RalreMex.Common.Ado;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.Model;
using RalreMex.Data.eDOCUMENT.EFATURA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.Http;

namespace RalreMex.Forms.Options
{
    public partial class EntegratorInfoInvoice : XtraForm
    {
        /// <summary>
        /// Built once in the constructor from the SMS user name and password in the shared config.
        /// The load-time balance query and every sendSMS call reuse it.
        /// </summary>
        private ISmsSender sc;

        public EntegratorInfoInvoice()
        {
            InitializeComponent();
            // Reads SingleSharedComplex.config directly, so the shared config must already be
            // loaded when the form is constructed.
            sc = new SmsSender(SingleSharedComplex.config.SMSUSERNAME, SingleSharedComplex.config.SMSPASS);
        }
        /// <summary>
        /// Counts invoices that reached the check in RunWorkerTaskAsync. The send button is enabled
        /// only when this equals faturalar.Count, so with 3 invoices the label reads 1/3, 2/3 and
        /// then 3/3.
        /// </summary>
        private int checklist = 0;
        /// <summary>
        /// Set when any invoice lacks country, tax number or invoice address, and never reset. It
        /// keeps the send button disabled for the whole batch even if later invoices pass.
        /// </summary>
        private bool eksikBilgi = false;
        private logOperator logop = new logOperator();

        /// <summary>
        /// Must be set by the caller before the form loads. Load and send both read Count and
        /// iterate over it, and the send loop changes the invoice objects in place.
        /// </summary>
        public List<INVOICE> faturalar { get; set; }

        /// <summary>
        /// Recreated on every send click and bound to the grid before the loop, so rows added later
        /// appear after each gridView1.RefreshData call.
        /// </summary>
        private List<resultClass> sonucListesi { get; set; }

        private async void EntegratorInfo_Load(object sender, EventArgs e)
        {
            // cancelMe is static and stays true while any instance's send loop is inside an
            // invoice. Loading therefore polls every 100 ms until no send is in progress.
            while (cancelMe)
            {

                await Task.Delay(100);

            }
            try
            {
                // With no config the form keeps its designer defaults, and the send button stays
                // disabled.
                if (SingleSharedComplex.config == null)
                    return;
                txtUserName.Text = SingleSharedComplex.config.EFATURAUSERNAME;
                lblInfo.Text = "Bağlantı Kuruluyor";
                btnPrint.Enabled = false;
                lblAdet.Text = "0/" + faturalar.Count;

                var engine = new coreEngine();
                int yeter = 0;
                // An empty list gives null here and falls to the ordinary credit query. Only a
                // first invoice of send type 4 (shown as E-SMM below) uses the E-SMM credit.
                if (faturalar.FirstOrDefault()?.sentType == 4)
                    yeter = await engine.GetCreditESMM();
                else
                    yeter = await engine.GetCredit();
                // A zero or negative balance only changes the labels. The send button is already
                // disabled at this point and is enabled again only by RunWorkerTaskAsync.
                if (yeter <= 0)
                {
                    btnPrint.Enabled = false;
                    lblInfo.Text = groupControl1.Text = " Kontör Yükleyiniz.";
                }
                else
                {
                    lblInfo.Text  = groupControl1.Text = " Kalan Kontör " + yeter.ToString("N0");
                }
                //sms kontrol fonksiyonu
                try
                {
                    // The SMS balance is queried and shown only when both the SMS integrator and
                    // the invoice SMS mode are configured.
                    if (SingleSharedComplex.config.SMSENTEGRATOR == null || SingleSharedComplex.config.InoviceSMS == null)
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
                    // A failed SMS balance query is logged and reported but does not stop the
                    // invoice checks.
                    Logger.AddLog(ex);
                    XtraMessageBox.Show("SMS Kontör Alınamadı! SMSler Gönderilemeyebilir!!!");
                }

                var serialEngine = new coreEngine();
                var serviceserials = await serialEngine.GetSerials();
                // Without any series from the integrator no invoice is checked, so checklist never
                // reaches the count and sending stays off.
                if (serviceserials == null || !serviceserials.Any())
                {
                    XtraMessageBox.Show("Seriler Ayarlanmamış!!!");
                    return;
                }
                // Passed by ref into every RunWorkerTaskAsync call, so the missing-e-mail notice
                // is written to the label only for the first affected invoice of the batch.
                bool isSkip = false;
                foreach (var item in faturalar)
                {
                    lblCari.Text = string.Empty;

                    lblisim.Text = item.CARDS.NAME;

                    btnPrint.Enabled = false;
                    // The buyer status lookup and series selection apply only to integrator 1 and
                    // to invoices that are not E-SMM. Other invoices keep their own type and
                    // series.
                    if (SingleSharedComplex.config.EFATURAENTEGRATOR == 1 && item.sentType != 4)
                    {
                        // VGN is preferred and TCN is the fallback. Spaces are removed, and null
                        // becomes empty.
                        var vknmu = !string.IsNullOrWhiteSpace(item.CARDS.VGN) ? item.CARDS.VGN : item.CARDS.TCN;
                        vknmu = (vknmu ?? "").Replace(" ", "");
                        string usrstatus = "";
                        // An empty number, or one containing any of these digit runs, skips the
                        // lookup. usrstatus then stays empty and the invoice is handled as an
                        // e-archive one below.
                        if (!string.IsNullOrWhiteSpace(vknmu) && !vknmu.Contains("1111111") && !vknmu.Contains("22222222") && !vknmu.Contains("999999999"))
                        {
                            // The lookup date is the invoice date plus its time of day, and the
                            // current time when there is no date.
                            DateTime Finaldate = item.DATE ?? DateTime.Now;
                            if (item.TIME.HasValue) Finaldate = Finaldate.Add(item.TIME.Value);
                            usrstatus = await engine.GetInvoiceUserStatus(vknmu, Finaldate);
                        }

                        lblCari.Text = "Efatura Cari Başlık : " + usrstatus;
                        lblCari.Visible = true;
                        if (string.IsNullOrWhiteSpace(usrstatus)) //eger efatura cari degilse eArsiv olarak date yada earsiv seri ayarlanmıssa onu ata
                        {
                            // A buyer with no e-invoice header is always switched to send type 1,
                            // whatever type the invoice had.
                            item.sentType = 1;
                            // Keeps the invoice's series only if the integrator lists it with type
                            // SerialTypes.EFATURA, and otherwise uses the configured EARSIVSERI.
                            if (!serviceserials.Any(x => x.Seri == item.SERI && x.SeriType == SerialTypes.EFATURA)) //eger earsiv serisi ayarlanmamışsa
                            {
                                item.SERI = SingleSharedComplex.config.EARSIVSERI; // gecisi config den yapıyoruz sorun olursa kodlar :D
                            }
                            // First throws if the chosen series is not in the integrator list. The
                            // outer catch then marks the whole load as failed.
                            var f = serviceserials.First(x => x.Seri == item.SERI);
                            // A series last used after the invoice date cannot number it. Series
                            // of the same type whose last use is on or before that date are
                            // candidates, and the configured series is preferred over the first
                            // candidate. A series with no LastUse compares false and is kept.
                            if (f.LastUse?.Date > item.DATE)
                            {
                                var looplist = serviceserials.Where(x => x.LastUse?.Date <= item.DATE && x.SeriType == SerialTypes.EFATURA).ToList();
                                if (!looplist.Any())
                                {
                                    // If no series fits, the invoice keeps its current series
                                    // after this message, and loading continues.
                                    MessageBox.Show("Uygun Seri Bulunamadı");
                                }
                                else
                                {
                                    f = looplist.FirstOrDefault(x => x.Seri == SingleSharedComplex.config.EARSIVSERI);
                                    item.SERI = f?.Seri ?? looplist.First().Seri;

                                }
                            }
                            lblCari.Text = "E-Arşiv Kullanıcısı";
                        }


                        // For a registered e-invoice buyer the invoice becomes send type 0.
                        // Scenario 0 with type 0 is kept, and any other combination becomes
                        // scenario 2, which the switch below shows as E-FATURA TİCARİ.
                        if (!string.IsNullOrWhiteSpace(usrstatus))
                        {
                            if (item.sentType == 0 && item.invoiceScenario == 0)//electronic
                            {
                            }
                            else if (item.sentType != 0 || item.invoiceScenario == 1)//kagit
                            {
                                item.invoiceScenario = 2;
                                item.sentType = 0;
                            }

                            // The same series rules as the e-archive branch, but with series of
                            // type SerialTypes.EINVOICE and the configured EFATURASERI.
                            if (!serviceserials.Any(x => x.Seri == item.SERI && x.SeriType == SerialTypes.EINVOICE)) //eger efatura serisi ayarlanmamışsa
                            {
                                item.SERI = SingleSharedComplex.config.EFATURASERI;// gecisi config den yapıyoruz sorun olursa kodlar :D
                            }
                            var f = serviceserials.First(x => x.Seri == item.SERI);
                            if (f.LastUse?.Date > item.DATE)
                            {
                                var looplist = serviceserials.Where(x => x.LastUse?.Date <= item.DATE && x.SeriType == SerialTypes.EINVOICE).ToList();
                                if (!looplist.Any())
                                {
                                    MessageBox.Show("Uygun Seri Bulunamadı");
                                }
                                else
                                {
                                    f = looplist.FirstOrDefault(x => x.Seri == SingleSharedComplex.config.EFATURASERI);
                                    item.SERI = f?.Seri ?? looplist.First().Seri;
                                }
                            }
                        }
                    }

                    // Maps the send type, and for type 0 the scenario, to a label. For example,
                    // type 0 with scenario 2 gives E-FATURA TİCARİ, and type 1 gives E-ARŞİV.
                    // Unknown values keep the previous invoice's text.
                    txtGonderimTip.Text = item.sentType switch
                    {
                        0 => item.invoiceScenario switch
                        {
                            0 => "E-FATURA TEMEL",
                            2 => "E-FATURA TİCARİ",
                            _ => "E-FATURA"
                        },
                        1 => "E-ARŞİV",
                        2 => "İnternet Satış",
                        3 => "MATBA KOÇANI",
                        4 => "E-SMM",
                        _ => txtGonderimTip.Text,
                    };

                    // Unknown values leave the box as it was.
                    txtSenaryo.Text = item.earsivSentType switch
                    {
                        0 => "Elektronik",
                        1 => "Matba",
                        _ => txtSenaryo.Text,
                    };

                    // invoiceSerial holds only the series prefix at this point. The send loop
                    // appends the number it reserves from the integrator.
                    item.invoiceSerial = item.SERI;

                    // The database check runs on the thread pool with the form's token. The await
                    // brings execution back to the UI thread, so RunWorkerTaskAsync can touch
                    // controls. After the form closes, the cancelled token makes this await throw,
                    // and the generic catch below handles it.
                    var res = await Task.Run<string>(() => CheckDB(item), source.Token);
                    RunWorkerTaskAsync(res, item, ref isSkip);

                }

            }
            catch (ViewableException v)
            {
                // A ViewableException shows its message in the card label. Other exceptions keep
                // the label as it is and are also written to the data error log.
                lblInfo.Text = "HATA! E Fatura";
                lblCari.Text = v.Message;
                lblCari.Visible = true;
                lblInfo.ForeColor = System.Drawing.Color.Red;
                pictureEdit1.Image = RalreMex.Common.Shared.Properties.Resources.PROCESS_WRONG;
                btnPrint.Enabled = false;
                Logger.AddLog(v);
            }
            catch (Exception ex)
            {
                lblInfo.Text = "HATA! E Fatura";
                lblInfo.ForeColor = System.Drawing.Color.Red;
                pictureEdit1.Image = RalreMex.Common.Shared.Properties.Resources.PROCESS_WRONG;
                btnPrint.Enabled = false;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "EntegratorInfo_Load ", "object", this.Name);
            }
        }


        /// <summary>
        /// Returns "0" when past-invoice cancelling is off and the older-invoice check does not
        /// return 1, and in that case skips the published check. Otherwise it returns "1" if the
        /// invoice is already published. Any other outcome leaves the initial value. The two
        /// branches differ only in the repository used.
        /// </summary>
        private string CheckDB(INVOICE fatura)
        {
            string sonuc = string.Empty;
            if (SingleSharedComplex.config.PROGRAMTYPE == 10) // earsiv 6 ay kontrol
            {
                // Inside the PROGRAMTYPE 10 branch, ProgramKind 12 skips both checks.
                if (SingleSharedComplex.config.ProgramKind == 12)
                {
                    return "";
                }
                ADO_Muhasebe repx = new ADO_Muhasebe();


                if (!KiviProfileManager.SelectedProfileConfig.PASTINVOICECANCEL)
                {
                    if (repx.CheckFaturaIPublishedOLD(fatura) == 1)
                    {

                    }
                    else
                    {
                        sonuc = "0";
                    }
                }

                if (sonuc != "0")
                {

                    if (repx.CheckFaturaPublished(fatura) == 1)
                        sonuc = "1";

                }
            }
            else
            {
                using (var rep = new garleniaRepository())
                {

                    if (!KiviProfileManager.SelectedProfileConfig.PASTINVOICECANCEL)
                    {
                        if (rep.CheckFaturaIPublishedOLD(fatura) == 1)
                        {

                        }
                        else
                        {
                            sonuc = "0";
                        }
                    }

                    if (sonuc != "0")
                        if (rep.CheckFaturaPublished(fatura) == 1)
                            sonuc = "1";
                }
            }
            return sonuc;
        }
        /// <summary>
        /// Runs on the UI thread after each invoice's database check. It maps the check result to a
        /// status, counts the invoice, validates buyer data and enables sending after the last
        /// invoice. It is synchronous, so the ref flag can be updated for the caller's loop.
        /// </summary>
        public void RunWorkerTaskAsync(string e, INVOICE fatura, ref bool isSkip)
        {
            try
            {

                // After the form has started closing, nothing more is counted or shown.
                if (source.IsCancellationRequested)
                {

                    return;
                }
                lblInfo.Text = "Kontrol Ediliyor";
                lblInfo.ForeColor = System.Drawing.Color.Black;
                pictureEdit1.Image = RalreMex.Common.Shared.Properties.Resources.PROCESS_PROCESSING;
                // The count rises before any validation, so failed invoices also count toward the
                // total compared below.
                checklist++;
                //toplam tespit edildi
                lblAdet.Text = checklist.ToString() + "/" + faturalar.Count;
                // "0" and "1" show a message and close the form. Any other result goes on to the
                // buyer data checks.
                if (e + string.Empty == "hata")
                {
                    lblInfo.Text = "HATA! E Fatura";
                    lblInfo.ForeColor = System.Drawing.Color.Red;
                    pictureEdit1.Image = RalreMex.Common.Shared.Properties.Resources.PROCESS_WRONG;
                    btnPrint.Enabled = false;
                }
                else if (e + string.Empty == "0")
                {
                    XtraMessageBox.Show(fatura.CARDS.NAME + " Lütfen bu tarihden önceki kesilmeyen faturaları kesiniz.");
                    Close();
                }
                else
                    if (e + string.Empty == "1")
                {
                    XtraMessageBox.Show(fatura.CARDS.NAME + " Fatura Zaten Kesilmiş. Sayfayı yenileyiniz.");
                    Close();
                }
                else
                {


                    if (fatura.invoiceSerial is null || fatura.invoiceSerial.Trim() + string.Empty == string.Empty)
                    {
                        XtraMessageBox.Show(fatura.CARDS.NAME + " Fatura Seri Numarası Hatalı");
                        Close();
                    }

                    // Unlike the load lookup, TCN is used whenever VGN is blank.
                    var vknmu = string.IsNullOrWhiteSpace(fatura.CARDS.VGN) ? fatura.CARDS.TCN : fatura.CARDS.VGN;
                    vknmu = (vknmu ?? "").Replace(" ", "");
                    // Country, tax number and invoice address are required here. Missing data
                    // returns before the green status, and the flag it sets keeps sending off for
                    // the batch; the invoice still counts in checklist.
                    if (fatura.CARDS.ULKE == null || string.IsNullOrWhiteSpace(vknmu) || string.IsNullOrWhiteSpace(fatura.CARDS.FADRES))
                    {
                        XtraMessageBox.Show(fatura.CARDS.NAME + " :" +
                            "" +
                            "\n\n Vergi Dairesi , TCN/VGN ,Adres,Şehir,Ulke " +
                            "Bilgilerinizi giriniz.");
                        lblInfo.Text = "Müşteri Bilgileri Eksik";
                        lblInfo.ForeColor = System.Drawing.Color.Red;
                        pictureEdit1.Image = RalreMex.Common.Shared.Properties.Resources.PROCESS_WRONG;
                        eksikBilgi = true;
                        return;
                    }



                    // Only for electronic e-archive sending. A buyer without e-mail is switched to
                    // paper (earsivSentType 1) on the invoice itself, and the box is updated to
                    // match.
                    if (fatura.earsivSentType == 0 && fatura.sentType == 1)
                        if (string.IsNullOrWhiteSpace(fatura.CARDS.MAIL))
                        {
                            if (!isSkip)
                            {
                                lblInfo.Text = fatura.CARDS.NAME + ":" +
                                       "\n\nElektronik Gönderim için Alıcının E-Mail " +
                                       "adresi olmalıdır!. Kagıt Formatına Çevriliyor.";
                                isSkip = true;
                            }
                            fatura.earsivSentType = 1;
                            if (fatura.earsivSentType == 0)
                                txtSenaryo.Text = "Elektronik";
                            else if (fatura.earsivSentType == 1)
                                txtSenaryo.Text = "Matba";
                        }

                }
                // Every path that does not return, including the error and closing paths above,
                // ends with the green status.
                lblInfo.ForeColor = System.Drawing.Color.DarkGreen;

                pictureEdit1.Image = RalreMex.Common.Shared.Properties.Resources.PROCESS_RIGHT;


                // With 3 invoices the button is enabled only in the third call, and only if that
                // call's result is not "0" and no earlier invoice set eksikBilgi.
                if (e + string.Empty != "0" && checklist == faturalar.Count && !eksikBilgi)
                {
                    lblInfo.Text = "Kontrol Tamamlandı";
                    btnPrint.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork ", "object", this.Name);

            }

        }



        /// <summary>
        /// Does the same database checks as CheckDB for the invoice passed as the worker argument,
        /// on the worker thread. Here the published check also runs after a "0" result, so "1"
        /// replaces it.
        /// </summary>
        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                INVOICE fatura = (INVOICE)e.Argument;
                if (SingleSharedComplex.config.PROGRAMTYPE == 10) // earsiv 6 ay kontrol
                {
                    ADO_Muhasebe repx = new ADO_Muhasebe();


                    if (!KiviProfileManager.SelectedProfileConfig.PASTINVOICECANCEL)
                    {
                        if (repx.CheckFaturaIPublishedOLD(fatura) == 1)
                        {

                        }
                        else
                        {
                            e.Result = "0";
                        }
                    }



                    if (repx.CheckFaturaPublished(fatura) == 1)
                        e.Result = "1";


                }
                else
                {
                    var rep = new garleniaRepository();

                    if (!KiviProfileManager.SelectedProfileConfig.PASTINVOICECANCEL)
                    {
                        if (rep.CheckFaturaIPublishedOLD(fatura) == 1)
                        {

                        }
                        else
                        {
                            e.Result = "0";
                        }
                    }



                    if (rep.CheckFaturaPublished(fatura) == 1)
                        e.Result = "1";
                }
                // Packs the status string and the invoice together, because the completion handler
                // needs both and gets only e.Result.
                Tuple<string, INVOICE> t = new Tuple<string, INVOICE>(e.Result + string.Empty, fatura);

                e.Result = t;


            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork ", "object", this.Name);
            }


        }


        /// <summary>
        /// Unpacks the status and invoice from the worker result and handles them like
        /// RunWorkerTaskAsync. The buyer check here also requires a tax office and, for country 1,
        /// a province and district. Missing data closes the form instead of only flagging it.
        /// </summary>
        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                checklist++;
                Tuple<string, INVOICE> f = (Tuple<string, INVOICE>)e.Result;
                INVOICE fatura = f.Item2;
                if (f.Item1 == "hata")
                {
                    lblInfo.Text = "HATA! E Fatura";
                    lblInfo.ForeColor = System.Drawing.Color.Red;
                    pictureEdit1.Image = RalreMex.Common.Shared.Properties.Resources.PROCESS_WRONG;
                    btnPrint.Enabled = false;
                }
                else if (f.Item1 == "0")
                {
                    XtraMessageBox.Show(fatura.CARDS.NAME + " Lütfen bu tarihden önceki kesilmeyen faturaları kesiniz.");
                    Close();
                }
                else
                    if (f.Item1 == "1")
                {
                    XtraMessageBox.Show(fatura.CARDS.NAME + " Fatura Zaten Kesilmiş. Sayfayı yenileyiniz.");
                    Close();
                }
                else
                {


                    if (fatura.invoiceSerial is null || fatura.invoiceSerial.Trim() + string.Empty == string.Empty)
                    {
                        XtraMessageBox.Show(fatura.CARDS.NAME + " Fatura Seri Numarası Hatalı");
                        Close();
                    }

                    var vknmu = string.IsNullOrWhiteSpace(fatura.CARDS.VGN) ? fatura.CARDS.TCN : fatura.CARDS.VGN;

                    vknmu = vknmu.Replace(" ", "");
                    if (fatura.CARDS.ULKE == null || string.IsNullOrWhiteSpace(fatura.CARDS.VD) || string.IsNullOrWhiteSpace(vknmu) || (fatura.CARDS.ULKE == 1 && (fatura.CARDS.IL == null || fatura.CARDS.ILCE == null)) || string.IsNullOrWhiteSpace(fatura.CARDS.FADRES))
                    {
                        XtraMessageBox.Show(fatura.CARDS.NAME + ": Vergi Dairesi , TCN/VGN ,Adres,Şehir,Ulke Bilgilerinizi giriniz.");
                        Close();
                        return;
                    }




                    if (fatura.earsivSentType == 0 && fatura.sentType == 1)
                        if (string.IsNullOrWhiteSpace(fatura.CARDS.MAIL))
                        {

                            XtraMessageBox.Show("Elektronik Gönderim için Alıcının E-Mail " +
                                   "adresi olmalıdır!. Kagıt Formatına Çevriliyor.");

                            fatura.earsivSentType = 1;
                            if (fatura.earsivSentType == 0)
                                txtSenaryo.Text = "Elektronik";
                            else if (fatura.earsivSentType == 1)
                                txtSenaryo.Text = "Matba";
                        }

                }
                lblInfo.ForeColor = System.Drawing.Color.DarkGreen;

                pictureEdit1.Image = RalreMex.Common.Shared.Properties.Resources.PROCESS_RIGHT;
                if (f.Item1 != "0" && checklist == faturalar.Count)
                    btnPrint.Enabled = true;

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_RunWorkerCompleted", "object", this.Name);

            }

        }
        /// <summary>
        /// Counts invoices that were sent successfully or found already sent. When it matches
        /// faturalar.Count, the send loop closes the form with OK.
        /// </summary>
        int tamamlanan = 0;
        /// <summary>
        /// Passed unchanged to SendInvoice for each invoice.
        /// </summary>
        public int baskiTip = 0;
        /// <summary>
        /// Returns true only when the SMS service reports the message as sent. Missing settings, no
        /// phone number, an empty short link or any exception all give false without throwing.
        /// </summary>
        private async Task<bool> sendSMS(INVOICE fatura, UserDetails uDetail)
        {
            if (string.IsNullOrWhiteSpace(fatura.CARDS.CEP))
            {
                // Writes the landline number onto the card itself when there is no mobile number,
                // so later code on this card sees it as CEP.
                fatura.CARDS.CEP = fatura.CARDS?.TELEFON;
            }
            // InoviceSMS 0 turns SMS off. Values other than 1, 2 or 3 send only the short
            // greeting.
            if (SingleSharedComplex.config.SMSENTEGRATOR == null || SingleSharedComplex.config.InoviceSMS == null || SingleSharedComplex.config.InoviceSMS == 0 || string.IsNullOrWhiteSpace(fatura.CARDS?.CEP))
                return false;
            try
            {
                var msg = "Merhaba Faturaniz Hazirlanmistir.";
                if (SingleSharedComplex.config.InoviceSMS == 1)
                {
                    msg = "Merhaba Faturaniz Hazirlanmistir." + System.Environment.NewLine +
                " Fatura No : " + fatura.invoiceSerial + System.Environment.NewLine +
                " Tutar : " + fatura.TAXEXAMOUNT + " " + fatura.CURRENCIES?.CURRENCYNAME;

                }
                else if (SingleSharedComplex.config.InoviceSMS == 2)
                {
                    // Product and quantity come from the first invoice line only, and become empty
                    // text when there are no lines.
                    msg = "Merhaba Faturaniz Hazirlanmistir." + System.Environment.NewLine +
                " Fatura No : " + fatura.invoiceSerial + System.Environment.NewLine +
                " Urun : " + fatura.INVOICELINES?.FirstOrDefault()?.MAINSTOCK?.RNAME + System.Environment.NewLine +
                " Miktar : " + fatura.INVOICELINES?.FirstOrDefault()?.QUANTITY + System.Environment.NewLine +
                " Tutar : " + fatura.TAXEXAMOUNT + " " + fatura.CURRENCIES?.CURRENCYNAME;
                }
                else if (SingleSharedComplex.config.InoviceSMS == 3)
                {
                    // Turkish letters in the seller name are replaced by ASCII ones before the
                    // amount and currency are appended.
                    msg = uDetail.CompanyName.Replace("ı", "i").Replace("İ", "I").Replace("Ğ", "G").Replace("Ş", "S").Replace("Ü", "U").Replace("Ç", "C").Replace("Ö", "O").Replace("ğ", "g").Replace("ş", "s").Replace("ü", "u").Replace("ç", "c").Replace("ö", "o") + " Firmasından  " +
                fatura.TAXEXAMOUNT + " " + fatura.CURRENCIES?.CURRENCYNAME + " Tutarinda Faturaniz Bulunmaktadir." + System.Environment.NewLine;

                    // The viewer path is built from the seller's Vkn, the buyer's TCN if non-blank
                    // (otherwise VGN, spaces removed) and the invoice ETTN. It is shortened
                    // synchronously, and no SMS is sent if the short link comes back empty.
                    var shortLink = AsyncHelper.RunSync<string>(() => SingleSharedPrimal.getShortLink("https://fatura.portal.example/TheViewer/" + uDetail.Vkn + "/" + (!string.IsNullOrWhiteSpace(fatura.CARDS.TCN?.Replace(" ", "")) ? fatura.CARDS.TCN?.Replace(" ", "") : fatura.CARDS.VGN?.Replace(" ", "")) + "/" + fatura.invoiceETTN));
                    msg += shortLink;

                    if (string.IsNullOrWhiteSpace(shortLink))
                        return false;
                    shortLink = null;

                }

                List<SmsSendRequest> sr = new List<SmsSendRequest>();

                // One request per invoice, sent to the trimmed mobile number.
                sr.Add(new SmsSendRequest { Message = msg, Number = fatura.CARDS.CEP.Trim() });
                

                var res = await sc.SendSSMSsAsync(sr);
                

                // Success is judged only by the response text containing "Gonderildi". Anything
                // else falls through to return false.
                if (res.Result.Contains("Gonderildi"))
                {

                    res = null;
                    return true;
                }

                msg = null;
                sr = null;

            }
            catch (Exception ex)
            {
                logop.DataErors(ex.Message, "btnSMS_ItemClick", "object", this.Name);
            }

            
            return false;
        }

        /// <summary>
        /// Sends every invoice in order, adding one result row each. A cancel request stops the
        /// loop at the start of the next invoice. A missing series number, or any uncaught
        /// exception, ends the whole batch. Other failures record an error row and move on.
        /// </summary>
        private async void btnPrint_Click(object sender, EventArgs e)
        {

            sonucListesi = new List<resultClass>();

            gridControl1.DataSource = sonucListesi;
            try
            {
                lblCari.Text = string.Empty;
                btnPrint.Enabled = false;
                btnPrint.Text = "Faturalandırma Devam Ediyor";

                foreach (var fatura in faturalar)
                {
                    try
                    {
                        // cancelAll is set by FormClosing while an invoice is in progress. Both
                        // static flags are cleared here so a later instance is not blocked.
                        if (cancelAll)
                        {
                            XtraMessageBox.Show("-İşlem İptal Edildi-");
                            cancelMe = false;
                            cancelAll = false;
                            return;
                        }
                        // Set for each invoice and cleared in the finally block, so closing
                        // mid-invoice requests cancellation. Other instances' load also waits on
                        // it.
                        cancelMe = true;
                        var ress = new resultClass();
                        // The send type and scenario are stored as text, and
                        // CustomColumnDisplayText turns them back into labels.
                        ress.gonderimtip = fatura.sentType + string.Empty;
                        ress.senaryotip = fatura.invoiceScenario + string.Empty;
                        ress.durum = "OK";
                        pictureEdit1.Image = RalreMex.Common.Shared.Properties.Resources.PROCESS_PROCESSING;
                        // Only integrator 1 is handled in this loop.
                        if (SingleSharedComplex.config.EFATURAENTEGRATOR == 1)
                        {
                            coreEngine co = new coreEngine();

                            // Reserves the next number for the invoice's series prefix on the
                            // invoice date. A prefix P and a returned part N give invoiceSerial P
                            // followed by N.
                            var seri = await co.GetSerial(fatura.invoiceSerial, fatura.DATE);
                            if (string.IsNullOrWhiteSpace(seri))
                            {
                                ress.hata = "Seri Numarası Alınamadı!.";
                                ress.unvan = fatura.CARDS.NAME;
                                ress.durum = "HATA";
                                sonucListesi.Add(ress);

                                lblInfo.Text = "HATA! E Fatura";
                                lblInfo.ForeColor = System.Drawing.Color.Red;
                                pictureEdit1.Image = RalreMex.Common.Shared.Properties.Resources.PROCESS_WRONG;

                                // A missing number ends the whole batch here, and the dialog
                                // result is OK.
                                DialogResult = DialogResult.OK;
                                XtraMessageBox.Show("'" + fatura.invoiceSerial + "' Serisi Uygun değil.");
                                cancelAll = false;
                                return;
                            }
                            fatura.invoiceSerial = fatura.invoiceSerial + seri;

                            CARDS alici = fatura.CARDS;

                            Receiver reiverEDM = new Receiver
                            {
                                district = alici.FADRES,
                                City = alici.IL_TABLE?.IL,
                                Country = alici.COUNTRY.Country1,
                                Email = alici.MAIL,
                                Fax = alici.FAX,
                                SubCity = alici.ILCE_TABLE?.ILCE,
                                postalzone = alici.IL_TABLE?.PostalZone


                            };
                            // ProgramKind 12 also sends the buyer's card code as SSC.
                            if (SingleSharedComplex.config.ProgramKind == 12)
                            {
                                reiverEDM.SSC = alici.CODE;
                            }

                            //Name ve FirstName..Name caridedığı için alıcı şahıs ise FirstName ve FamilyName dan Name oluşturuyorum
                            var vknmu = string.IsNullOrWhiteSpace(fatura.CARDS.VGN) ? fatura.CARDS.TCN : fatura.CARDS.VGN;
                            vknmu = vknmu.Replace(" ", "");
                            // A 10-character number sends the card name as a company name. Any
                            // other length splits it as a person's name. For "Ali Veli Can", the
                            // first word becomes FirstName "Ali", the last word FamilyName "Can",
                            // and the middle part, after the first and last words are removed from
                            // the full name, becomes MiddleName "Veli".
                            if (vknmu.Length == 10)
                            {
                                reiverEDM.Name = alici.NAME;
                            }
                            else
                            {
                                //eğer boşluk varsa içindeki boşluklara göre Bunları isme al,ortaisim,soyisim olaraka ayrıp yerleştiriyorum;
                                var isim = alici.NAME.Split(' ');

                                var isim1 = String.Empty;
                                var soyisim1 = String.Empty;
                                string ortaisim1 = String.Empty;

                                // A one-word name shows a message and disables the button. The
                                // name parts stay empty and sending of this invoice continues.
                                if (!(isim.Length > 1))
                                {
                                    XtraMessageBox.Show("Alıcının Soy ismi YOK");
                                    btnPrint.Enabled = false;

                                }
                                else
                                {
                                    // Runs from the second word to the second-to-last word, so a
                                    // two-word name leaves the middle name empty.
                                    for (int i = 1; i <= isim.Length - 2; i++)
                                        if (ortaisim1 == (String.Empty))
                                            ortaisim1 = isim[i]; else
                                            ortaisim1 = ortaisim1 + " " + isim[i];
                                    isim1 = isim[0];
                                    soyisim1 = isim[isim.Length - 1];
                                    if (!String.IsNullOrWhiteSpace(ortaisim1))
                                        ortaisim1 = alici.NAME.Replace(isim1 + " ", "").Replace(" " + soyisim1, "");
                                }
                                reiverEDM.FirstName = isim1;
                                reiverEDM.MiddleName = ortaisim1;
                                reiverEDM.FamilyName = soyisim1;
                            }
                            reiverEDM.PkAddress = string.Empty;
                            reiverEDM.PhoneNumber = alici.TELEFON;
                            reiverEDM.TaxNumber = vknmu;
                            reiverEDM.TaxOffice = alici.VD;
                            reiverEDM.WebSite = string.Empty;
                            lblisim.Text = alici.NAME;

                            //Gönderen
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

                            //Name ve FirstName..Name caridedığı için alıcı şahıs ise FirstName ve FamilyName dan Name oluşturuyorum
                            if (uDetail.Vkn.Length == 10)
                            {
                                sellerEDM.Name = uDetail.CompanyName;
                            }
                            else
                            {
                                //eğer boşluk varsa içindeki boşluklara göre Bunları isme al,ortaisim,soyisim olaraka ayrıp yerleştiriyorum;
                                var isim = uDetail.CompanyName.Split(' ');

                                var isim1 = String.Empty;
                                var soyisim1 = String.Empty;
                                string ortaisim1 = String.Empty;

                                if (!(isim.Length > 1))
                                {
                                    ress.hata = "Alıcının Soy ismi YOK";
                                    ress.durum = "HATA";
                                    btnPrint.Enabled = false;

                                }
                                else
                                {
                                    for (int i = 1; i <= isim.Length - 2; i++)
                                        if (ortaisim1 == (String.Empty))
                                            ortaisim1 = isim[i];
                                        else
                                            ortaisim1 = ortaisim1 + " " + isim[i];
                                    isim1 = isim[0];
                                    soyisim1 = isim[isim.Length - 1];
                                    if (!String.IsNullOrWhiteSpace(ortaisim1))
                                        ortaisim1 = uDetail.CompanyName.Replace(isim1 + " ", "").Replace(" " + soyisim1, "");
                                }
                                sellerEDM.FirstName = isim1;
                                sellerEDM.MiddleName = ortaisim1;
                                sellerEDM.FamilyName = soyisim1;
                            }

                            //PK boş olarak gidecekse Mesela TCN li ve VGNLi birisine kesilince elektronikmi gidiyor kendileri kararlaştırıyorlar..Yani bizim gitmiyor
                            //ama VGN li olan zaten gider PK dogal olarak olusacaktır.
                            sellerEDM.PkAddress = string.Empty;
                            sellerEDM.PhoneNumber = uDetail.Phone;
                            sellerEDM.SubCity = uDetail.SubCity;
                            sellerEDM.TaxOffice = uDetail.TaxOffice;
                            sellerEDM.WebSite = uDetail.WebSite;

                            ress.unvan = alici.NAME;
                            ress.faturaNo = fatura.invoiceSerial;

                            string gonderimcontrolu = null;
                            // The header is looked up only for invoices that were saved as sent
                            // before (ISNEW false), or for program kind 12, and never for E-SMM. Only
                            // "not found" counts as "not sent yet"; any other lookup error leaves the
                            // invoice unsent with an error row.
                            if (fatura.ISNEW == false || SingleSharedComplex.config.ProgramKind == 12)
                            {
                                if (fatura.sentType != 4)
                                    try
                                    {
                                        gonderimcontrolu = await co.GetInvoiceHeader(fatura.invoiceETTN, coreEngine.downloadtype.ALL, coreEngine.direction.OUT) ?? throw new Exception("Entegratör yanıt vermedi.");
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
                            }

                            // An empty header means the invoice is not on the integrator yet. A
                            // non-empty header means it was sent before and is only recorded
                            // locally.
                            if (string.IsNullOrWhiteSpace(gonderimcontrolu))
                            {
                                if (SingleSharedComplex.config.ProgramKind != 12)
                                {
                                    // The header lookup above runs only when ISNEW is false.
                                    // Saving false before sending therefore makes any later run of
                                    // this invoice query the integrator first.
                                    if (fatura.ISNEW == null || fatura.ISNEW == true)
                                    {
                                        using (var repx = new garleniaRepository())
                                        {
                                            fatura.ISNEW = false;
                                            repx.UpdateInvoiceFinish(fatura);
                                        }
                                    }
                                }

                                // Item2 tells whether the integrator accepted the invoice. Item1
                                // carries either the error text or the "hata" marker for local
                                // processing.
                                var res = await co.SendInvoice(fatura, reiverEDM, sellerEDM, baskiTip);

                                if (res != null)
                                {

                                    if (res.Item2)
                                    {
                                        // Accepted but with "hata" is recorded as an error row and
                                        // is not counted as completed, although the row text says
                                        // it reached the tax authority.
                                        if (res.Item1 != "hata")
                                        {
                                            tamamlanan++;


                                            // SMS and external copy run one after the other off
                                            // the UI thread and are both awaited. The SMS result
                                            // is ignored, and ExternalDB handles its own errors.
                                            await Task.Run(() => sendSMS(fatura, uDetail));
                                            await Task.Run(() => ExternalDB(fatura));
                                            // Both labels show completed over total, for example
                                            // 2/5.
                                            lblAdet.Text = lblInfo.Text = tamamlanan + "/" + faturalar.Count;
                                        }
                                        else
                                        {
                                            ress.hata = "Fatura Gib e İşlendi fakat bu sistme işlenemedi.";
                                            ress.durum = "HATA";
                                        }
                                    }
                                    else
                                    {
                                        lblInfo.Text = "Gönderim HATASI!";
                                        lblInfo.ForeColor = System.Drawing.Color.Red;
                                        pictureEdit1.Image = RalreMex.Common.Shared.Properties.Resources.PROCESS_WRONG;
                                        ress.hata = "Fatura Gib E İşlenemedi HATA :  " + res.Item1;
                                        ress.durum = "HATA";
                                    }

                                }
                                else
                                {
                                    XtraMessageBox.Show("Fatura Gib E İşlenemedi HATA :  Geçmiş Olsun :D");
                                    ress.hata = "Fatura Gib E İşlenemedi";
                                    ress.durum = "HATA";
                                }

                            }
                            else
                            {
                                ress.hata = "Zaten İşlenmiş";
                                var rep = new garleniaRepository();
                                tamamlanan++;
                                // The header value becomes the invoice number, and the document
                                // number is that value with its first 3 characters removed. For
                                // "XYZ000123" the document number is "000123".
                                fatura.invoiceSerial = gonderimcontrolu ?? "";
                                fatura.PUBLISHED = 1;
                                fatura.DOCUMENTNUMBER = (gonderimcontrolu ?? "").Replace((gonderimcontrolu ?? "").Substring(0, 3), "");

                                // ProgramKind 12 does not write the completion back to the local
                                // database.
                                if (SingleSharedComplex.config.ProgramKind != 12)
                                    rep.UpdateInvoiceFinish(fatura);
                                await Task.Run(() => sendSMS(fatura, uDetail));
                                await Task.Run(() => ExternalDB(fatura));
                            }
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



                // Any shortfall, for example 3 of 5, shows "3Fatura İşlendi." and "2 Fatura
                // İşlenemedi." and leaves the form open with the result grid.
                if (tamamlanan == faturalar.Count)
                { }
                else
                {
                    XtraMessageBox.Show(tamamlanan + "Fatura İşlendi.\n" + (faturalar.Count - tamamlanan) + " Fatura İşlenemedi.");
                    btnPrint.Text = "Faturalandırmada Hatalar Mevcut!";
                }

                if (tamamlanan == faturalar.Count)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    cancelAll = false;
                }
            }
            catch (Exception ex)
            {
                // An unexpected error closes the dialog after logging and clears cancelAll.
                MessageBox.Show("Hata " + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnPrint_Click", "object", this.Name);
                btnPrint.Text = "HATA";
                lblInfo.Text = "HATA! ";
                lblInfo.ForeColor = System.Drawing.Color.Red;
                pictureEdit1.Image = RalreMex.Common.Shared.Properties.Resources.PROCESS_WRONG;
                Close();
                cancelAll = false;
            }
        }

      
       

        /// <summary>
        /// Copies a finished invoice to the Ralvaro accounting database when MuhasebeTipi is 7, and to
        /// Mikro when MIKRODB is set. Errors are shown and logged, and are never thrown to the send
        /// loop.
        /// </summary>
        private void ExternalDB(INVOICE v)
        {
            try
            {

                if (SingleSharedPrimal.MuhasebeTipi == 7)//Ralvaro
                {
                    RALVARO ralvaro = new RALVARO();

                    // Invoices with a bazaar may be posted against the bazaar's external card.
                    // Without a bazaar the invoice is posted alone with no card.
                    if (v.BazaarID != null)
                    {
                        using (var rep = new garleniaRepository())
                        {
                            CARDS externalcard = null;
                            // The bazaar is looked up in the shared list by ID, and its external
                            // card code, if set, is resolved through the repository.
                            var bazaar = SingleSharedComplex.bazaars.FirstOrDefault(y => y.ID == v.BazaarID);
                            if (!string.IsNullOrWhiteSpace(bazaar.ExternalDBCardCode))
                            {
                               externalcard = rep.GetCardCode(bazaar.ExternalDBCardCode);
                            }
                            ralvaro.insertORT_DISGELENBELGE(v, externalcard);

                            // The card slip is found by the invoice's order number and posted only
                            // when CheckVoucher returns 1.
                            CARDFICHES f = rep.GetCARDFICHESorderNo(v.ORDERNUMBER);//fiş no gonderiyoruz
                            if (f != null)
                            {
                                if(ralvaro.CheckVoucher(f,externalcard)==1)
                                {
                                    foreach (var item in f.CARDFICHELINES)
                                    {
                                        if (externalcard != null)
                                        {
                                            // Lines whose card differs from the bazaar's own card
                                            // are moved to the external card before posting.
                                            // Without an external card the lines are posted
                                            // unchanged.
                                            if (item.CARDS.CODE != SingleSharedComplex.bazaars.FirstOrDefault(y => y.ID == v.BazaarID)?.CARDS?.CODE)
                                            {
                                                item.CARDS = externalcard;
                                            }
                                        }
                                    }
                                    ralvaro.insertORT_DISGELENBELGE(f, externalcard);
                                }
                               
                            }
                        }
                    }
                    else
                    {
                        ralvaro.insertORT_DISGELENBELGE(v, null);
                    }
                }

                // Independent of the accounting type above. Runs whenever a Mikro database name is
                // configured.
                if(!string.IsNullOrWhiteSpace(SingleSharedComplex.config.MIKRODB))
                {
                    using (var rep=new garleniaRepository())
                    {
                        // The check uses the series plus the invoice year, and the document number
                        // with that year removed, as an integer. With series S, year Y and
                        // document number Y followed by 000123, it checks S+Y and 123. The invoice
                        // is inserted only if the check returns true.
                        if (rep.checkVoucherMikro(v.SERI+v.DATE.Value.Year.ToString() ,Convert.ToInt32(v.DOCUMENTNUMBER.Replace(v.DATE.Value.Year.ToString()??"", "")), v.CARDS.CODE))
                        {
                            if(v.BazaarID.HasValue)
                            {
                                CARDS externalcard = null;
                                var bazaar = SingleSharedComplex.bazaars.FirstOrDefault(y => y.ID == v.BazaarID);
                                if (!string.IsNullOrWhiteSpace(bazaar.ExternalDBCardCode))
                                {
                                    externalcard = rep.GetCardCode(bazaar.ExternalDBCardCode);
                                }
                                rep.InsertToMicroInvoice(v, externalcard);

                            }
                            else
                            {
                                rep.InsertToMicroInvoice(v, null);
                            }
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
        /// One row per invoice attempted in the send loop. Its property names match the grid
        /// columns' field names, and faturaNo appears only in the double-click text.
        /// </summary>
        private class resultClass
        {
            public string durum { get; set; }
            public string faturaNo { get; set; }
            public string unvan { get; set; }
            public string gonderimtip { get; set; }
            public string senaryotip { get; set; }
            public string hata { get; set; }
            /// <summary>
            /// Builds the multi-line text shown on a row double-click, one field per line in the
            /// order shown.
            /// </summary>
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Durum: ").Append(durum).Append(Environment.NewLine);
                sb.Append("Fatura No: ").Append(faturaNo).Append(Environment.NewLine);
                sb.Append("Alıcı Ünvan: ").Append(unvan).Append(Environment.NewLine);
                sb.Append("Gonderim Tipi: ").Append(gonderimtip).Append(Environment.NewLine);
                sb.Append("Senaryo Tipi: ").Append(senaryotip).Append(Environment.NewLine);
                sb.Append("Hata: ").Append(hata).Append(Environment.NewLine);
                return sb.ToString();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens a print preview of the result grid in its current filtered and sorted state.
            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// The stored values are numbers kept as text. For example, gonderimtip "1" shows as
        /// E-Arşiv and senaryotip "2" as TİCARİ. Numbers outside the listed cases keep their raw
        /// text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.DisplayText == string.Empty)
                return;

            if (e.Column == colGUID)
            {
                var sentType = Convert.ToInt32(e.Value);
                if (sentType == 0)
                    e.DisplayText = "E-Fatura";
                else if (sentType == 1)
                    e.DisplayText = "E-Arşiv";
                else if (sentType == 2)
                    e.DisplayText = "İnternetten Satış";
                else if (sentType == 3)
                    e.DisplayText = "Matba Koçanı";
                else if (sentType == 4)
                    e.DisplayText = "E-SMM";
            }
            else if (e.Column == gridColumn1)
            {
                var profile = Convert.ToInt32(e.Value);
                if (profile == 0)
                    e.DisplayText = "TEMEL";
                else if (profile == 1)
                    e.DisplayText = "E-Arşiv";
                else if (profile == 2)
                    e.DisplayText = "TİCARİ";
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

            // Negative handles belong to special rows such as the auto-filter row this view shows,
            // so they are not coloured.
            if (e.RowHandle < 0)
                return;

            // Only the status column is coloured: red for HATA and green-yellow for any other
            // value.
            if (e.Column.FieldName == "durum" && e.CellValue + string.Empty == "HATA")
                e.Appearance.BackColor = System.Drawing.Color.Red;
            else if (e.Column.FieldName == "durum" && e.CellValue + string.Empty != "HATA")
                e.Appearance.BackColor = System.Drawing.Color.GreenYellow;

        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens when no data row is focused.
            if (gridView1.FocusedRowHandle < 0)
                return;

            try
            {
                // Prefixes the result text with the shared e-invoice user name.
                XtraMessageBox.Show(SingleSharedComplex.EfUser.Username + "\n" + (resultClass)gridView1.GetFocusedRow());
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView1_DoubleClick", "object", this.Name);
            }
        }

        /// <summary>
        /// Always sets an OK result. If an invoice is being sent, it asks the send loop to stop at
        /// the next invoice and cancels the token used by the load checks.
        /// </summary>
        private void EntegratorInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult = DialogResult.OK;
            if (cancelMe)
                cancelAll = true;
            source.Cancel();
        }


        /// <summary>
        /// Static, so shared by every instance. It is true while a send iteration is running, and a
        /// new instance's load waits until it is false.
        /// </summary>
        public static bool cancelMe;
        /// <summary>
        /// Static, and read at the start of each send iteration. The send loop or an error clears
        /// it.
        /// </summary>
        public static bool cancelAll;

        private void EntegratorInfoInvoice_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// One token per form, cancelled when the form closes and never replaced. After closing,
        /// the queued database checks and RunWorkerTaskAsync stop.
        /// </summary>
        private CancellationTokenSource source = new CancellationTokenSource();
    }
}
