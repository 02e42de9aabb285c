/*
 * Edits one order. The account chosen in lookCards fills its group and, for a new order only, its
 * expiry. Each edit in the line grid fills that line's unit and tax from the stock list, then
 * calcLine works out its amounts. btnSave_Click copies the header controls into main, stamps every
 * line in vl with header values and its position, sums the totals and passes main to the
 * repository. crdn is shared by cardSelected and the save, which needs it for the receiver fields.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;

namespace RalreMex.Forms.Common.Order
{
    /// <summary>
    /// Single order entry (trcode 18 sales, 19 purchase): the header, the lines in gridView1 and
    /// their totals, saved through the repository as a new order or over main (update). look opens
    /// it read-only; oLineCopy and agreement fill a new order from an agreement's lines.
    /// </summary>
    public partial class Order : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public event EventHandler Element4Click;
        public event EventHandler B2BSiparisClicked;
        /// <summary>
        /// The value 19 selects the purchase caption and the stock's purchase tax; any other value,
        /// 0 included, is treated as sales.
        /// </summary>
        public int trcode;
        /// <summary>
        /// btnSave_Click fills this object in place and then replaces it with what the repository
        /// returns, so it must be set before saving.
        /// </summary>
        public ORDER main;
        public bool update;
        public bool look;
        public List<ORDERLINES> oLineCopy;
        public AGREEMENTS agreement;
        /// <summary>
        /// The lines being edited; btnSave_Click numbers them, copies header values onto them and
        /// assigns them to main.ORDERLINES.
        /// </summary>
        private List<ORDERLINES> vl;
        private List<Driver> selectedDrivers;
        private List<string> grups;
        private DateTime dtNow;
        private logOperator logop;
        /// <summary>
        /// The account last resolved by cardSelected, kept so a later call with no picked row still
        /// has one.
        /// </summary>
        private CARDS crdn;

        public Order()
        {
            InitializeComponent();
        }

        private void caption()
        {
            Text = trcode == 19 ? "Alış Siparişi" : "Satış Siparişi";
        }

        /// <summary>The shipment names (TRACKINGCODE) of the open orders, offered for a new one.</summary>
        private void getProducementList()
        {
            using (var repo = new garleniaRepository())
            {
                // Orders whose TRACKINGCODE is null, empty or whitespace are skipped and repeats
                // collapse to one; a null result from the repository leaves grups null.
                grups = repo.GetORDERLinesOpen()?.Select(x => x.ORDER?.TRACKINGCODE).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToList();
            }
        }

        private ORDER GetORDERSingle(int id)
        {
            using (var repo = new garleniaRepository())
            {
                return repo.GetORDERSingle(id);
            }
        }

        /// <summary>Takes the picked account (or the order's own) and fills what comes from it.</summary>
        private void cardSelected()
        {
            // Falls back from the picked row to the previously resolved account, then to the
            // order's own; if all three are null the form is left unchanged.
            crdn = lookCards.GetSelectedDataRow() as CARDS ?? crdn ?? main?.CARDS;
            if (crdn == null) return;
            // When the account list has not loaded yet, a one-item list lets the lookup show this
            // account by its ID.
            if (cARDSBindingSource.DataSource == null)
            {
                cARDSBindingSource.DataSource = new List<CARDS> { crdn };
                lookCards.EditValue = crdn.ID;
            }
            lookCardG.EditValue = crdn.GRUP;
            // Only new orders take the account's expiry: EXPRATIONDAY 30 sets the expiry date 30
            // days from now.
            if (!update && crdn.EXPRATIONDAY != null)
            {
                txtExpireDay.EditValue = crdn.EXPRATIONDAY;
                txtExpireDate.EditValue = DateTime.Now.AddDays((double)crdn.EXPRATIONDAY);
            }
        }

        private void lookCards_EditValueChanged(object sender, EventArgs e)
        {
            cardSelected();
        }

        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (var repo = new garleniaRepository())
                {
                    // Runs on the worker thread; an exception is logged and leaves e.Result null,
                    // which the completion handler ignores.
                    e.Result = repo.GetCards();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name);
            }
        }

        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Accounts with ACTIVE 0 are dropped and the rest are sorted by name.
            if (e.Result is List<CARDS> cards)
                cARDSBindingSource.DataSource = cards.Where(x => x.ACTIVE != 0).OrderBy(x => x.NAME).ToList();
        }

        /// <summary>Fills a line's unit, tax and price from its stock and works out its amounts.</summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (!(gridView1.GetRow(e.RowHandle) is ORDERLINES line)) return;
            // Picking a stock takes its unit and, by trcode, its purchase or sales tax; QUANTITY
            // is set to 1 only when it is empty.
            if (e.Column == colMAINSTOKID)
            {
                // A stock ID missing from the bound list leaves the line's unit and tax as they
                // were.
                var stock = (mAINSTOCKBindingSource.DataSource as IEnumerable<MAINSTOCK>)?.FirstOrDefault(x => x.ID == line.MAINSTOKID);
                if (stock != null)
                {
                    line.UNIT = stock.UNIT;
                    line.TAXID = trcode == 19 ? stock.TAXINID : stock.TAXOUTID;
                    line.TAXPER = SingleSharedComplex.taxs?.FirstOrDefault(x => x.ID == line.TAXID)?.TAXPER;
                    line.QUANTITY ??= 1;
                }
            }
            // Changing only the tax ID refreshes the percentage from the shared tax list.
            if (e.Column == colTAXID)
                line.TAXPER = SingleSharedComplex.taxs?.FirstOrDefault(x => x.ID == line.TAXID)?.TAXPER;
            // Any edited column, not just these two, recomputes the line's amounts.
            calcLine(line);
            gridView1.RefreshData();
        }

        private void calcLine(ORDERLINES line)
        {
            // Null quantity or price counts as 0 here. For example, 10 × 5 with 20% discount and
            // 18% tax gives an extension of 50, a discount of 10, a taxable amount of 40, tax of
            // 7.2 and 47.2 in total.
            line.LINEEXTENSIONAMOUNT = (line.QUANTITY ?? 0) * (line.PRICE ?? 0);
            // A null among quantity, price and discount percent makes the product null, which
            // converts to a discount of 0.
            line.DISCOUNTAMOUNT = Convert.ToDouble(line.QUANTITY * line.PRICE * line.DISCOUNTPER) / 100;
            line.TAXABLEAMOUNT = line.LINEEXTENSIONAMOUNT - (line.DISCOUNTAMOUNT ?? 0);
            line.TAXAMOUNT = line.TAXABLEAMOUNT * (line.TAXPER ?? 0) / 100;
            line.TAXINCLUDEDAMOUNT = line.TAXABLEAMOUNT + line.TAXAMOUNT;
            line.CURRENCYPRICE = line.PRICE;
        }

        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            if (gridView1.GetRow(e.RowHandle) is ORDERLINES line)
            {
                line.DEBTTYPE = 1;
                // With no currency picked on the header, the line takes SingleSharedPrimal.tlID; a
                // null warehouse is filled from the header at save.
                line.CURRENCYID = (int?)lookCurrency.EditValue ?? SingleSharedPrimal.tlID;
                line.WAREHOUSE = (int?)lookWareHouse.EditValue;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // crdn is resolved again because the receiver fields below come from it; with no
                // account nothing is written.
                cardSelected();
                if (crdn == null)
                {
                    XtraMessageBox.Show("Cari Seçiniz");
                    return;
                }
                // The one date control supplies both the date part and the time of day.
                DateTime date = txtDate.DateTime;
                main.TRCODE = trcode;
                main.SERI = txtSeri.Text;
                main.DOCUMENTNUMBER = txtSira.Text;
                main.ORDERNUMBER = txtOrderNo.Text;
                main.DATE = date.Date;
                main.TIME = date.TimeOfDay;
                main.RECEIVERID = crdn.ID;
                main.RECEIVERNAME = crdn.NAME;
                main.RECEIVERNO = crdn.CODE;
                main.IMPORTANCE = comboRG.SelectedIndex;
                // A status of -1 (none picked) is stored as 0, while IMPORTANCE and PAYSTATUS keep
                // -1 and the other combos become null.
                main.STATUS = Math.Max(comboStatus.SelectedIndex, 0);
                main.PAYSTATUS = comboOdeme.SelectedIndex;
                main.PAYMENTTYPE = comboPaymentType.SelectedIndex < 0 ? (int?)null : comboPaymentType.SelectedIndex;
                main.DELIVERYTYPE = comboDeliveryType.SelectedIndex < 0 ? (int?)null : comboDeliveryType.SelectedIndex;
                main.DELIVERYDATE = txtDeliveryDate.EditValue as DateTime?;
                main.TRACKINGCODE = txtTrackingCode.Text;
                main.CARGO = txtCargo.Text;
                main.CARGOTRACKING = txtCargoCode.Text;
                main.PLK = txtPlk.Text;
                main.PLK2 = txtPlk2.Text;
                main.VEHICLETYPE = comboVehicleType.SelectedIndex < 0 ? (int?)null : comboVehicleType.SelectedIndex;
                main.EXPLANATION = txtEx1.Text;
                main.EXPLANATION2 = txtEx2.Text;
                main.EXPRATIONDATE = txtExpireDate.EditValue as DateTime?;
                main.EXPRATIONDAY = txtExpireDay.EditValue == null ? (int?)null : Convert.ToInt32(txtExpireDay.EditValue);
                main.PROJECTNAME = txtProjectName.Text;
                main.LOCK = btnLock.Checked;
                main.PUBLISHED = checkEdit1.Checked ? 1 : 0;
                main.SalesPersonID = lookSalesPerson.EditValue as int?;
                main.CardGroupID = lookCardG.EditValue as int?;
                main.WAREHOUSE = lookWareHouse.EditValue as int?;
                main.CURRENCYID = lookCurrency.EditValue as int?;
                main.CURRENCYRATE = txtRate.EditValue == null ? (double?)null : Convert.ToDouble(txtRate.EditValue);
                main.USERID = lookupUser.EditValue as int?;
                main.ADDRESSUSE = checkAnotherAddress.Checked ? 1 : 0;
                // Edits stamp the update time and user; new orders stamp the creation time and the
                // current branch instead.
                if (update)
                {
                    main.LASTUPDATE = DateTime.Now;
                    main.UPDATEDUSER = SingleSharedComplex.usrr?.ID;
                }
                else
                {
                    main.CREATETIME = DateTime.Now;
                    main.BRANCHID = SingleSharedPrimal.subeID;
                }
                // LINEINFO gets 0, 1, 2… in vl order. A line's own warehouse, currency, rate and
                // branch are kept over the header's.
                int index = 0;
                foreach (var line in vl)
                {
                    calcLine(line);
                    line.DATE = main.DATE;
                    line.TIME = main.TIME;
                    line.ORDERTYPE = trcode;
                    line.CARDID = crdn.ID;
                    line.WAREHOUSE ??= main.WAREHOUSE;
                    line.CURRENCYID ??= main.CURRENCYID;
                    line.CURRENCYRATE ??= main.CURRENCYRATE;
                    line.BRANCHID ??= main.BRANCHID;
                    line.CardGroupID = main.CardGroupID;
                    line.LINEINFO = index++;
                }
                main.ORDERLINES = vl;
                // The sums follow calcLine on every line. The header DISCOUNTPER is set to 0 while
                // DISCOUNT holds the summed line discounts.
                main.AMOUNT = vl.Sum(x => x.TAXABLEAMOUNT);
                main.TOTALTAX = vl.Sum(x => x.TAXAMOUNT);
                main.TAXEXAMOUNT = vl.Sum(x => x.TAXINCLUDEDAMOUNT);
                main.DISCOUNT = vl.Sum(x => x.DISCOUNTAMOUNT);
                main.DISCOUNTPER = 0;
                using (var repo = new garleniaRepository())
                {
                    // main is replaced by the result, and the dialog returns OK only when that
                    // result is non-null.
                    main = update ? repo.updateORDER(main) : repo.InsertORDER(main);
                }
                if (main == null)
                {
                    XtraMessageBox.Show("Kaydedilemedi!");
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception is shown and logged, and the form stays open with main partly
                // filled.
                XtraMessageBox.Show("HATA !\n" + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSave_Click", "object", Name);
            }
        }
    }
}
