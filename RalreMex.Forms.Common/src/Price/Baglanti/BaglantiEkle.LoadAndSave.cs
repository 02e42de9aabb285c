/*
 * Loads and saves a price agreement ("bağlantı") form. The load handler fills lookups and grid
 * sources and restores a saved grid layout. It then fills the editors in one of several modes:
 * editing an existing agreement (main), starting a blank one, copying from mCopy, or building one
 * from eCopy. The save path runs control() to validate, checks on a worker thread that the order
 * number is unused, and only then starts backgroundWorkerSave. These methods share the form fields
 * main, crdn, pAgrements and the binding sources, so load must run before save: logop and the
 * agreement list bound to pRICEAGREEMENTBindingSource are set during load.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using RalreMex.Data.Model.Model;
using System.Linq;
using DevExpress.XtraEditors;
using System.IO;
using System.Data;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Common;

namespace RalreMex.Forms.Common.Price.Baglanti
{
    public partial class BaglantiEkle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs as async void on the UI thread, so each await lets the form paint while data is
        /// fetched; an exception after an await is only handled by the try blocks inside this
        /// method.
        /// </summary>
        private async void BaglantiEkle_Load(object sender, EventArgs e)
        {
            // logop is created here and also used by the catch in btnKaydet_Click, so saving
            // depends on this handler having run.
            logop = new logOperator();

            if (exGrups != null)
            {
                foreach (var item in exGrups)
                {
                    repoCombo.Properties.Items.Add(item);
                }
            }

            // In read-only view mode the save button is hidden and the input panels are disabled,
            // but all data below is still loaded so the agreement can be viewed.
            if (look)
            {
                btnKaydet.Visible = false;
                groupControl1.Enabled = false;
                groupControl11.Enabled = false;
                panelControl4.Enabled = false;
                panelControl3.Enabled = false;
            }
            // Both loading panels are shown before the first await; every branch and the catch
            // below hides them again.
            gridViewPricaAgreement.ShowLoadingPanel();
            gridViewTahsilat.ShowLoadingPanel();
            // Currency id 1 is only a default; edit and copy modes overwrite it, and eCopy sets it
            // back to 1.
            lookCurrency.EditValue = 1;
            tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
            wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
            // The priced-product list must be fetched before it is bound on the next line, because
            // priceproductsList is filled by this awaited call.
            await RunTaskGETPricedProducts();
            pRICEPRODUCTSBindingSource.DataSource = priceproductsList;
            gridViewPricaAgreement.HideLoadingPanel();
            lookSFID.Properties.ValueMember = ("SFID");
            lookSFID.Properties.DisplayMember = ("SFID");

            try
            {
                // The designer layout is written to agreementAddDefault.xml before any user layout
                // is restored, so the default file always holds the unmodified grid layout; both
                // paths are relative to the working directory.
                gridViewPricaAgreement.SaveLayoutToXml("agreementAddDefault.xml");
                if (File.Exists("agreementAdd.xml"))
                    gridViewPricaAgreement.RestoreLayoutFromXml("agreementAdd.xml");

                // The combos hold names only, and later code selects by SelectedIndex, so the
                // order of these data sources must match the stored STATUS and deliveryType
                // numbers.
                foreach (var item in statusTypes.GetDataSourceAgreement())
                {
                    comboAktif.Properties.Items.Add(item.NAME);
                }
                foreach (var item in DeliveryTypesStatic.GetDataSource())
                {
                    comboDeliveryType.Properties.Items.Add(item.NAME);
                }
            }
            catch (Exception)
            {

            }

            // Failures in this block are logged, and the loading panels are hidden, so the form
            // opens half-filled instead of stuck loading.
            try
            {
               uSERSBindingSource.DataSource = SingleSharedComplex.userList;
                // A non-null main means an existing agreement is being edited.
                if (main != null) {
                    gridViewPricaAgreement.ShowLoadingPanel();
                    cardSelected(false);
                    // getSums runs on the thread pool and fills the teslimSiparis and acikSiparis
                    // tuples read below; Item1 feeds the quantity boxes and Item2 the amount
                    // boxes.
                    await Task.Run(() => getSums());
                    bindingSourceCariHareketReport.DataSource = await Task.Run(() => getPayementDetails(main.ID));
                    gridViewTahsilat.HideLoadingPanel();
                    txtTotalQuantity.EditValue = teslimSiparis.Item1 ?? 0;
                    txtTotalAmount.EditValue = teslimSiparis.Item2 ?? 0;
                    txtOpenQuantity.EditValue = acikSiparis.Item1 ?? 0;
                    txtOpenAmount.EditValue = acikSiparis.Item2 ?? 0;
                    // Because ?? binds looser than +, this is ((delivered ?? 0) + STOCKAMOUNT) ??
                    // 0: delivered 40 and STOCKAMOUNT 100 show 140, while a null STOCKAMOUNT shows
                    // 0.
                    txtAgreementQuantity.EditValue = (teslimSiparis.Item1 ?? 0) + main.STOCKAMOUNT ?? 0;
                    txtAgreementAmount.EditValue = (teslimSiparis.Item2 ?? 0) + main.AMOUNT ?? 0;
                    // Remaining capacity is the agreement total minus open orders, e.g.
                    // STOCKAMOUNT 100 with 30 open gives 70.
                    txtSuitableQuantity.EditValue = (main.STOCKAMOUNT ?? 0) - (acikSiparis.Item1 ?? 0);
                    txtSuitableAmount.EditValue = (main.AMOUNT ?? 0) - (acikSiparis.Item2 ?? 0);
                    txtVadeDate.EditValue = main.EXPRATIONDATE;
                    lookWareHouse.EditValue = main.DELIVERYWAREHOUSE;
                    txtTarih.EditValue = main.DATE;
                    // .Value throws when AGREEMENTTYPE is null; the catch below then logs it and
                    // the remaining fields stay empty.
                    comboPriceModel.SelectedIndex = main.AGREEMENTTYPE.Value;
                    txtCredit.EditValue = main.CREDIT;
                    txtPrice.EditValue = main.AMOUNT;
                    lookCurrency.EditValue = main.CURRENCYTID;
                    txtCurrencyRate.EditValue = main.CURRENCYRATE;
                    txtEX2.EditValue = main.EX2;
                    txtBaglantiAdi.EditValue = main.EXPLANATION;
                    txtSFID.EditValue = main.SFID;
                    txtTonaj.EditValue = main.STOCKAMOUNT;
                    pRICEAGREEMENTBindingSource.DataSource = main.PRICEAGREEMENT.ToList();
                    // A null status selects the item at index 2.
                    comboAktif.SelectedIndex = main.STATUS ?? 2;
                    txtOrderNo.EditValue = main.ORDERNUMBER;
                    // Both a null user id and an id missing from userList show an empty string.
                    txtCreatedUser.EditValue = main.createdUserID == null ? "" : SingleSharedComplex.userList.FirstOrDefault(y => y.ID == main.createdUserID)?.USERNAME ?? "";
                    txtApprovedDate.EditValue = main.APPROVEDDATE;
                    txtApprovedUser.EditValue = main.approvedUserID == null ? "" : SingleSharedComplex.userList.FirstOrDefault(y => y.ID == main.approvedUserID)?.USERNAME ?? "";
                    txtEditDate.EditValue = main.updateDate;
                    txtEditUser.EditValue = main.updatedUserID == null ? "" : SingleSharedComplex.userList.FirstOrDefault(y => y.ID == main.updatedUserID)?.USERNAME ?? "";
                    txtTeminSuresi.EditValue = main.procurementDate;
                    // Convert.ToBoolean turns a null STOCKLIMIT into false.
                    checkStokLimit.Checked = Convert.ToBoolean(main.STOCKLIMIT);
                    lookCardG.EditValue = main.CardGroupID;
                    // Index -1 leaves the delivery type combo with no selection.
                    comboDeliveryType.SelectedIndex = main.deliveryType ?? -1;
                    txtVadeGun.EditValue = main.EXPRATIONDAY;
                    // Payment plan lines are only fetched when the agreement has at least one
                    // plan.
                    if (main.PaymentPlan != null && main.PaymentPlan.Count > 0)
                    {
                        gridViewPayPlanLines.ShowLoadingPanel();
                        paymentPlanLinesBindingSource.DataSource = await Task.Run(() => PayPlansRefersh(main.ID));
                        gridViewPayPlanLines.HideLoadingPanel();
                    }
                    vOUCHERLINESBindingSource.DataSource = await Task.Run(() => getMovementAgreement());
                    lookupUser.EditValue = main.SalesPerson;
                    // The save button caption switches to "Güncelle" so the user sees the save
                    // will update this record.
                    btnKaydet.Text = "Güncelle";
                    gridViewPricaAgreement.HideLoadingPanel();
                }
                else
                {
                    // A new agreement has no payments, so the collection grid's panel is simply
                    // hidden and an empty line list is bound.
                    gridViewTahsilat.HideLoadingPanel();
                    txtTarih.EditValue = DateTime.Now;
                    pAgrements = new List<PRICEAGREEMENT>();
                    pRICEAGREEMENTBindingSource.DataSource = pAgrements;
                    comboAktif.SelectedIndex = 1;

                    txtTeminSuresi.EditValue = DateTime.Now;

                    txtTarih.EditValue = System.DateTime.Now;
                    // The default name is today's short date followed by a fixed suffix.
                    txtBaglantiAdi.EditValue = (System.DateTime.Now.ToShortDateString() + " Tarihli Bağlantı");
                    // These two pages are hidden for an unsaved agreement.
                    tabNavigationPage6.PageVisible = false;
                    tabNavigationPage9.PageVisible = false;
                    // The profile's last delivery type is used as the combo index; 0 is treated as
                    // "none" and maps to no selection.
                    comboDeliveryType.SelectedIndex = BelvaroProfileManager.SelectedProfileConfig.agLastDeliveryType != 0 ? BelvaroProfileManager.SelectedProfileConfig.agLastDeliveryType : -1;

                    if (BelvaroProfileManager.SelectedProfileConfig.agLastWareHouse != 0)
                        lookWareHouse.EditValue = BelvaroProfileManager.SelectedProfileConfig.agLastWareHouse;
                }

                // Copy mode runs after the edit/new branch and overwrites header fields with the
                // source agreement's values; date, order number and status are left as the earlier
                // branch set them.
                if (mCopy != null)
                {
                    crdn = mCopy.CARDS;
                    // cardSelected runs only after crdn is set to the copied card.
                    cardSelected(false);
                    txtVadeDate.EditValue = mCopy.EXPRATIONDATE;
                    lookWareHouse.EditValue = mCopy.DELIVERYWAREHOUSE;
                    comboPriceModel.SelectedIndex = mCopy.AGREEMENTTYPE.Value;
                    txtCredit.EditValue = mCopy.CREDIT;
                    txtPrice.EditValue = mCopy.AMOUNT;
                    lookCurrency.EditValue = mCopy.CURRENCYTID;
                    txtEX2.EditValue = mCopy.EX2;
                    txtBaglantiAdi.EditValue = mCopy.EXPLANATION;
                    txtSFID.EditValue = mCopy.SFID;
                    txtTonaj.EditValue = mCopy.STOCKAMOUNT;
                    // Lines are copied only when vcopyLine is set; each becomes a new
                    // PRICEAGREEMENT tied to the copied card with DELIVERYCOST reset to 0, so the
                    // source rows are not reused.
                    if (vcopyLine)
                    {
                        foreach (var line in mCopy.PRICEAGREEMENT.ToList())
                        {
                            pAgrements.Add(new PRICEAGREEMENT()
                            {
                                ACTIVE = line.ACTIVE,
                                BRANCHID = line.BRANCHID,
                                CURRENCYID = line.CURRENCYID,
                                CARDID = crdn.ID,
                                PRICE = line.PRICE,
                                DELIVERYCOST = 0,
                                PRODUCTID = line.PRODUCTID,
                                Quantity = line.Quantity,
                                TAXID = line.TAXID,
                                TAXPER = line.TAXPER,
                                MAINSTOCKID = line.MAINSTOCKID,
                            });
                        }
                    }
                    lookupUser.EditValue = mCopy.SalesPerson;
                    txtCreatedUser.EditValue = mCopy.USERS1?.USERNAME;
                    txtApprovedDate.EditValue = mCopy.APPROVEDDATE;
                    txtApprovedUser.EditValue = mCopy.USERS?.USERNAME;
                    txtEditDate.EditValue = mCopy.updateDate;
                    txtEditUser.EditValue = mCopy.USERS2?.USERNAME;
                    checkStokLimit.Checked = Convert.ToBoolean(mCopy.STOCKLIMIT);
                    lookCardG.EditValue = mCopy.CardGroupID;
                    comboDeliveryType.SelectedIndex = mCopy.deliveryType ?? -1;
                }

                // eCopy mode repeats the new-agreement defaults, then takes card, dates, amounts
                // and lines from eCopy while forcing price model 0 and currency 1.
                if (eCopy != null)
                {
                    txtTarih.EditValue = DateTime.Now;
                    pAgrements = new List<PRICEAGREEMENT>();
                    pRICEAGREEMENTBindingSource.DataSource = pAgrements;
                    comboAktif.SelectedIndex = 1;
                    txtOrderNo.EditValue = eCopy.ORDERNUMBER;
                    txtTarih.EditValue = DateTime.Now;
                    tabNavigationPage6.PageVisible = false;
                    tabNavigationPage9.PageVisible = false;
                    comboDeliveryType.SelectedIndex = BelvaroProfileManager.SelectedProfileConfig.agLastDeliveryType != 0 ? BelvaroProfileManager.SelectedProfileConfig.agLastDeliveryType : -1;
                    if (BelvaroProfileManager.SelectedProfileConfig.agLastWareHouse != 0)
                        lookWareHouse.EditValue = BelvaroProfileManager.SelectedProfileConfig.agLastWareHouse;
                    crdn = eCopy.CARDS;
                    cardSelected(false);
                    txtVadeDate.EditValue = eCopy.EXPRATIONDATE;
                    comboPriceModel.SelectedIndex = 0;
                    txtCredit.EditValue = eCopy.CREDIT;
                    txtPrice.EditValue = eCopy.AMOUNT;
                    lookCurrency.EditValue = 1;
                    txtTeminSuresi.EditValue = eCopy.procurementDate;
                    // Credit is set to 0 here, replacing the eCopy value assigned a few lines
                    // earlier.
                    txtCredit.EditValue = 0;
                    txtEX2.EditValue = eCopy.EX2;
                    txtBaglantiAdi.EditValue = eCopy.EXPLANATION;
                    txtSFID.EditValue = eCopy.SFID;
                    txtTonaj.EditValue = eCopy.STOCKAMOUNT;

                    // Unlike copy mode, all of eCopy's lines are always copied.
                    foreach (var line in eCopy.PRICEAGREEMENT.ToList())
                    {
                        pAgrements.Add(new PRICEAGREEMENT()
                        {
                            ACTIVE = line.ACTIVE,
                            BRANCHID = line.BRANCHID,
                            CURRENCYID = line.CURRENCYID,
                            CARDID = crdn.ID,
                            PRICE = line.PRICE,
                            DELIVERYCOST = 0,
                            PRODUCTID = line.PRODUCTID,
                            Quantity = line.Quantity,
                            TAXID = line.TAXID,
                            TAXPER = line.TAXPER,
                            MAINSTOCKID = line.MAINSTOCKID,
                        });
                    }
                 
                }
                // Without the custom price permission, both price columns become read-only and the
                // bulk deduction controls are hidden.
                if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.CustomPrice))
                {
                    gridColumnSonFiyat.OptionsColumn.AllowEdit = true;
                    gridColumn2.OptionsColumn.AllowEdit = true;
                } else
                {
                    gridColumnSonFiyat.OptionsColumn.AllowEdit = false;
                    gridColumn2.OptionsColumn.AllowEdit = false;
                    lblTopluEksi.Visible = false;
                    txtTopluEksi.Visible = false;
                    btnTopluEksi.Visible = false;


                }
                // Focus moves to the card picker.
                buttonEdit1.Focus();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors((ex.Message + "\n" + ex.StackTrace), "StokKartEkle_Load", "object", this.Name);
                // Hiding the panels here keeps the grids usable after a failure partway through
                // loading.
                gridViewBakiye.LoadingPanelVisible = false;
                gridViewPricaAgreement.HideLoadingPanel();
                gridViewTahsilat.HideLoadingPanel();
            }
        }

        /// <summary>
        /// Returns true only when every check passes; the order of the checks decides which error
        /// the user sees first, and each failing check switches to the page holding the field.
        /// </summary>
        private bool control()
        {
            bool valid = true;
            // The DataSource is cast to List<PRICEAGREEMENT>; another type would throw
            // InvalidCastException, which the caller's try catches.
            foreach (var item in (List<PRICEAGREEMENT>)pRICEAGREEMENTBindingSource.DataSource)
            {
                tabPane1.SelectedPage = tabNavigationPage8;

                // Each line is compared with every other; two lines with the same MAINSTOCKID,
                // including two null ones, stop here before the null check below.
                if (((List<PRICEAGREEMENT>)pRICEAGREEMENTBindingSource.DataSource).Where(x => x.MAINSTOCKID == item.MAINSTOCKID).Count() > 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Bir bağlantıda aynı üründen 2 fiyat olamaz!\n" + item.PRICEPRODUCTS?.PRODUCT);
                    return false;
                }
            }
            foreach (var item in (List<PRICEAGREEMENT>)pRICEAGREEMENTBindingSource.DataSource)
            {
                tabPane1.SelectedPage = tabNavigationPage8;

                if (item.MAINSTOCKID == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Stok Karşılığını Seçiniz!\n" + item.PRICEPRODUCTS?.PRODUCT);
                    return false;
                }
            }
            // Empty lists pass both loops untouched and are rejected here.
            if (((List<PRICEAGREEMENT>)pRICEAGREEMENTBindingSource.DataSource).Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Ürün girilmemiş.");
                tabPane1.SelectedPage = tabNavigationPage1;
                return false;
            }
            else if(lookCurrency.EditValue == null)
            {
                tabPane1.SelectedPage = tabNavigationPage8;
                dxErrorProvider1.SetError(lookCurrency, "Seçiniz");
                valid = false;
            }
            if (lookWareHouse.EditValue == null)
            {
                tabPane1.SelectedPage = tabNavigationPage8;
                dxErrorProvider1.SetError(lookWareHouse, "Boş Olamaz");
                return false;
            }
            else if (comboDeliveryType.SelectedIndex == -1)
            {
                tabPane1.SelectedPage = tabNavigationPage8;
                dxErrorProvider1.SetError(comboDeliveryType, "Boş Olamaz");
                return false;
            }
            else if ((txtTeminSuresi.DateTime-txtTarih.DateTime).Days>15 && comboPriceModel.SelectedIndex==0)
            {
                tabPane1.SelectedPage = tabNavigationPage8;
                dxErrorProvider1.SetError(txtTeminSuresi, "15 Günden Uzun Olamaz");
                DevExpress.XtraEditors.XtraMessageBox.Show("Teslimat tarihi Sipariş tarihinden 15 günden daha uzun olamaz!\n" + (txtTeminSuresi.DateTime - txtTarih.DateTime).Days + " Gün Talep edilmiş.");
                return false;
            }
            else if (valid)
            {
                // These branches only set an error and then fall through to return false.
                if (crdn == null)
                {
                    tabPane1.SelectedPage = tabNavigationPage8;

                    dxErrorProvider1.SetError(buttonEdit1, "Boş Olamaz");
                }

                else if (txtPrice.Text.Trim() == string.Empty)
                {
                    tabPane1.SelectedPage = tabNavigationPage8;

                    dxErrorProvider1.SetError(txtPrice, "Boş Olamaz");
                }
                else
                {
                    tabPane1.SelectedPage = tabNavigationPage8;
                    // Only a non-empty agreement name at this point gives true.
                    if (txtBaglantiAdi.Text.Trim() == string.Empty)
                        dxErrorProvider1.SetError(txtBaglantiAdi, "Boş Olamaz");

                    else
                        return true;
                }
            }
            return false;
        }

        private async void btnKaydet_Click(object sender, EventArgs e) {
            // Errors from the previous attempt are cleared before validating again.
            dxErrorProvider1.ClearErrors();

            try {
                if (control()) {
                    bool orderkontrol = false;
                    // The order number is checked only when it is non-empty and either the
                    // agreement is new (main null or ID 0) or the number differs from the saved
                    // one; otherwise it counts as valid.
                    if ((main == null || main.ID == 0 || main != null && main.ID != 0 && txtOrderNo.Text != main.ORDERNUMBER) && !string.IsNullOrEmpty(txtOrderNo.Text)) {
                         orderkontrol = await Task.Run(() => checkorderNumber(txtOrderNo.Text));

                    } else {
                        orderkontrol = true;
                    }
                    // A true result from checkorderNumber lets the save go ahead; false reports
                    // the number as already used.
                    if (orderkontrol) {
                        gridViewPricaAgreement.ShowLoadingPanel();
                        // The save itself runs in backgroundWorkerSave; RunWorkerAsync throws
                        // InvalidOperationException if a save is still running, which the catch
                        // logs.
                        backgroundWorkerSave.RunWorkerAsync();
                    } else {
                        DevExpress.XtraEditors.XtraMessageBox.Show(txtOrderNo.Text + " nolu sipariş daha önce girilmiş.");
                    }
                }
                                                                                                          
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors((ex.Message + "\n" + ex.StackTrace), "btnKaydet_Click", "object", this.Name);

            }
        }

        /// <summary>
        /// Opens a repository for this one query and disposes it afterward; its boolean result is
        /// what btnKaydet_Click treats as permission to save.
        /// </summary>
        private bool checkorderNumber(string orderno) {
            using (garleniaRepository _garleNia = new garleniaRepository()) {
                return _garleNia.checkAGREEMENTSOrderNo(orderno);
            }
        }
    }
}
