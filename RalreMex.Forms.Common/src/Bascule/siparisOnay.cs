/*
 * Confirms the despatch of one order line. Load reads the line by orderID and wareHouseID and
 * shows its customer, product, open quantity and plate. Confirming builds a single-line sales
 * despatch voucher from the line and its order, computes the line totals and copies them to the
 * header. Before saving, it reads the line again and inserts only if the line is still open.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Bascule
{
    /// <summary>
    /// Confirms the shipment of one B2B order line (orderID in the warehouse wareHouseID): its open
    /// quantity becomes a despatch voucher (TRCODE 21) carrying the order's plate and shipment
    /// (drivers), the way SevkiyatYap turns a loaded shipment into vouchers. OK when saved.
    /// </summary>
    public class siparisOnay : XtraForm
    {
        /// <summary>
        /// Both IDs must be set before the form is shown, because Load uses them to read the line.
        /// </summary>
        public int orderID;
        public int wareHouseID;
        public event EventHandler Element4Click;
        private ORDERLINES line;
        private logOperator logop = new logOperator();
        private LabelControl lblInfo;
        private SimpleButton btnOnay;

        public siparisOnay()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblInfo = new LabelControl();
            btnOnay = new SimpleButton();
            SuspendLayout();
            lblInfo.AutoSize = false;
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.Font = new System.Drawing.Font("Segoe UI", 12F);
            btnOnay.Dock = DockStyle.Bottom;
            btnOnay.Height = 50;
            btnOnay.Text = "Sevkiyatı Onayla";
            btnOnay.Click += btnOnay_Click;
            ClientSize = new System.Drawing.Size(420, 260);
            Controls.Add(lblInfo);
            Controls.Add(btnOnay);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sevkiyat Onayı";
            Load += siparisOnay_Load;
            ResumeLayout(false);
        }

        private void siparisOnay_Load(object sender, EventArgs e)
        {
            try
            {
                line = new garleniaRepository().GetORDERLINES(orderID, wareHouseID);
                // Miktar shows only the open part, the quantity minus CLOSEDPARCEL. For example,
                // 100 ordered with 40 closed shows 60.00.
                lblInfo.Text = line?.CARDS?.NAME + Environment.NewLine + line?.MAINSTOCK?.PRODUCT + Environment.NewLine
                    + "Miktar : " + ((line?.QUANTITY ?? 0) - (line?.CLOSEDPARCEL ?? 0)).ToString("N2") + Environment.NewLine
                    + "Plaka : " + line?.ORDER?.PLK;
                // Confirming is allowed only for a line that was found and is still open.
                btnOnay.Enabled = line != null && !line.CLOSED;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "siparisOnay_Load", "object", Name);
            }
        }

        private void btnOnay_Click(object sender, EventArgs e)
        {
            try
            {
                var order = line.ORDER;
                // The voucher line copies the order line's pricing and refers back to it through
                // FICHEID. Its quantity is the open part only.
                var vline = new VOUCHERLINES
                {
                    DATE = DateTime.Now.Date,
                    TIME = DateTime.Now.TimeOfDay,
                    FICHEID = line.ID,
                    VOUCHERTYPE = 21,
                    CARDID = line.CARDID,
                    MAINSTOKID = line.MAINSTOKID,
                    DEBTTYPE = line.DEBTTYPE,
                    QUANTITY = line.QUANTITY - line.CLOSEDPARCEL,
                    UNIT = line.UNIT,
                    DISCOUNTPER = line.DISCOUNTPER,
                    CONNECTEDPRICEID = line.CONNECTEDPRICEID,
                    PRICE = line.PRICE,
                    CURRENCYPRICE = line.CURRENCYPRICE,
                    CURRENCYRATE = line.CURRENCYRATE,
                    CURRENCYID = line.CURRENCYID,
                    TAXID = line.TAXID,
                    TAXPER = line.TAXPER,
                    LINEINFO = 0,
                    WAREHOUSE = line.WAREHOUSE,
                    IO = 1,
                    ODOCUMENTNO = order.DOCUMENTNUMBER,
                    CardGroupID = line.CardGroupID,
                    BRANCHID = line.BRANCHID
                };
                // The totals are worked out in order. For example, 60 x 10 gives 600, a 5%
                // discount is 30, the taxable amount is 570, 20% tax is 114 and the total is 684.
                // A null TAXPER counts as 0.
                vline.LINEEXTENSIONAMOUNT = vline.QUANTITY * vline.PRICE;
                vline.DISCOUNTAMOUNT = Convert.ToDouble(vline.QUANTITY * vline.PRICE * vline.DISCOUNTPER) / 100;
                vline.TAXABLEAMOUNT = vline.LINEEXTENSIONAMOUNT - vline.DISCOUNTAMOUNT;
                vline.TAXAMOUNT = vline.TAXABLEAMOUNT * (vline.TAXPER ?? 0) / 100;
                vline.TAXINCLUDEDAMOUNT = vline.TAXABLEAMOUNT + vline.TAXAMOUNT;
                // ModelID is the model numbered 1 of the despatch TRCODE. SERI is null when no
                // e-despatch series is configured. Otherwise it is the warehouse's EI, or the
                // configured series when EI is null.
                var main = new VOUCHER
                {
                    TRCODE = (int)TRCODEENM.SATIS_IRSALIYESI,
                    ModelID = SingleSharedComplex.trcodes?.FirstOrDefault(x => x.TRCODE == (int)TRCODEENM.SATIS_IRSALIYESI)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 1)?.ID,
                    STATUS = 0,
                    DOCUMENTNUMBER = "",
                    SERI = string.IsNullOrWhiteSpace(SingleSharedComplex.config?.EIRSALIYESERI) ? null : line.WAREHOUSES?.EI ?? SingleSharedComplex.config.EIRSALIYESERI,
                    IMPORTANCE = order.IMPORTANCE,
                    CREATETIME = DateTime.Now,
                    USERID = SingleSharedComplex.usrr?.ID,
                    DATE = DateTime.Now.Date,
                    TIME = DateTime.Now.TimeOfDay,
                    RECEIVERID = order.RECEIVERID,
                    RECEIVERNAME = order.RECEIVERNAME,
                    RECEIVERNO = order.RECEIVERNO,
                    CURRENCYID = order.CURRENCYID,
                    CURRENCYRATE = order.CURRENCYRATE,
                    LOCK = false,
                    ORDERNUMBER = order.DOCUMENTNUMBER,
                    PUBLISHED = 0,
                    CardGroupID = order.CardGroupID,
                    WAREHOUSE = line.WAREHOUSE,
                    BRANCHID = SingleSharedPrimal.subeID,
                    PLK = order.PLK,
                    PLK2 = order.PLK2,
                    VEHICLETYPE = order.VEHICLETYPE,
                    DELIVERYTYPE = order.DELIVERYTYPE,
                    EXPLANATION = order.EXPLANATION,
                    EXPLANATION3 = order.EXPLANATION3,
                    SalesPersonID = order.SalesPersonID,
                    TxGUID = Guid.NewGuid(),
                    VOUCHERLINES = new List<VOUCHERLINES> { vline }
                };
                // The voucher has a single line, so its header totals are that line's totals.
                // TAXEXAMOUNT receives the tax-included amount.
                main.AMOUNT = vline.TAXABLEAMOUNT;
                main.TOTALTAX = vline.TAXAMOUNT;
                main.TAXEXAMOUNT = vline.TAXINCLUDEDAMOUNT;
                main.DISCOUNT = vline.DISCOUNTAMOUNT;
                main.DISCOUNTPER = 0;
                using (var repo = new garleniaRepository())
                if (!repo.GetORDERLINES(line.ID, wareHouseID).CLOSED && repo.InsertVOUCHER(main) != null)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    XtraMessageBox.Show("Zaten İrsaliyelenmiş.");
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged, and the dialog stays open so the user can try
                // again.
                XtraMessageBox.Show("HATA !\n" + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnOnay_Click", "object", Name);
            }
        }
    }
}
