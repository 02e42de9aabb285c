/*
 * Saves an agreement header and its price lines on a background worker, updating the record when
 * `main` already has an ID and inserting a new one otherwise. The DoWork handler copies control
 * values into the shared `main` object, stamps each price line with header fields and passes the
 * whole graph to the repository. RunWorkerCompleted closes the form only when DoWork set the "ok"
 * result. Picking a card through the dialog runs cardSelected, which fills group and salesperson
 * defaults and loads data through RunTask off the UI thread. A display-text handler builds the
 * net/gross price, stock and box-count text of the agreement grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Common.ServerSide;
using Newtonsoft.Json;
using Model = RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Common.Price.Baglanti;

public partial class BaglantiEkle : XtraForm
{
	/// <summary>
	/// `e.Result` is set to "ok" only when the whole branch finishes without an exception. Any
	/// failure is logged and leaves the result null, so the completed handler shows its error
	/// message instead of closing.
	/// </summary>
	private void backgroundWorkerSave_DoWork(object sender, DoWorkEventArgs e)
	{
		try
		{
			garleniaRepository garleniaRepository = new garleniaRepository();
			if (main != null && main.ID != 0)
			{
				if (txtVadeDate.EditValue != null)
				{
					main.EXPRATIONDATE = txtVadeDate.DateTime;
				}
				main.CARDID = crdn.ID;
				main.DATE = Convert.ToDateTime(txtTarih.EditValue);
				main.AGREEMENTTYPE = comboPriceModel.SelectedIndex;
				main.CREDIT = Convert.ToDouble(txtCredit.Text);
				// Changing the amount drops STATUS to 1 before the approved check below. So an
				// approved agreement (2) with an edited amount skips recomputing its approved
				// totals.
				if (Convert.ToDouble(txtPrice.Text) != main.AMOUNT)
				{
					main.STATUS = 1;
				}
				main.AMOUNT = Convert.ToDouble(txtPrice.Text);
				main.CURRENCYTID = (int?)lookCurrency.EditValue;
				main.CURRENCYRATE = Convert.ToDouble(txtCurrencyRate.Text);
				main.EX2 = txtEX2.Text;
				main.EXPLANATION = txtBaglantiAdi.Text;
				if (txtSFID.Text == string.Empty || txtSFID.Text == "0")
				{
					main.SFID = null;
				}
				else
				{
					main.SFID = Convert.ToInt32(txtSFID.Text);
				}
				main.STOCKAMOUNT = Convert.ToDouble(txtTonaj.EditValue);
				main.SalesPerson = (int?)lookupUser.EditValue;
				// Every line in the grid's list takes the header's agreement, card, branch and
				// currency before saving. A missing quantity is stored as 0.
				foreach (Model.PRICEAGREEMENT item in (List<Model.PRICEAGREEMENT>)pRICEAGREEMENTBindingSource.DataSource)
				{
					item.AGREEMENTID = main.ID;
					item.CARDID = main.CARDID;
					item.ACTIVE = 1;
					item.BRANCHID = main.BRANCHID;
					item.CURRENCYID = main.CURRENCYTID;
					double? quantity = item.Quantity;
					item.Quantity = ((!quantity.HasValue) ? new double?(0.0) : item.Quantity);
					// Each line's TAXID must exist in the shared tax list. Otherwise
					// FirstOrDefault yields null, the dereference throws, and the save ends in the
					// catch with no result.
					item.TAXPER = SingleSharedComplex.taxs.FirstOrDefault((Model.TAXES x) => x.ID == item.TAXID).TAXPER;
				}
				main.PRICEAGREEMENT = (List<Model.PRICEAGREEMENT>)pRICEAGREEMENTBindingSource.DataSource;
				main.updateDate = DateTime.Now;
				main.updatedUserID = SingleSharedComplex.usrr.ID;
				main.DELIVERYWAREHOUSE = (int?)lookWareHouse.EditValue;
				if (txtTeminSuresi.Text != "")
				{
					main.procurementDate = txtTeminSuresi.DateTime;
				}
				else
				{
					main.procurementDate = null;
				}
				main.STOCKLIMIT = Convert.ToInt32(checkStokLimit.Checked);
				main.CardGroupID = (int?)lookCardG.EditValue;
				main.deliveryType = comboDeliveryType.SelectedIndex;
				main.ORDERNUMBER = txtOrderNo.Text;
				int? status = main.STATUS;
				int approvedStatus = 2;
				// Only an agreement still at status 2 gets its approved totals refreshed. The
				// repository tuple's second item adds to AMOUNT and its first to STOCKAMOUNT, with
				// null items counted as 0. For example, 1000 already found plus an AMOUNT of 500
				// gives APROVEDAMOUNT 1500.
				if (status.GetValueOrDefault() == approvedStatus && status.HasValue)
				{
					Tuple<double?, double?> getFindAmountAgrement = garleniaRepository.GetFindAmountAgrement(crdn.ID, main.ID, -1, true, -1);
					main.APROVEDAMOUNT = (getFindAmountAgrement.Item2.GetValueOrDefault() + main.AMOUNT).GetValueOrDefault();
					main.APROVEDSTOCK = (getFindAmountAgrement.Item1.GetValueOrDefault() + main.STOCKAMOUNT).GetValueOrDefault();
				}
				// A blank or whitespace day count becomes 0. Non-numeric text throws and aborts
				// the save.
				main.EXPRATIONDAY = ((!string.IsNullOrWhiteSpace(txtVadeGun.Text)) ? Convert.ToInt32(txtVadeGun.Text) : 0);
				// The repository returns the saved object, and it replaces `main`. This is why the
				// final null check depends on what the repository hands back.
				main = garleniaRepository.updateAGREEMENTS(main);
			}
			else
			{
				// New agreements take their branch from the current session rather than from an
				// existing record.
				main = new Model.AGREEMENTS();
				if (txtVadeDate.EditValue != null)
				{
					main.EXPRATIONDATE = txtVadeDate.DateTime;
				}
				main.CARDID = crdn.ID;
				main.DATE = Convert.ToDateTime(txtTarih.EditValue);
				main.AGREEMENTTYPE = comboPriceModel.SelectedIndex;
				main.CREDIT = Convert.ToDouble(txtCredit.Text);
				main.AMOUNT = Convert.ToDouble(txtPrice.Text);
				main.CURRENCYTID = (int?)lookCurrency.EditValue;
				main.CURRENCYRATE = Convert.ToDouble(txtCurrencyRate.Text);
				main.EX2 = txtEX2.Text;
				main.EXPLANATION = txtBaglantiAdi.Text;
				main.BRANCHID = SingleSharedPrimal.subeID;
				if (txtSFID.Text == string.Empty || txtSFID.Text == "0")
				{
					main.SFID = null;
				}
				else
				{
					main.SFID = Convert.ToInt32(txtSFID.Text);
				}
				// New lines start with zero approved amount and stock. The loop runs before the
				// insert, so the AGREEMENTID copied here is the ID of the unsaved header.
				foreach (Model.PRICEAGREEMENT pAgrement in pAgrements)
				{
					pAgrement.AGREEMENTID = main.ID;
					pAgrement.CARDID = main.CARDID;
					pAgrement.ACTIVE = 1;
					pAgrement.BRANCHID = main.BRANCHID;
					pAgrement.CURRENCYID = main.CURRENCYTID;
					double? pQuantity = pAgrement.Quantity;
					pAgrement.Quantity = ((!pQuantity.HasValue) ? new double?(0.0) : pAgrement.Quantity);
					pAgrement.APROVEDAMOUNT = 0.0;
					pAgrement.APROVEDSTOCK = 0.0;
					pAgrement.TAXPER = SingleSharedComplex.taxs.FirstOrDefault((Model.TAXES x) => x.ID == pAgrement.TAXID).TAXPER;
					// The list's product came from another context: the line keeps its PRODUCTID,
					// so the insert does not add the product again.
					pAgrement.PRICEPRODUCTS = null;
				}
				main.PRICEAGREEMENT = pAgrements;
				main.STOCKAMOUNT = Convert.ToDouble(txtTonaj.EditValue);
				main.STOCKLIMIT = Convert.ToInt32(checkStokLimit.Checked);
				// The status combo's index is the initial status. It is overridden to 2 whenever
				// the configured ApproveModel is present and non-zero.
				main.STATUS = comboAktif.SelectedIndex;
				int? approveModel = SingleSharedComplex.config.ApproveModel;
				if (approveModel.HasValue)
				{
					approveModel = SingleSharedComplex.config.ApproveModel;
					if (approveModel.Value != 0)
					{
						main.STATUS = 2;
					}
				}
				main.createdUserID = SingleSharedComplex.usrr.ID;
				main.procurementDate = ((txtTeminSuresi.Text != "") ? new DateTime?(txtTeminSuresi.DateTime) : null);
				main.CardGroupID = (int?)lookCardG.EditValue;
				main.deliveryType = comboDeliveryType.SelectedIndex;
				main.DELIVERYWAREHOUSE = (int?)lookWareHouse.EditValue;
				main.SalesPerson = (int?)lookupUser.EditValue;
				main.ORDERNUMBER = txtOrderNo.Text;
				main.EXPRATIONDAY = ((!string.IsNullOrWhiteSpace(txtVadeGun.Text)) ? Convert.ToInt32(txtVadeGun.Text) : 0);
				// The payment-plan and account-movement links below run after the insert because
				// they need the new `main.ID`.
				main = garleniaRepository.InsertAGREEMENTS(main);
				if (paymentPlanLinesBindingSource.DataSource is List<Model.PaymentPlanLines> && ((List<Model.PaymentPlanLines>)paymentPlanLinesBindingSource.DataSource).Count != 0)
				{
					List<Model.PaymentPlanLines> lst = (List<Model.PaymentPlanLines>)paymentPlanLinesBindingSource.DataSource;
					// Distinct plan IDs are sent once each; for example, lines with plan IDs 5, 5
					// and 7 give [5, 7].
					List<int> listIDs = ((lst != null) ? lst.Select((Model.PaymentPlanLines x) => x.PaymentPlanID).Distinct()
						.ToList() : null);
					garleniaRepository.updatePaymentPlan(listIDs, main.ID);
				}
				if (bindingSourceCariHareketReport.DataSource is List<Model.CustomClass.Cari_Hareket_Rapor_Class> && ((List<Model.CustomClass.Cari_Hareket_Rapor_Class>)bindingSourceCariHareketReport.DataSource).Count != 0)
				{
					garleniaRepository.updateAGREEMENTSforBankSafeCekLines((List<Model.CustomClass.Cari_Hareket_Rapor_Class>)bindingSourceCariHareketReport.DataSource, main.ID);
				}
			}
			if (main != null)
			{
				e.Result = "ok";
			}
		}
		catch (Exception ex)
		{
			gridViewPricaAgreement.HideLoadingPanel();
			Logger.AddLog(ex);
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_DoWork", "object", base.Name);
		}
	}

	private void backgroundWorkerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		try
		{
			// Concatenating with an empty string turns a null result into "" so the comparison
			// cannot throw.
			if (e.Result?.ToString() + string.Empty == "ok")
			{
				BelvaroProfileManager.SelectedProfileConfig.agLastDeliveryType = comboDeliveryType.SelectedIndex;
				// The cast needs a warehouse to be selected. An empty lookup throws, which is
				// caught and logged, and the form stays open.
				BelvaroProfileManager.SelectedProfileConfig.agLastWareHouse = (int)lookWareHouse.EditValue;
				base.DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				gridViewPricaAgreement.HideLoadingPanel();
				XtraMessageBox.Show("Hata");
			}
		}
		catch (Exception ex)
		{
			gridViewPricaAgreement.HideLoadingPanel();
			Logger.AddLog(ex);
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_RunWorkerCompleted", "object", base.Name);
		}
	}

	private void comboAktif_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			// The back colour comes from the status entry whose ID equals the selected index. If
			// no entry matches, the null dereference is swallowed and the colour stays as it was.
			comboAktif.BackColor = statusTypes.GetDataSourceAgreement().FirstOrDefault((statusTypes.detay x) => x.ID == comboAktif.SelectedIndex).backColor;
		}
		catch
		{
		}
	}

	private void lookStokKind_EditValueChanged(object sender, EventArgs e)
	{
	}

	private void comboPriceModel_SelectedIndexChanged(object sender, EventArgs e)
	{
	}

	private void txtTarih_EditValueChanged(object sender, EventArgs e)
	{
		// Only unsaved agreements get their name rebuilt from the date, so editing the date of a
		// stored agreement keeps its name.
		if (main == null || main.ID == 0)
		{
			txtBaglantiAdi.EditValue = Convert.ToDateTime(txtTarih.EditValue).ToShortDateString() + " Tarihli Bağlantı";
		}
	}

	/// <summary>
	/// The save button is disabled while card data loads. The early return for a missing card
	/// leaves it disabled.
	/// </summary>
	private async void cardSelected(bool listele = false)
	{
		btnKaydet.Enabled = false;
		// When no card was picked, the card of the loaded agreement is used.
		if (crdn == null && main != null)
		{
			crdn = main.CARDS;
		}
		if (crdn == null)
		{
			XtraMessageBox.Show("Cari Seçiniz");
			return;
		}
		lookCardG.Properties.DataSource = crdn.CARDGROUP.ToList();
		if (main == null)
		{
			// The salesperson defaults from the card's first salesperson entry only when no
			// agreement object exists yet.
			lookupUser.EditValue = crdn.SALESPERSON?.FirstOrDefault()?.SALESPERSONUSER;
		}
		// New agreements preselect the card's first group and label it with that group's currency
		// name.
		if (crdn.CARDGROUP != null && (main == null || main.ID == 0) && crdn.CARDGROUP.Count != 0)
		{
			lookCardG.EditValue = crdn.CARDGROUP.FirstOrDefault().ID;
			txtCardCode.Text = crdn.CARDGROUP.FirstOrDefault().CURRENCIES?.CURRENCYNAME + " Grubu";
		}
		gridViewPricaAgreement.LoadingPanelVisible = true;
		gridViewBakiye.LoadingPanelVisible = true;
		// RunTask runs on the thread pool. The statements after the await run back on the UI
		// context, where `listDebit` is bound to the balance grid.
		await Task.Run(delegate
		{
			RunTask();
		});
		gridBakiye.DataSource = listDebit;
		gridViewPricaAgreement.LoadingPanelVisible = false;
		gridViewPricaAgreement.RefreshData();
		buttonEdit1.Text = crdn.NAME;
		btnKaydet.Enabled = true;
		gridViewBakiye.LoadingPanelVisible = false;
	}

	private void gridViewAyarlar_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
	{
		try
		{
			string grossText;
			string netText;
			double? value;
			if (e.Column == gridClmListeFiyati && pmodels != null)
			{
				// A price model matches a row when its PRODUCTNAME equals the row's PRODUCTID.
				Model.PRICEMODEL priceModel = pmodels.FirstOrDefault((Model.PRICEMODEL x) => x.PRODUCTNAME == (int?)gridViewPricaAgreement.GetRowCellValue(e.ListSourceRowIndex, "PRODUCTID"));
				if (priceModel != null)
				{
					grossText = "";
					netText = "";
					// KDVD false means the stored price is net. Gross is price × (1 + TAXPER/100),
					// with a factor of 1.2 when TAXPER is null. For example, 100 with TAXPER 18
					// shows "100.00 … 118.00 …".
					if (priceModel.KDVD.HasValue && !priceModel.KDVD.Value)
					{
						value = ((priceModel == null) ? null : new double?(priceModel.PRICE.Value));
						netText = (value.Value.ToString("N2") + " " + priceModel?.CURRENCIES.CURRENCYNAME);
						value = ((priceModel == null) ? null : new double?(priceModel.PRICE.Value));
						double? taxFactor = ((priceModel != null) ? (1.0 + priceModel.TAXPER / 100.0) : null) ?? 1.2;
						double? grossPrice = ((value.HasValue & taxFactor.HasValue) ? new double?(value.GetValueOrDefault() * taxFactor.GetValueOrDefault()) : null);
						grossText = (grossPrice.Value.ToString("N2") + " " + priceModel?.CURRENCIES.CURRENCYNAME);
					}
					else
					{
						// Otherwise the stored price is taken as gross, unformatted, and net is
						// always price / 1.2. For example, 120 gives a net of 100.00 regardless of
						// TAXPER.
						double? price = ((priceModel != null) ? priceModel.PRICE : null);
						grossText = price.ToString() + " " + priceModel?.CURRENCIES.CURRENCYNAME;
						value = ((priceModel == null) ? null : new double?(priceModel.PRICE.Value / 1.2));
						netText = (value.Value.ToString("N2") + " " + priceModel?.CURRENCIES.CURRENCYNAME);
					}
					e.DisplayText = netText + " " + grossText;
				}
			}
			else if (e.Column == gridColumn20 && pmodels != null)
			{
				PRICEPRODUCTS priceProduct = priceproductsList?.FirstOrDefault((PRICEPRODUCTS x) => x.ID == (int?)gridViewPricaAgreement.GetRowCellValue(e.ListSourceRowIndex, "PRODUCTID"));
				if (priceProduct != null)
				{
					// The stock column shows the quantity of the matched product's first MAINSTOCK
					// entry, or empty text when there is none.
					value = ((priceProduct == null) ? null : ((priceProduct.MAINSTOCK == null) ? ((double?)null) : priceProduct.MAINSTOCK.FirstOrDefault()?.QUANTITY));
					e.DisplayText = value.ToString();
				}
			}
			else
			{
				// Only the box column with a real list row reaches the code below. Negative row
				// indexes are skipped.
				if (e.Column != gridColumn21 || e.ListSourceRowIndex < 0)
				{
					return;
				}
				PRICEAGREEMENT agreementLine = (PRICEAGREEMENT)gridViewPricaAgreement.GetRow(e.ListSourceRowIndex);
				if (agreementLine == null || !agreementLine.MAINSTOCKID.HasValue)
				{
					return;
				}
				List<Model.MAINSTOCK> stockList = (List<Model.MAINSTOCK>)mAINSTOCKBindingSource.DataSource;
				Model.MAINSTOCK mainStock = ((stockList != null) ? stockList.FirstOrDefault((Model.MAINSTOCK y) => y.ID == agreementLine.MAINSTOCKID) : null);
				// Box count is Quantity / koliAdet; for example, 48 units with 12 per box shows 4.
				// A zero koliAdet skips the division and leaves the default text. A missing stock
				// record makes the divisor null, so the text is empty.
				if (mainStock == null || mainStock.koliAdet != 0)
				{
					value = agreementLine.Quantity;
					double? boxCount = ((mainStock != null) ? mainStock.koliAdet : null);
					double? boxQuantity = ((value.HasValue & boxCount.HasValue) ? new double?(value.GetValueOrDefault() / boxCount.GetValueOrDefault()) : null);
					e.DisplayText = boxQuantity.ToString();
				}
			}
		}
		catch (Exception ex)
		{
			gridViewPricaAgreement.HideLoadingPanel();
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridViewAyarlar_CustomColumnDisplayText", "object", base.Name);
		}
	}

	private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
	{
		try
		{
			// The card dialog is modal, and its selected card is read only after an OK result.
			carilerServer carilerServer = new carilerServer();
			carilerServer.ShowDialog();
			if (carilerServer.DialogResult == DialogResult.OK)
			{
				buttonEdit1.Text = carilerServer.crd.NAME;
				btnKaydet.Enabled = true;
				crdn = carilerServer.crd;
				// cardSelected is async void and is not awaited, so this handler returns while the
				// card data is still loading.
				cardSelected();
			}
		}
		catch (Exception ex)
		{
			Logger.AddLog(ex);
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "buttonEdit1_ButtonClick", "object", base.Name);
		}
	}
}
