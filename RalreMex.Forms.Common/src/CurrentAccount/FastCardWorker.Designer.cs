using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Design;
using RalreMex.Forms.Order;
using RalreMex.Forms.Reports;

namespace RalreMex.Forms.Common.CurrentAccount
{
	public partial class FastCardWorker : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private void print(object result)
		{
			this.rp.Dispose();
			this.rp = new garleniaRepository();
			if (result is VOUCHER)
			{
				try
				{
					if (result != null)
					{
						List<irsaliyeClass> waybillLines = new List<irsaliyeClass>();
						VOUCHER voucher = (VOUCHER)result;
						CARDS card = this.rp.GetCard(voucher.CARDS.ID);
						string taxNumber = string.Empty;
						if (card.VGN == string.Empty)
						{
							taxNumber = card.TCN;
						}
						else
						{
							taxNumber = card.VGN;
						}
						if (voucher != null)
						{
							List<VOUCHERLINES> voucherLines = voucher.VOUCHERLINES.ToList<VOUCHERLINES>();
							string dangerCodes = "T.M.K. :";
							string paymentType = "";
							int? paymenttype = voucher.PAYMENTTYPE;
							if (paymenttype != null)
							{
								switch (paymenttype.GetValueOrDefault())
								{
								case 0:
									paymentType = "PEŞİN";
									break;
								case 1:
									paymentType = "KREDİ KARTI";
									break;
								case 2:
									paymentType = "HAVELE & EFT";
									break;
								case 3:
									paymentType = "PAZAR YERİ";
									break;
								case 4:
									paymentType = "E - TİCARET";
									break;
								case 5:
									paymentType = "ELDEN TAKSİT";
									break;
								}
							}
							foreach (VOUCHERLINES voucherlines in voucherLines)
							{
								int incoming = 0;
								int outgoing = 0;
								string serial = string.Empty;
								if (voucherlines.SERINO != null && voucherlines.BARKODID != null)
								{
									serial = voucherlines.SERINO;
								}
								GAZTYPE gastype = this.rp.GetGazType(voucherlines.MAINSTOKID.Value);
								if (gastype != null && !dangerCodes.Contains(gastype.DANGERCODES.DANGERCODE))
								{
									dangerCodes = dangerCodes + " " + gastype.DANGERCODES.DANGERCODE;
								}
								string city = string.Empty;
								if (card.IL_TABLE != null)
								{
									city = card.IL_TABLE.IL;
								}
								string district = string.Empty;
								if (card.ILCE_TABLE != null)
								{
									district = card.ILCE_TABLE.ILCE;
								}
								DateTime documentDate = Convert.ToDateTime(voucher.DATE.Value.ToShortDateString() + " " + voucher.TIME.ToString());
								if (voucherlines.SERINO != null && voucherlines.BARKODID != null)
								{
									int? io = voucherlines.IO;
									int incomingCode = 1;
									if (io.GetValueOrDefault() == incomingCode && io != null)
									{
										outgoing = 0;
										incoming = 1;
									}
									else
									{
										incoming = 0;
										outgoing = 1;
									}
								}
								waybillLines.Add(new irsaliyeClass(card.NAME + string.Empty, card.FADRES, city, district, card.VD, taxNumber, documentDate, documentDate, voucherlines.MAINSTOCK.RCODE + string.Empty, voucherlines.MAINSTOCK.RNAME + "  " + serial, (double)voucherlines.QUANTITY.Value, string.Empty, string.Empty, dangerCodes, incoming, outgoing, (double)voucherlines.PRICE.Value, voucherlines.MAINSTOCK.UNITS.UNIT, (double)voucherlines.LINEEXTENSIONAMOUNT.Value, voucherlines.VOUCHER.SERI, voucherlines.VOUCHER.DOCUMENTNUMBER, card.TELEFON, paymentType, (double)voucherlines.DISCOUNTAMOUNT.Value, voucherlines.VOUCHER.EXPLANATION));
							}
							if (waybillLines != null)
							{
								foreach (irsaliyeClass line in waybillLines)
								{
									if (dangerCodes != "T.M.K. :")
									{
										line.dangercodes = dangerCodes;
									}
								}
							}
							irsaliyeTasarim rapor = new irsaliyeTasarim
							{
								DataSource = waybillLines
							};
							rapor.objectDataSource1.DataSource = waybillLines;
							new raporTasarim
							{
								raporType = "irsaliye",
								rapor = rapor
							}.ShowDialog();
							return;
						}
					}
					else
					{
						XtraMessageBox.Show("Seçim Yapınız!");
					}
					return;
				}
				catch (Exception ex)
				{
					XtraMessageBox.Show("İrsaliye Oluşturulamadı ! \n\n" + ex.Message);
					Logger.AddLog(ex);
					this.logop.DataErors(ex.Message + "\n" + ex.StackTrace, "printlist", "object", base.Name);
					return;
				}
			}
			if (result is INVOICE)
			{
				try
				{
					if (result != null)
					{
						List<faturaClass> fatura = new List<faturaClass>();
						INVOICE invoice = (INVOICE)result;
						CARDS card = this.rp.GetCard(invoice.CARDS.ID);
						string taxNumber = string.Empty;
						if (card.VGN == string.Empty)
						{
							taxNumber = card.TCN;
						}
						else
						{
							taxNumber = card.VGN;
						}
						if (invoice != null)
						{
							List<INVOICELINES> invoiceLines = invoice.INVOICELINES.ToList<INVOICELINES>();
							DateTime documentDate = Convert.ToDateTime(invoice.DATE.Value.ToShortDateString() + " " + invoice.TIME.ToString());
							string dangerCodes = "T.M.K. :";
							string serials = "Seri No :";
							string waybills = "İrsaliyeler :";
							foreach (INVOICELINES invoicelines in invoiceLines)
							{
								if (invoicelines.VDOCUMENTNO != null && !waybills.Contains(invoicelines.VDOCUMENTNO))
								{
									waybills = waybills + " " + invoicelines.VDOCUMENTNO;
								}
								if (invoicelines.SERINO + string.Empty != string.Empty && !serials.Contains(invoicelines.SERINO))
								{
									serials = serials + " " + invoicelines.SERINO;
								}
								GAZTYPE gastype = this.rp.GetGazType(invoicelines.MAINSTOKID.Value);
								if (gastype != null && !dangerCodes.Contains(gastype.DANGERCODES.DANGERCODE))
								{
									dangerCodes = dangerCodes + " " + gastype.DANGERCODES.DANGERCODE;
								}
								string explanation = (invoicelines.BARCODESTOCK != null) ? invoicelines.BARCODESTOCK.EXPLANATION : string.Empty;
								string city = string.Empty;
								if (card.IL_TABLE != null)
								{
									city = card.IL_TABLE.IL;
								}
								string district = string.Empty;
								if (card.ILCE_TABLE != null)
								{
									district = card.ILCE_TABLE.ILCE;
								}
								if (invoicelines.DEBTTYPE == 1)
								{
									string productName = invoicelines.MAINSTOCK.RNAME;
									if (invoicelines.SERINO != null && invoicelines.SERINO != string.Empty)
									{
										if (invoicelines.QUANTITY == 1.0 && invoicelines.MAINSTOCK.UNITS.UNIT == "ADET")
										{
											productName = invoicelines.MAINSTOCK.RNAME;
										}
										else
										{
											productName = string.Concat(new object[]
											{
												invoicelines.MAINSTOCK.RNAME,
												" ",
												invoicelines.QUANTITY,
												" ",
												invoicelines.MAINSTOCK.UNITS.UNIT
											});
										}
										fatura.Add(new faturaClass(card.CODE, card.NAME + string.Empty, card.FADRES, city, district, card.VD, taxNumber, new DateTime?(documentDate), new DateTime?(documentDate), invoicelines.MAINSTOCK.RCODE + string.Empty, productName, new double?((double)invoicelines.QUANTITY.Value), string.Empty, string.Empty, new double?((double)invoicelines.PRICE.Value), new double?((double)invoicelines.MAINSTOCK.OUTKDV.Value), "ADET", dangerCodes, new double?((double)invoicelines.TAXPER.Value), new double?((double)invoicelines.TAXAMOUNT.Value), new double?(1.0), new double?((double)invoicelines.LINEEXTENSIONAMOUNT.Value), explanation));
									}
									else
									{
										fatura.Add(new faturaClass(card.CODE, card.NAME + string.Empty, card.FADRES, city, district, card.VD, taxNumber, new DateTime?(documentDate), new DateTime?(documentDate), invoicelines.MAINSTOCK.RCODE + string.Empty, productName, new double?((double)invoicelines.QUANTITY.Value), string.Empty, string.Empty, new double?((double)invoicelines.PRICE.Value), new double?((double)invoicelines.MAINSTOCK.OUTKDV.Value), invoicelines.MAINSTOCK.UNITS.UNIT, dangerCodes, new double?((double)invoicelines.TAXPER.Value), new double?((double)invoicelines.TAXAMOUNT.Value), new double?((double)invoicelines.QUANTITY.Value), new double?((double)invoicelines.LINEEXTENSIONAMOUNT.Value), explanation));
									}
								}
							}
							double sumofinvoice = 0.0;
							if (fatura != null)
							{
								foreach (faturaClass line in fatura)
								{
									if (dangerCodes != "T.M.K. :")
									{
										line.dangercodes = dangerCodes;
									}
									if (serials != "Seri No :")
									{
										line.serials = serials;
									}
									line.vouchers = waybills;
									sumofinvoice += line.rmMiktar.GetValueOrDefault() * line.rmFiyat.GetValueOrDefault() * (1.0 + (line.rmkdv / 100.0).GetValueOrDefault());
								}
							}
							fatura.ForEach(delegate(faturaClass x)
							{
								x.yaziylatotal = this.yaziyaCevir(Convert.ToDecimal(sumofinvoice));
							});
							faturaTasarim report = new faturaTasarim
							{
								DataSource = fatura
							};
							report.objectDataSource1.DataSource = fatura;
							new raporTasarim
							{
								raporType = "fatura",
								rapor = report
							}.ShowDialog();
							return;
						}
					}
					else
					{
						XtraMessageBox.Show("Seçim Yapınız!");
					}
					return;
				}
				catch (Exception ex)
				{
					XtraMessageBox.Show("İrsaliye Oluşturulamadı ! \n\n" + ex.Message);
					Logger.AddLog(ex);
					this.logop.DataErors(ex.Message + "\n" + ex.StackTrace, "printlist", "object", base.Name);
					return;
				}
			}
			if (result is Data.Model.Model.ORDER && result != null)
			{
				List<irsaliyeClass> waybillLines = new List<irsaliyeClass>();
				Data.Model.Model.ORDER order = (Data.Model.Model.ORDER)result;
				CARDS card = this.rp.GetCard(order.CARDS.ID);
				string taxNumber = string.Empty;
				if (card.VGN == string.Empty)
				{
					taxNumber = card.TCN;
				}
				else
				{
					taxNumber = card.VGN;
				}
				if (order != null)
				{
					List<Data.Model.Model.ORDERLINES> orderLines = order.ORDERLINES.ToList<Data.Model.Model.ORDERLINES>();
					string dangerCodes = "T.M.K. :";
					string paymentType = "";
					int? paymenttype = order.PAYMENTTYPE;
					if (paymenttype != null)
					{
						switch (paymenttype.GetValueOrDefault())
						{
						case 0:
							paymentType = "PEŞİN";
							break;
						case 1:
							paymentType = "KREDİ KARTI";
							break;
						case 2:
							paymentType = "HAVELE & EFT";
							break;
						case 3:
							paymentType = "PAZAR YERİ";
							break;
						case 4:
							paymentType = "E - TİCARET";
							break;
						case 5:
							paymentType = "ELDEN TAKSİT";
							break;
						}
					}
					foreach (Data.Model.Model.ORDERLINES orderlines in orderLines)
					{
						int incoming = 0;
						int outgoing = 0;
						string serial = string.Empty;
						if (orderlines.SERINO != null && orderlines.BARKODID != null)
						{
							serial = orderlines.SERINO;
						}
						GAZTYPE gastype = this.rp.GetGazType(orderlines.MAINSTOKID.Value);
						if (gastype != null && !dangerCodes.Contains(gastype.DANGERCODES.DANGERCODE))
						{
							dangerCodes = dangerCodes + " " + gastype.DANGERCODES.DANGERCODE;
						}
						string city = string.Empty;
						if (card.IL_TABLE != null)
						{
							city = card.IL_TABLE.IL;
						}
						string district = string.Empty;
						if (card.ILCE_TABLE != null)
						{
							district = card.ILCE_TABLE.ILCE;
						}
						DateTime documentDate = Convert.ToDateTime(order.DATE.Value.ToShortDateString() + " " + order.TIME.ToString());
						if (orderlines.SERINO != null && orderlines.BARKODID != null)
						{
							int? io = orderlines.IO;
							int incomingCode = 1;
							if (io.GetValueOrDefault() == incomingCode && io != null)
							{
								outgoing = 0;
								incoming = 1;
							}
							else
							{
								incoming = 0;
								outgoing = 1;
							}
						}
						waybillLines.Add(new irsaliyeClass(card.NAME + string.Empty, card.FADRES, city, district, card.VD, taxNumber, documentDate, documentDate, orderlines.MAINSTOCK.RCODE + string.Empty, orderlines.MAINSTOCK.RNAME + "  " + serial, (double)orderlines.QUANTITY.Value, string.Empty, string.Empty, dangerCodes, incoming, outgoing, (double)orderlines.PRICE.Value, orderlines.MAINSTOCK.UNITS.UNIT, (double)orderlines.LINEEXTENSIONAMOUNT.Value, orderlines.ORDER.SERI, orderlines.ORDER.DOCUMENTNUMBER, card.TELEFON, paymentType, (double)orderlines.DISCOUNTAMOUNT.Value, ""));
					}
					if (waybillLines != null)
					{
						foreach (irsaliyeClass line in waybillLines)
						{
							if (dangerCodes != "T.M.K. :")
							{
								line.dangercodes = dangerCodes;
							}
						}
					}
					irsaliyeTasarim rapor = new irsaliyeTasarim
					{
						DataSource = waybillLines
					};
					rapor.objectDataSource1.DataSource = waybillLines;
					new raporTasarim
					{
						raporType = "siparis",
						rapor = rapor
					}.ShowDialog();
				}
			}
		}

		private string yaziyaCevir(decimal tutar)
		{
			string formatted = tutar.ToString("F2").Replace('.', ',');
			string lira = formatted.Substring(0, formatted.IndexOf(','));
			string kurus = formatted.Substring(formatted.IndexOf(',') + 1, 2);
			string words = string.Empty;
			string[] ones = new string[]
			{
				string.Empty, "BİR", "İKİ", "Üç", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ"
			};
			string[] tens = new string[]
			{
				string.Empty, "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN"
			};
			string[] groups = new string[]
			{
				"KATRİLYON", "TRİLYON", "MİLYAR", "MİLYON", "BİN", string.Empty
			};
			int groupCount = 6;
			lira = lira.PadLeft(groupCount * 3, '0');
			for (int i = 0; i < groupCount * 3; i += 3)
			{
				string group = string.Empty;
				if (lira.Substring(i, 1) != "0")
				{
					group = group + ones[Convert.ToInt32(lira.Substring(i, 1))] + "YÜZ";
				}
				if (group == "BİRYÜZ")
				{
					group = "YÜZ";
				}
				group += tens[Convert.ToInt32(lira.Substring(i + 1, 1))];
				group += ones[Convert.ToInt32(lira.Substring(i + 2, 1))];
				if (group != string.Empty)
				{
					group += groups[i / 3];
				}
				if (group == "BİRBİN")
				{
					group = "BİN";
				}
				words += group;
			}
			if (words != string.Empty)
			{
				words += " TL ";
			}
			int length = words.Length;
			if (kurus.Substring(0, 1) != "0")
			{
				words += tens[Convert.ToInt32(kurus.Substring(0, 1))];
			}
			if (kurus.Substring(1, 1) != "0")
			{
				words += ones[Convert.ToInt32(kurus.Substring(1, 1))];
			}
			if (words.Length > length)
			{
				words += " Kr.";
			}
			else
			{
				words += "SIFIR Kr.";
			}
			return words;
		}

		private async void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.gridView2.FocusedRowHandle < 0)
			{
			}
			else
			{
				try
				{
					this.gridView2.LoadingPanelVisible = true;
					Cari_Hareket_Rapor_Class chrc = (Cari_Hareket_Rapor_Class)this.gridView2.GetFocusedRow();
					if (chrc.TRCODE.ToString().StartsWith("2"))
					{
						this.print(chrc.result);
					}
					else
					{
						if (chrc.TRCODE.ToString().StartsWith("3"))
						{
							XtraMessageBox.Show("Faturalardan Yazdırınız.");
						}
						else if (chrc.TRCODE == 18)
						{
							this.print(chrc.result);
						}
						else if (chrc.TRCODE.ToString().StartsWith("1"))
						{
							
						}
						else if (chrc.TRCODE.ToString().StartsWith("6"))
						{
							RalreMex.Forms.Finance.slip ctasarim = new RalreMex.Forms.Finance.slip
							{
								bindingSourceDebits =
							{
								DataSource = listDebit
							},
								sAFELINESBindingSource =
							{
								DataSource = (SAFELINES)chrc.result
							}
							};
							if (SingleSharedComplex.ourCARD?.Pictures != null && SingleSharedComplex.ourCARD?.Pictures.Pic != null)
							{
									ctasarim.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(byteArrayToImage(SingleSharedComplex.ourCARD?.Pictures.Pic));
							}
							ctasarim.CreateDocument();
							DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview(ctasarim);
						}
						else if (chrc.TRCODE.ToString().StartsWith("5"))
						{
							RalreMex.Forms.Finance.slipBank ctasarim = new RalreMex.Forms.Finance.slipBank
							{
								bindingSourceDebits =
							{
								DataSource = listDebit
							},
								bANKLINESBindingSource =
							{
								DataSource = (BANKLINES)chrc.result
							}
							};
							if (SingleSharedComplex.ourCARD?.Pictures != null &&		SingleSharedComplex.ourCARD?.Pictures.Pic != null)
							{
								ctasarim.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(this.byteArrayToImage(SingleSharedComplex.ourCARD?.Pictures.Pic));
							}
							ctasarim.CreateDocument();
							DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview(ctasarim);
						}
					}
				}
				catch (Exception ex)
				{
					this.gridView2.LoadingPanelVisible = false;
					Logger.AddLog(ex);
					this.logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnOrder_ItemClick", "object", base.Name);
				}
				this.gridView2.LoadingPanelVisible = false;
			}
		}

		public Image byteArrayToImage(byte[] byteArrayIn)
		{
			MemoryStream stream = new MemoryStream(byteArrayIn);
			Image result = Image.FromStream(stream);

			return result;
		}

		private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.gridView3.FocusedRowHandle < 0)
			{
			}
			else
			{
				try
				{
					this.gridView3.LoadingPanelVisible = true;
					Data.Model.Model.ORDERLINES order = (Data.Model.Model.ORDERLINES)this.gridView3.GetFocusedRow();
					BarcodeToVoucher bv = new BarcodeToVoucher
					{
						txtSeri =
						{
							Text = order.ORDER.SERI
						},
						txtSira =
						{
							Text = order.ORDER.DOCUMENTNUMBER
						}
					};
					bv.ShowDialog();
					if (bv.DialogResult == DialogResult.OK)
					{
						this.cardSelected();
						this.tabPane1.SelectedPageIndex = 0;
					}
				}
				catch (Exception ex)
				{
					this.gridView3.LoadingPanelVisible = false;
					Logger.AddLog(ex);
					this.logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnOrder_ItemClick", "object", base.Name);
				}
				this.gridView3.LoadingPanelVisible = false;
			}
		}

		private void gridControl2_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && this.gridView3.FocusedRowHandle >= 0)
			{
				this.popupMenu2.ShowPopup(this.barManager1, new global::System.Drawing.Point(Control.MousePosition.X, Control.MousePosition.Y));
			}
			else
			{
				this.popupMenu2.HidePopup();
			}
		}

		private void btnReport_Click(object sender, EventArgs e)
		{
			try
			{
				Cari_hereket_tasarim report = new Cari_hereket_tasarim
				{
					DataSource = this.cariHareket
				};
				report.bindingSource1.DataSource = this.cariHareket;
				report.CreateDocument();
				DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview(report);
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				this.logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnCariExtre_Click", "object", base.Name);
			}
		}

		private void btnDetayliCariExtre_Click(object sender, EventArgs e)
		{
			try
			{
				Cari_hereket_tasarimDetayli report = new Cari_hereket_tasarimDetayli
				{
					DataSource = this.cariHareket
				};
				report.bindingSource1.DataSource = this.cariHareket;
				report.CreateDocument();
				DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview(report);
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				this.logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnCariExtre_Click", "object", base.Name);
			}
		}
		private void btnFind_Click_1(object sender, EventArgs e)
		{
			cardSelected();
		}
	}
}
