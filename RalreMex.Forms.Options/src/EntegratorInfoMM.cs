/*
 * Checks a batch of VOUCHER records and then sends them one at a time through coreEngine, showing
 * each outcome in a grid. On load it shows the credit balance. For each voucher it then runs
 * CheckDB on a worker thread and passes the result to RunWorkerTaskAsync on the UI thread, which
 * counts checks in checklist and enables the send button only after the last voucher passes with
 * no missing customer data. btnPrint_Click then gets a serial for each voucher, builds buyer and
 * seller Receiver objects and asks whether the document was already sent; it either sends it or
 * stores the existing number, adding a resultClass row and counting successes in tamamlanan.
 * Closing the form cancels source so pending checks stop updating the form.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model.Model;
using RalreMex.Data.eDOCUMENT;

namespace RalreMex.Forms.Options
{
	public partial class EntegratorInfoMM : XtraForm
	{
		/// <summary>
		/// The batch to check and send; the caller sets it before the form loads, and every counter
		/// here is compared with its Count, so a null list throws inside Load and ends in its catch
		/// block.
		/// </summary>
		public List<VOUCHER> Despatchos { get; set; }
		/// <summary>
		/// Rows of the result grid; btnPrint_Click creates it, binds it as the grid's data source
		/// and refreshes the view after each add.
		/// </summary>
		List<resultClass> sonucListesi;
		/// <summary>
		/// Vouchers checked so far during load; when it reaches Despatchos.Count the last check has
		/// run.
		/// </summary>
		private int checklist = 0;
		/// <summary>
		/// Never reset within this form instance, so it stays true once any voucher sets it.
		/// </summary>
		private bool eksikBilgi = false;
		logOperator logop = new logOperator();

		/// <summary>
		/// Vouchers that ended as done in btnPrint_Click, either sent now or found already sent;
		/// when it equals Despatchos.Count the form closes with OK.
		/// </summary>
		private int tamamlanan = 0;
		public int baskiTip = 0;
		/// <summary>
		/// Cancelled in FormClosing; Load passes its token to Task.Run and RunWorkerTaskAsync
		/// checks it, so checks stop touching the form once closing begins.
		/// </summary>
		private CancellationTokenSource source;
		public EntegratorInfoMM()
		{
			InitializeComponent();
			// Created once per form, so after cancellation the token stays cancelled for the rest
			// of this instance.
			source = new CancellationTokenSource();
		}

		/// <summary>
		/// The credit query and each voucher check are awaited in turn, so each voucher is fully
		/// handled before the next starts and checklist grows in Despatchos order; an exception
		/// from any await ends up in the catch below.
		/// </summary>
		private async void EntegratorInfo_Load(object sender, EventArgs e)
		{
			try
			{
				// Without a loaded config nothing is checked and the send button stays disabled as
				// the designer leaves it.
				if (SingleSharedComplex.config != null)
				{
					txtUserName.Text = SingleSharedComplex.config.EFATURAUSERNAME;
					lblInfo.Text = "Bağlantı Kuruluyor";
					btnPrint.Enabled = false;
					// Example with three vouchers: the label starts at "0/3" and
					// RunWorkerTaskAsync moves it to "1/3", "2/3" and "3/3".
					lblAdet.Text = "0/" + Despatchos.Count.ToString();

					coreEngine co = new coreEngine();
					int res = 0;

					// Zero or a negative balance counts as no credit; the button is disabled here,
					// but the loop below still runs and its last check can still enable it.
					res = await co.GetCredit3();

					if (res <= 0)
					{
						btnPrint.Enabled = false;

						this.groupControl1.Text = lblInfo.Text = " Kontör Yükleyiniz.";
					}
					else
					{
						// "N0" formats with group separators and no decimals in the current
						// culture, e.g. 12500 becomes "12,500" under an English culture.
						this.groupControl1.Text = lblInfo.Text = " Kalan Kontör " + res.ToString("N0");
					}


					foreach (VOUCHER fatura in Despatchos)
					{
						lblCari.Text = string.Empty;
						lblisim.Text = fatura.CARDS.NAME;
						btnPrint.Enabled = false;

						// If source is already cancelled, Task.Run returns a cancelled task
						// without calling CheckDB, and awaiting it throws, so the loop ends in the
						// catch block.
						var token = source.Token;
						// CheckDB runs on a thread-pool thread; the await resumes on the UI
						// thread, which is why RunWorkerTaskAsync can update controls directly.
						string checkResult = await Task.Run(() => CheckDB(fatura), token);
						RunWorkerTaskAsync(checkResult, fatura);
					}
				}
			}
			catch (Exception ex)
			{
				lblInfo.Text = "HATA! E Fatura";
				lblInfo.ForeColor = System.Drawing.Color.Red;
				pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
				btnPrint.Enabled = false;
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "EntegratorInfo_Load ", "object", this.Name);

			}
		}

		/// <summary>
		/// Returns "0" when past-invoice cancel is off and the older-voucher check does not return
		/// 1, "1" when the voucher is already published, and an empty string otherwise. The
		/// published test runs last and so wins: old check 0 and published 1 gives "1". A new
		/// repository is made for each call.
		/// </summary>
		private string CheckDB(VOUCHER fatura)
		{
			string result = string.Empty;
			garleniaRepository hr = new garleniaRepository();
			if (!KiviProfileManager.SelectedProfileConfig.PASTINVOICECANCEL)
			{
				if (hr.CheckVoucherIPublishedOLD(fatura) != 1) { result = "0"; }
			}

			if (hr.CheckVoucherPublished(fatura) == 1) { result = "1"; }

			return result;
		}

		public void RunWorkerTaskAsync(string e, VOUCHER fatura)
		{
			try
			{
				// Once FormClosing has cancelled source, results that arrive later are dropped
				// instead of updating the form.
				if (source.IsCancellationRequested)
				{
					return;
				}
				lblInfo.Text = "Kontrol Ediliyor";
				lblInfo.ForeColor = System.Drawing.Color.Black;
				pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_PROCESSING;
				// Appending string.Empty turns a null result into "", so the comparisons below
				// never see null.
				var result = new Tuple<string, VOUCHER>(e + string.Empty, fatura);



				// Counted before the outcome is known, so a voucher that fails a check still
				// counts toward Despatchos.Count.
				this.checklist++;
				lblAdet.Text = this.checklist.ToString() + "/" + Despatchos.Count.ToString();

				if (result.Item1 == "hata")
				{
					lblInfo.Text = "HATA! E Fatura";
					lblInfo.ForeColor = System.Drawing.Color.Red;
					pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
					btnPrint.Enabled = false;
				}
				else if (result.Item1 == "0")
				{
					// "0" means a receipt dated before this one is still unissued; closing the
					// form also cancels source, which stops the remaining checks in Load.
					DevExpress.XtraEditors.XtraMessageBox.Show(fatura.CARDS.NAME + " Lütfen bu tarihden önceki kesilmeyen mustahsil makbuzlarını kesiniz.");
					this.Close();
				}
				else
				{
					if (e + string.Empty == "1")
					{
						// "1" means the receipt is already published in the database, so the batch
						// is stopped the same way.
						DevExpress.XtraEditors.XtraMessageBox.Show(fatura.CARDS.NAME + " Mustahsil Makbuzu Zaten Kesilmiş. Sayfayı yenileyiniz.");
						this.Close();
					}
					else
					{
						// The series must be non-blank and exactly three characters long: "ABC"
						// passes, while "AB" or null fails.
						if (string.IsNullOrWhiteSpace(fatura.SERI) || fatura.SERI.Length != 3)
						{
							DevExpress.XtraEditors.XtraMessageBox.Show(fatura.CARDS.NAME + " Mustahsil Makbuzu Serisi Hatalı");
							this.Close();
						}

						// The tax number falls back to TCN when VGN is blank, and all spaces are
						// removed, e.g. "123 456 7890" becomes "1234567890"; a null TCN becomes ""
						// and fails the test below.
						string veknumber = string.IsNullOrWhiteSpace(fatura.CARDS.VGN) ? fatura.CARDS.TCN : fatura.CARDS.VGN;
						veknumber = (veknumber ?? string.Empty).Replace(" ", "");
						// Any one missing field stops this voucher here, but the form stays open
						// so the user can read the red status.
						if ((fatura.CARDS.ULKE == null) || string.IsNullOrWhiteSpace(veknumber) || (fatura.CARDS.IL == null) ||
						   (fatura.CARDS.ILCE == null) || string.IsNullOrWhiteSpace(fatura.CARDS.FADRES))
						{
							DevExpress.XtraEditors.XtraMessageBox.Show(fatura.CARDS.NAME + " :\n\n Vergi Dairesi , TCN/VGN ,Adres,Şehir,Ulke Bilgilerinizi giriniz.");
							lblInfo.Text = "Müşteri Bilgileri Eksik";
							lblInfo.ForeColor = System.Drawing.Color.Red;
							pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
							// Returning here keeps the send button disabled for the whole batch,
							// because the flag set here stops the enabling step below for every receipt.
							eksikBilgi = true;
							return;
						}
					}
				}

				// Each voucher that passes shows the green state even before the whole batch is
				// done.
				lblInfo.ForeColor = System.Drawing.Color.DarkGreen;
				pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_RIGHT;
				// Only the last voucher's call can enable the button: with three vouchers, calls
				// one and two leave it disabled, and call three enables it if its result is not
				// "0" and no voucher set eksikBilgi.
				if (e + string.Empty != "0" && this.checklist == this.Despatchos.Count && !eksikBilgi)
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
		/// Handler for backgroundWorkerLoad, wired in the designer. It expects a VOUCHER as its
		/// argument, runs the same two published checks as CheckDB, then replaces e.Result with a
		/// tuple of the code and the voucher; e.Result starts null, so a voucher that trips neither
		/// check gives an empty code.
		/// </summary>
		private void backgroundWorkerLoad_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				VOUCHER cevap = (VOUCHER)e.Argument;

				garleniaRepository hr = new garleniaRepository();
				if (!KiviProfileManager.SelectedProfileConfig.PASTINVOICECANCEL)
				{
					if (hr.CheckVoucherIPublishedOLD(cevap) != 1) { e.Result = "0"; }
				}

				if (hr.CheckVoucherPublished(cevap) == 1) { e.Result = "1"; }

				var sonuc = new Tuple<string, VOUCHER>(e.Result + string.Empty, cevap);
				e.Result = sonuc;

			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork ", "object", this.Name);
			}
		}

		/// <summary>
		/// Completion handler for backgroundWorkerLoad, run on the UI thread. It counts the voucher
		/// in checklist and stops the batch with a message and Close on a "0" code, a blank series
		/// or document number, or missing customer data. It enables the send button once the count
		/// reaches Despatchos.Count.
		/// </summary>
		private void backgroundWorkerLoad_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			try
			{
				this.checklist++;
				var sonuc = (Tuple<string, INVOICE>)e.Result;
				INVOICE fatura = sonuc.Item2;

				if (sonuc.Item1 == "hata")
				{
					lblInfo.Text = "HATA! E Fatura";
					lblInfo.ForeColor = System.Drawing.Color.Red;
					pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
					btnPrint.Enabled = false;
				}
				else if (sonuc.Item1 == "0")
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(fatura.CARDS.NAME + " Lütfen bu tarihden önceki kesilmeyen irsaliyeleri kesiniz.");
					this.Close();
				}
				else
				{
					if (e + string.Empty == "1")
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(fatura.CARDS.NAME + " İrsaliye Zaten Kesilmiş. Sayfayı yenileyiniz.");
						this.Close();
					}
					else
					{
						if (string.IsNullOrWhiteSpace(fatura.DOCUMENTNUMBER) || string.IsNullOrWhiteSpace(fatura.SERI))
						{
							DevExpress.XtraEditors.XtraMessageBox.Show(fatura.CARDS.NAME + " İrsaliye Seri/Sıra Numarası Hatalı");
							this.Close();
						}

						string veknumber = string.IsNullOrWhiteSpace(fatura.CARDS.VGN) ? fatura.CARDS.TCN : fatura.CARDS.VGN;
						veknumber = veknumber.Replace(" ", "");
						// Unlike RunWorkerTaskAsync, this test also requires the tax office VD and
						// closes the form at once instead of setting eksikBilgi.
						if (((fatura.CARDS.ULKE == null) || string.IsNullOrWhiteSpace(fatura.CARDS.VD)) || string.IsNullOrWhiteSpace(veknumber) ||
							(fatura.CARDS.IL == null) || (fatura.CARDS.ILCE == null) || string.IsNullOrWhiteSpace(fatura.CARDS.FADRES))
						{
							DevExpress.XtraEditors.XtraMessageBox.Show(fatura.CARDS.NAME + ": Vergi Dairesi , TCN/VGN ,Adres,Şehir,Ulke Bilgilerinizi giriniz.");
							this.Close();
							return;
						}
					}
				}

				lblInfo.ForeColor = System.Drawing.Color.DarkGreen;
				pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_RIGHT;
				if (e.Result + string.Empty != "0" && this.checklist == this.Despatchos.Count) btnPrint.Enabled = true;

			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_RunWorkerCompleted", "object", this.Name);
			}
		}


		/// <summary>
		/// Sends the checked vouchers one at a time, awaiting each remote call before the next, so
		/// rows appear in Despatchos order. The button is disabled first so a second click cannot
		/// start another pass over the same list.
		/// </summary>
		private async void btnPrint_Click(object sender, EventArgs e)
		{
			// A fresh list bound before sending; afterwards the grid is refreshed after each add
			// instead of being rebound.
			sonucListesi = new List<resultClass>();
			gridControl1.DataSource = sonucListesi;
            try
            {
                lblCari.Text = string.Empty;
                btnPrint.Enabled = false;
                btnPrint.Text = "Faturalandırma Devam Ediyor";

                foreach (VOUCHER fatura in Despatchos)
                {
                    resultClass ress = new resultClass();
                    ress.gonderimtip = "";
                    ress.senaryotip = "";
                    ress.durum = "OK";

                    pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_PROCESSING;
                    // Only integrator setting 1 is handled; for any other value the loop adds no
                    // rows and counts nothing, so the summary reports every voucher as not
                    // processed.
                    if (SingleSharedComplex.config.EFATURAENTEGRATOR == 1)
                    {
                        coreEngine co = new coreEngine();

                        // The serial depends on series and date; a blank answer adds one error row
                        // and returns from the whole batch, leaving later vouchers unsent.
                        string seri = await co.GetSerial(fatura.SERI, fatura.DATE);
                        if (String.IsNullOrWhiteSpace(seri))
                        {
                            ress.hata = "Seri Numarası Alınamadı!.";
                            ress.unvan = fatura.CARDS.NAME;
                            ress.durum = "HATA";
                            sonucListesi.Add(ress);
                            lblInfo.Text = "HATA! E Fatura";
                            lblInfo.ForeColor = System.Drawing.Color.Red;
                            pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
                            // If the form was opened with ShowDialog, setting DialogResult also
                            // closes it.
                            DialogResult = DialogResult.OK;
                            return;
                        }

                        // The serial becomes DOCUMENTNUMBER on the in-memory voucher before
                        // sending, and also feeds faturaNo below.
                        fatura.DOCUMENTNUMBER = seri;
                        CARDS alici = fatura.CARDS;

                        #region Alici Bilgileri

                        // IL_TABLE, COUNTRY and ILCE_TABLE are read directly; a null there throws
                        // into the outer catch, which closes the form.
                        Receiver reiverEDM = new Receiver()
                        {
                            district = alici.FADRES,
                            City = alici.IL_TABLE.IL,
                            Country = alici.COUNTRY.Country1,
                            Email = alici.MAIL,
                            Fax = alici.FAX,
                            SubCity = alici.ILCE_TABLE.ILCE,
                            postalzone = alici.IL_TABLE.PostalZone

                        };

                        string veknumber = string.IsNullOrWhiteSpace(fatura.CARDS.VGN) ? fatura.CARDS.TCN : fatura.CARDS.VGN;
                        veknumber = (veknumber ?? string.Empty).Replace(" ", "");
                        // A 10-character tax number keeps the buyer's name whole; any other length
                        // splits it into first, middle and family names.
                        if (veknumber.Length == 10)
                        {
                            reiverEDM.Name = alici.NAME;
                        }
                        else
                        {
                            // Example: "Ali Veli Can Yılmaz" gives four words; the loop joins
                            // words 1 to 2 into "Veli Can", first is "Ali", family is "Yılmaz",
                            // and the middle is then rebuilt by stripping "Ali " and " Yılmaz"
                            // from the full name, which keeps its original spacing.
                            string[] isim = alici.NAME.Split(' ');
                            string isim1 = string.Empty;
                            string soyisim1 = string.Empty;
                            string ortaisim1 = string.Empty;
                            if (isim.Length > 1)
                            {
                                for (int i = 1; i <= (isim.Length - 2); i++)
                                {
                                    if (ortaisim1 == string.Empty) ortaisim1 = isim[i];
                                    else
                                        ortaisim1 = ortaisim1 + " " + isim[i];
                                }
                                isim1 = isim[0];
                                soyisim1 = isim[isim.Length - 1];
                                if (!string.IsNullOrWhiteSpace(ortaisim1))
                                    ortaisim1 = alici.NAME.Replace(isim1 + " ", "").Replace(" " + soyisim1, "");
                            }
                            else
                            {
                                // A one-word name shows a warning and disables the button but does
                                // not skip the voucher; FirstName and FamilyName stay empty and
                                // sending goes on.
                                DevExpress.XtraEditors.XtraMessageBox.Show("Alıcının Soy ismi YOK");
                                btnPrint.Enabled = false;
                            }
                            reiverEDM.FirstName = isim1;
                            reiverEDM.MiddleName = ortaisim1;
                            reiverEDM.FamilyName = soyisim1;
                        }
                        reiverEDM.PkAddress = string.Empty;
                        reiverEDM.PhoneNumber = alici.TELEFON;
                        reiverEDM.TaxNumber = veknumber;
                        reiverEDM.TaxOffice = alici.VD;
                        reiverEDM.WebSite = string.Empty;
                        lblisim.Text = alici.NAME;

                        #endregion

                        #region Satıcı Bilgileri

                        // Seller details are fetched again for every voucher.
                        UserDetails uDetail = await co.GetUserDetails();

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
                        // The seller name follows the same 10-character rule and split as the
                        // buyer; here a one-word name also marks the row as HATA, yet the send
                        // still goes ahead.
                        if ((uDetail.Vkn).Length == 10)
                        {
                            sellerEDM.Name = uDetail.CompanyName;
                        }
                        else
                        {
                            string[] isim = uDetail.CompanyName.Split(' ');
                            string isim1 = string.Empty;
                            string soyisim1 = string.Empty;
                            string ortaisim1 = string.Empty;
                            if (isim.Length > 1)
                            {
                                for (int i = 1; i <= (isim.Length - 2); i++)
                                {
                                    if (ortaisim1 == string.Empty) ortaisim1 = isim[i];
                                    else ortaisim1 = ortaisim1 + " " + isim[i];
                                }
                                isim1 = isim[0];
                                soyisim1 = isim[isim.Length - 1];
                                if (!string.IsNullOrWhiteSpace(ortaisim1))
                                    ortaisim1 = uDetail.CompanyName.Replace(isim1 + " ", "").Replace(" " + soyisim1, "");
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Alıcının Soy ismi YOK");
                                ress.durum = "HATA";
                                btnPrint.Enabled = false;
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

                        #endregion

                        ress.unvan = alici.NAME;
                        // Shown only in the row's ToString text, since the grid has no faturaNo
                        // column.
                        ress.faturaNo = fatura.SERI + fatura.DOCUMENTNUMBER;

                        // A lookup by TxGUID decides whether the receipt was already sent. If the
                        // lookup finds nothing, it is treated as not sent, and a send is attempted;
                        // any other lookup error leaves it unsent with an error row.
                        object gonderimcontrolu = null;
                        try
                        {
                            gonderimcontrolu = await co.GetCreditNoteHeader(fatura.TxGUID.ToString() ?? "", coreEngine.downloadtype.IDENTIFIER, coreEngine.direction.SEND) ?? throw new Exception("Entegratör yanıt vermedi.");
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

                        // Null means the lookup found nothing, so the voucher is sent now;
                        // otherwise gonderimcontrolu holds the already-issued document number.
                        if (gonderimcontrolu == null)
                        {
                            // Going by the messages below, Item2 true means the document was
                            // accepted, and Item1 "hata" then means only the local update failed;
                            // when Item2 is false, Item1 holds the error text.
                            var res = await co.SendCreditNote(fatura, reiverEDM, sellerEDM);
                            if (res != null)
                            {
                                if (res.Item2)
                                {
                                    if (res.Item1 != "hata")
                                    {
                                        // Only a full success counts toward tamamlanan; both
                                        // labels then show progress such as "2/5".
                                        this.tamamlanan++;
                                        lblAdet.Text = lblInfo.Text = this.tamamlanan.ToString() + "/" + this.Despatchos.Count.ToString();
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
                                    pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
                                    ress.hata = "Fatura Gib E İşlenemedi HATA :  " + res.Item1;
                                    ress.durum = "HATA";
                                }
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Fatura Gib E İşlenemedi HATA :  Geçmiş Olsun :D");
                                ress.hata = "Fatura Gib E İşlenemedi";
                                ress.durum = "HATA";
                            }
                        }
                        else
                        {
                            garleniaRepository rp = new garleniaRepository();

                            ress.hata = "Zaten İşlenmiş";
                            this.tamamlanan++;
                            fatura.PUBLISHED = 1;
                            // The returned number is split into a three-character series and the
                            // rest, e.g. "ABC000000123" gives SERI "ABC" and DOCUMENTNUMBER
                            // "000000123", then saved as published. A value shorter than three
                            // characters makes Substring throw into the outer catch.
                            fatura.DOCUMENTNUMBER = (gonderimcontrolu + "").Replace((gonderimcontrolu + "").Substring(0, 3), "");
                            fatura.SERI = (gonderimcontrolu + "").Substring(0, 3);
                            rp.UpdateVoucherFinish(fatura);
                        }

                        // Each voucher that gets this far adds exactly one row, whether it
                        // succeeded or failed.
                        sonucListesi.Add(ress);
                        gridView1.RefreshData();
                        gonderimcontrolu = null;
                    }
                }

                // Example: with five vouchers and three done, the message reports 3 processed and
                // 2 not.
                if (this.tamamlanan == this.Despatchos.Count)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Bütün İrsaliyeler İşlendi");
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.tamamlanan.ToString() + "İrsaliye İşlendi.\n" + (this.Despatchos.Count - this.tamamlanan).ToString() + " İrsaliye İşlenemedi.");
                }

                // The form closes only when every voucher was counted; otherwise it stays open on
                // the result grid with the send button still disabled.
                if (this.tamamlanan == this.Despatchos.Count)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any unexpected exception, such as a null reference while building a Receiver,
                // ends the whole batch: later vouchers are not tried and the form closes.
                MessageBox.Show("Hata " + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnPrint_Click", "object", this.Name);
                btnPrint.Text = "HATA";
				lblInfo.Text = "HATA! ";
				lblInfo.ForeColor = System.Drawing.Color.Red;
				pictureEdit1.Image = Common.Shared.Properties.Resources.PROCESS_WRONG;
                this.Close();
            }
        }

		/// <summary>
		/// Row model for the result grid; durum, unvan, gonderimtip, senaryotip and hata match the
		/// designer's column field names, so renaming a property empties its column.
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
			/// Multi-line text for the double-click detail box, including faturaNo, which has no
			/// grid column.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.Append("Durum: ").Append(durum).Append(Environment.NewLine)
				.Append("Fatura No: ").Append(faturaNo).Append(Environment.NewLine)
				.Append("Alıcı Ünvan: ").Append(unvan).Append(Environment.NewLine)
				.Append("Gonderim Tipi: ").Append(gonderimtip).Append(Environment.NewLine)
				.Append("Senaryo Tipi: ").Append(senaryotip).Append(Environment.NewLine)
				.Append("Hata: ").Append(hata).Append(Environment.NewLine);

				return sb.ToString();
			}
		}

		/// <summary>
		/// The Rapor button opens a ribbon print preview of the result grid.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			this.gridView1.ShowRibbonPrintPreview();
		}

		private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
		}

		/// <summary>
		/// Colors only the durum column: "HATA" red and any other value, such as "OK",
		/// yellow-green; negative handles such as the auto-filter row are skipped.
		/// </summary>
		private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			if (e.RowHandle < 0) return;
			if (e.Column.FieldName == "durum" && e.CellValue + string.Empty == "HATA") e.Appearance.BackColor = System.Drawing.Color.Red;
			else if (e.Column.FieldName == "durum" && e.CellValue + string.Empty != "HATA") e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
		}

		private void gridView1_DoubleClick(object sender, EventArgs e)
		{
			// A negative handle means no data row is focused, as on the auto-filter row, so
			// nothing is shown.
			if (gridView1.FocusedRowHandle < 0) return;
			try
			{
				// The cast relies on the grid being bound to sonucListesi; a failure is logged
				// instead of shown.
				XtraMessageBox.Show(((resultClass)this.gridView1.GetFocusedRow()).ToString());
			}
			catch (Exception ec)
			{
				Logger.AddLog(ec);
				logop.DataErors(ec.Message + "\n" + ec.StackTrace, "gridView1_DoubleClick", "object", this.Name);
			}
		}

		/// <summary>
		/// Runs however the form closes, including the Close calls in the check and send paths.
		/// </summary>
		private void EntegratorInfo_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Forces OK as the form's result on every close, whether the batch finished or not.
			this.DialogResult = DialogResult.OK;
			// After this, RunWorkerTaskAsync returns early and any later Task.Run in Load starts
			// already cancelled.
			this.source.Cancel();
		}
	}
}
