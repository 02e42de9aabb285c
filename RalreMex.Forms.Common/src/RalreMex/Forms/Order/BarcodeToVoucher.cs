/*
 * Builds a sales despatch (VOUCHER) from an existing order. The opener fills txtSeri and txtSira.
 * On Load the order is fetched by those two values and its lines are shown read-only. The save
 * button copies the order header and every order line into a new voucher, inserts it, then marks
 * the order STATUS 1. Only a full success closes the dialog with DialogResult.OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Order
{
    /// <summary>
    /// Turns the order with series txtSeri and number txtSira into a sales despatch (TRCODE 21):
    /// the order's lines are listed, and İrsaliye Oluştur saves a despatch with the same lines (each
    /// linked to its order line) and marks the order delivered; the dialog closes with OK.
    /// </summary>
    public class BarcodeToVoucher : XtraForm
    {
        /// <summary>
        /// Read-only on screen; the opener sets both before the form loads, since Load reads them
        /// once.
        /// </summary>
        public TextEdit txtSeri;
        public TextEdit txtSira;
        /// <summary>
        /// Stays null when no order matches or the load fails, and then the save button does
        /// nothing.
        /// </summary>
        private ORDER order;
        private logOperator logop;
        private PanelControl panelControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colMAINSTOCK;
        private GridColumn colQUANTITY;
        private GridColumn colPRICE;
        private SimpleButton btnKaydet;

        public BarcodeToVoucher()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtSeri = new TextEdit();
            txtSira = new TextEdit();
            panelControl1 = new PanelControl();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            colMAINSTOCK = new GridColumn();
            colQUANTITY = new GridColumn();
            colPRICE = new GridColumn();
            btnKaydet = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            panelControl1.Controls.Add(txtSira);
            panelControl1.Controls.Add(txtSeri);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Height = 30;
            panelControl1.Name = "panelControl1";
            txtSeri.Dock = DockStyle.Left;
            txtSeri.Name = "txtSeri";
            txtSeri.Properties.ReadOnly = true;
            txtSeri.Width = 100;
            txtSira.Dock = DockStyle.Fill;
            txtSira.Name = "txtSira";
            txtSira.Properties.ReadOnly = true;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridView1.Columns.AddRange(new GridColumn[] { colMAINSTOCK, colQUANTITY, colPRICE });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            colMAINSTOCK.Caption = "Ürün";
            colMAINSTOCK.FieldName = "MAINSTOCK";
            colMAINSTOCK.Name = "colMAINSTOCK";
            colMAINSTOCK.Visible = true;
            colMAINSTOCK.VisibleIndex = 0;
            colQUANTITY.Caption = "Miktar";
            colQUANTITY.FieldName = "QUANTITY";
            colQUANTITY.Name = "colQUANTITY";
            colQUANTITY.Visible = true;
            colQUANTITY.VisibleIndex = 1;
            colPRICE.Caption = "Fiyat";
            colPRICE.FieldName = "PRICE";
            colPRICE.Name = "colPRICE";
            colPRICE.Visible = true;
            colPRICE.VisibleIndex = 2;
            btnKaydet.Dock = DockStyle.Bottom;
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Text = "İrsaliye Oluştur";
            btnKaydet.Click += btnKaydet_Click;
            ClientSize = new System.Drawing.Size(700, 400);
            Controls.Add(gridControl1);
            Controls.Add(btnKaydet);
            Controls.Add(panelControl1);
            Name = "BarcodeToVoucher";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Siparişten İrsaliye";
            Load += BarcodeToVoucher_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        private void BarcodeToVoucher_Load(object sender, EventArgs e)
        {
            // Created here, and btnKaydet_Click's catch relies on it too.
            logop = new logOperator();
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    order = rp.GetORDER(txtSeri.Text, txtSira.Text);
                    // With no matching order the grid gets null and stays empty; otherwise the
                    // lines are read into a list before the repository is disposed.
                    gridControl1.DataSource = order?.ORDERLINES.ToList();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "BarcodeToVoucher_Load", "object", Name);
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (order == null) return;
            try
            {
                // Each voucher line copies quantity, unit, prices, currency, taxes, debt type and
                // warehouse from its order line. ORDERNO stores the order line's ID, which links
                // the two. CARDID and BRANCHID come from the order header, and IO is 1 on every
                // line.
                VOUCHER voucher = new VOUCHER
                {
                    TRCODE = (int)TRCODEENM.SATIS_IRSALIYESI,
                    DATE = DateTime.Now,
                    TIME = DateTime.Now.TimeOfDay,
                    CREATETIME = DateTime.Now,
                    RECEIVERID = order.RECEIVERID,
                    RECEIVERNAME = order.RECEIVERNAME,
                    ORDERNUMBER = order.DOCUMENTNUMBER,
                    CURRENCYID = order.CURRENCYID,
                    CURRENCYRATE = order.CURRENCYRATE,
                    BRANCHID = order.BRANCHID,
                    USERID = SingleSharedPrimal.userID,
                    STATUS = 0,
                    IMPORTANCE = order.IMPORTANCE,
                    VOUCHERLINES = order.ORDERLINES.Select(x => new VOUCHERLINES
                    {
                        DATE = DateTime.Now,
                        TIME = DateTime.Now.TimeOfDay,
                        CARDID = order.RECEIVERID,
                        ORDERNO = x.ID,
                        MAINSTOKID = x.MAINSTOKID,
                        QUANTITY = x.QUANTITY,
                        UNIT = x.UNIT,
                        PRICE = x.PRICE,
                        CURRENCYID = x.CURRENCYID,
                        CURRENCYRATE = x.CURRENCYRATE,
                        CURRENCYPRICE = x.CURRENCYPRICE,
                        TAXID = x.TAXID,
                        TAXPER = x.TAXPER,
                        TAXAMOUNT = x.TAXAMOUNT,
                        TAXABLEAMOUNT = x.TAXABLEAMOUNT,
                        TAXINCLUDEDAMOUNT = x.TAXINCLUDEDAMOUNT,
                        LINEEXTENSIONAMOUNT = x.LINEEXTENSIONAMOUNT,
                        DEBTTYPE = x.DEBTTYPE,
                        WAREHOUSE = x.WAREHOUSE,
                        IO = 1,
                        BRANCHID = order.BRANCHID,
                    }).ToList()
                };
                // The voucher is inserted before the order is touched, so STATUS 1 is saved only
                // after the insert succeeds.
                using (garleniaRepository rp = new garleniaRepository())
                {
                    rp.InsertVOUCHER(voucher);
                    order.STATUS = 1;
                    rp.updateORDER(order);
                }
                // Reached only when both database calls succeed; on an exception the dialog stays
                // open and shows the message.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Hata \n" + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", Name);
            }
        }
    }
}
