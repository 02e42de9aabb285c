/*
 * Edits and saves a stock slip whose kind comes from trcode: the header sits in a top panel and
 * the lines in an editable grid with its new row at the bottom. Fiche_Load builds an empty FICHES
 * when none is handed in, then copies its values into the editors; trcode decides which header
 * editors show and which direction new lines get. btnKaydet_Click writes the editors back into
 * vCopy, fills each line's gaps from the header, inserts the slip through the repository and
 * closes with OK. On failure it reports the error, logs it and stays open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Receipt
{
    /// <summary>
    /// Stock receipt (slip of type trcode, e.g. 12 opening slip): the header of vCopy (date,
    /// warehouse, the destination of a transfer, the band and shift of a production plan,
    /// explanation) and its lines (stock, quantity, unit, warehouse, in or out), added in the new
    /// row. Kaydet inserts the slip with its lines and closes with OK.
    /// </summary>
    public class Fiche : XtraForm
    {
        /// <summary>
        /// Decides which header editors are visible, each line's default IO through LineIO, and the
        /// TRCODE stamped on the slip and on every line at save.
        /// </summary>
        public int trcode;
        /// <summary>
        /// The slip being edited; if the opener leaves it null, Fiche_Load creates it, and after a
        /// save it holds what InsertFICHES returned.
        /// </summary>
        public FICHES vCopy;
        public List<MAINSTOCK> mixing;
        public List<SCALES> scles;
        public BindingSource wAREHOUSESBindingSource;
        public BindingSource uNITSBindingSource;
        public BindingSource mAINSTOCKBindingSource;
        public BindingSource cURRENCIESBindingSource;
        public BindingSource pRODUCTION_AREABindingSource;
        private BindingSource fICHELINESBindingSource;
        private logOperator logop;
        private System.ComponentModel.IContainer components;
        private PanelControl panelControl1;
        private DateEdit txtDate;
        private LookUpEdit lookDepo;
        private LookUpEdit lookDepoDestination;
        private LookUpEdit lookBand;
        private LookUpEdit lookShift;
        private TextEdit txtExplanation;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colMAINSTOKID;
        private GridColumn colQUANTITY;
        private GridColumn colUNIT;
        private GridColumn colWAREHOUSESOURCE;
        private GridColumn colIO;
        private RepositoryItemLookUpEdit repositoryItemLookIO;
        private RepositoryItemLookUpEdit repositoryItemLookStock;
        private RepositoryItemLookUpEdit repositoryItemLookUnit;
        private RepositoryItemLookUpEdit repositoryItemLookDepo;
        private SimpleButton btnKaydet;

        public Fiche()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            wAREHOUSESBindingSource = new BindingSource(components);
            uNITSBindingSource = new BindingSource(components);
            mAINSTOCKBindingSource = new BindingSource(components);
            cURRENCIESBindingSource = new BindingSource(components);
            pRODUCTION_AREABindingSource = new BindingSource(components);
            fICHELINESBindingSource = new BindingSource(components);
            panelControl1 = new PanelControl();
            txtDate = new DateEdit();
            lookDepo = new LookUpEdit();
            lookDepoDestination = new LookUpEdit();
            lookBand = new LookUpEdit();
            lookShift = new LookUpEdit();
            txtExplanation = new TextEdit();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            colMAINSTOKID = new GridColumn();
            colQUANTITY = new GridColumn();
            colUNIT = new GridColumn();
            colWAREHOUSESOURCE = new GridColumn();
            colIO = new GridColumn();
            repositoryItemLookIO = new RepositoryItemLookUpEdit();
            repositoryItemLookStock = new RepositoryItemLookUpEdit();
            repositoryItemLookUnit = new RepositoryItemLookUpEdit();
            repositoryItemLookDepo = new RepositoryItemLookUpEdit();
            btnKaydet = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            panelControl1.Controls.Add(txtExplanation);
            panelControl1.Controls.Add(lookShift);
            panelControl1.Controls.Add(lookBand);
            panelControl1.Controls.Add(lookDepoDestination);
            panelControl1.Controls.Add(lookDepo);
            panelControl1.Controls.Add(txtDate);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Height = 32;
            panelControl1.Name = "panelControl1";
            txtDate.Dock = DockStyle.Left;
            txtDate.Name = "txtDate";
            txtDate.Width = 150;
            lookDepo.Dock = DockStyle.Left;
            lookDepo.Name = "lookDepo";
            lookDepo.Properties.DataSource = wAREHOUSESBindingSource;
            lookDepo.Properties.DisplayMember = "WAREHOUSE";
            lookDepo.Properties.NullText = "Depo";
            lookDepo.Properties.ValueMember = "ID";
            lookDepo.Width = 200;
            // The destination of a transfer (13), the band and shift of a production plan (9).
            lookDepoDestination.Dock = DockStyle.Left;
            lookDepoDestination.Name = "lookDepoDestination";
            lookDepoDestination.Properties.DataSource = wAREHOUSESBindingSource;
            lookDepoDestination.Properties.DisplayMember = "WAREHOUSE";
            lookDepoDestination.Properties.NullText = "Giriş Depo";
            lookDepoDestination.Properties.ValueMember = "ID";
            lookDepoDestination.Width = 200;
            lookBand.Dock = DockStyle.Left;
            lookBand.Name = "lookBand";
            lookBand.Properties.DataSource = pRODUCTION_AREABindingSource;
            lookBand.Properties.DisplayMember = "AREANAME";
            lookBand.Properties.NullText = "Bant";
            lookBand.Properties.ValueMember = "ID";
            lookBand.Width = 150;
            lookShift.Dock = DockStyle.Left;
            lookShift.Name = "lookShift";
            lookShift.Properties.DisplayMember = "EX1";
            lookShift.Properties.NullText = "Vardiya";
            lookShift.Properties.ValueMember = "ID";
            lookShift.Width = 150;
            txtExplanation.Dock = DockStyle.Fill;
            txtExplanation.Name = "txtExplanation";
            gridControl1.DataSource = fICHELINESBindingSource;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemLookStock, repositoryItemLookUnit, repositoryItemLookDepo, repositoryItemLookIO });
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridView1.Columns.AddRange(new GridColumn[] { colMAINSTOKID, colQUANTITY, colUNIT, colWAREHOUSESOURCE, colIO });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gridView1.InitNewRow += gridView1_InitNewRow;
            colMAINSTOKID.Caption = "Stok";
            colMAINSTOKID.ColumnEdit = repositoryItemLookStock;
            colMAINSTOKID.FieldName = "MAINSTOKID";
            colMAINSTOKID.Name = "colMAINSTOKID";
            colMAINSTOKID.Visible = true;
            colMAINSTOKID.VisibleIndex = 0;
            colQUANTITY.Caption = "Miktar";
            colQUANTITY.FieldName = "QUANTITY";
            colQUANTITY.Name = "colQUANTITY";
            colQUANTITY.Visible = true;
            colQUANTITY.VisibleIndex = 1;
            colUNIT.Caption = "Birim";
            colUNIT.ColumnEdit = repositoryItemLookUnit;
            colUNIT.FieldName = "UNIT";
            colUNIT.Name = "colUNIT";
            colUNIT.Visible = true;
            colUNIT.VisibleIndex = 2;
            colWAREHOUSESOURCE.Caption = "Depo";
            colWAREHOUSESOURCE.ColumnEdit = repositoryItemLookDepo;
            colWAREHOUSESOURCE.FieldName = "WAREHOUSESOURCE";
            colWAREHOUSESOURCE.Name = "colWAREHOUSESOURCE";
            colWAREHOUSESOURCE.Visible = true;
            colWAREHOUSESOURCE.VisibleIndex = 3;
            colIO.Caption = "Giriş / Çıkış";
            colIO.ColumnEdit = repositoryItemLookIO;
            colIO.FieldName = "IO";
            colIO.Name = "colIO";
            colIO.Visible = true;
            colIO.VisibleIndex = 4;
            repositoryItemLookIO.DataSource = new[] { new { ID = 0, NAME = "Giriş" }, new { ID = 1, NAME = "Çıkış" } };
            repositoryItemLookIO.DisplayMember = "NAME";
            repositoryItemLookIO.Name = "repositoryItemLookIO";
            repositoryItemLookIO.ValueMember = "ID";
            repositoryItemLookStock.DataSource = mAINSTOCKBindingSource;
            repositoryItemLookStock.DisplayMember = "PRODUCT";
            repositoryItemLookStock.Name = "repositoryItemLookStock";
            repositoryItemLookStock.ValueMember = "ID";
            repositoryItemLookUnit.DataSource = uNITSBindingSource;
            repositoryItemLookUnit.DisplayMember = "UNIT";
            repositoryItemLookUnit.Name = "repositoryItemLookUnit";
            repositoryItemLookUnit.ValueMember = "ID";
            repositoryItemLookDepo.DataSource = wAREHOUSESBindingSource;
            repositoryItemLookDepo.DisplayMember = "WAREHOUSE";
            repositoryItemLookDepo.Name = "repositoryItemLookDepo";
            repositoryItemLookDepo.ValueMember = "ID";
            btnKaydet.Dock = DockStyle.Bottom;
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Text = "Kaydet";
            btnKaydet.Click += btnKaydet_Click;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl1);
            Controls.Add(btnKaydet);
            Controls.Add(panelControl1);
            Name = "Fiche";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Stok Fişi";
            Load += Fiche_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        private void Fiche_Load(object sender, EventArgs e)
        {
            logop = new logOperator();
            // A new slip starts at the current moment with the session's branch and user and an
            // empty line list, which the line binding at the end of this method reads.
            if (vCopy == null) vCopy = new FICHES { TRCODE = trcode, DATE = DateTime.Now, TIME = DateTime.Now.TimeOfDay, BRANCHID = SingleSharedPrimal.subeID, USERID = SingleSharedPrimal.userID, FICHELINES = new List<FICHELINES>() };
            txtDate.EditValue = vCopy.DATE;
            lookDepo.EditValue = vCopy.WAREHOUSESOURCE;
            lookDepoDestination.EditValue = vCopy.WAREHOUSEDESTINATION;
            lookDepoDestination.Visible = trcode == (int)TRCODEENM.TRANSFER_FISI;
            lookShift.Properties.DataSource = SingleSharedComplex.vardiyalar;
            lookBand.EditValue = vCopy.PAREAID;
            lookShift.EditValue = vCopy.JOBID;
            lookBand.Visible = lookShift.Visible = trcode == (int)TRCODEENM.URETIM_PLANI;
            txtExplanation.EditValue = vCopy.EXPLANATION;
            // A copy of the lines as a List: grid edits and new rows go into this list, and
            // btnKaydet_Click casts DataSource back to List<FICHELINES>, so it must stay that
            // type.
            fICHELINESBindingSource.DataSource = vCopy.FICHELINES.ToList();
        }

        /// <summary>A line goes out of stock on an out (11) or transfer (13) slip, in on the others.</summary>
        int LineIO => trcode == (int)TRCODEENM.CIKIS_FISI || trcode == (int)TRCODEENM.TRANSFER_FISI ? 1 : 0;

        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Pre-fills a freshly added line with the slip's direction and the header's current
            // warehouse; a line added before a warehouse is chosen gets null, which the save later
            // fills from the header.
            if (gridView1.GetRow(e.RowHandle) is FICHELINES line)
            {
                line.IO = LineIO;
                line.WAREHOUSESOURCE = (int?)lookDepo.EditValue;
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a row still being edited into the list before the list is read.
                fICHELINESBindingSource.EndEdit();
                vCopy.TRCODE = trcode;
                // Date and time are both split out of the one date editor.
                vCopy.DATE = txtDate.DateTime.Date;
                vCopy.TIME = txtDate.DateTime.TimeOfDay;
                vCopy.WAREHOUSESOURCE = (int?)lookDepo.EditValue;
                vCopy.WAREHOUSEDESTINATION = (int?)lookDepoDestination.EditValue;
                vCopy.PAREAID = (int?)lookBand.EditValue;
                vCopy.JOBID = (int?)lookShift.EditValue;
                vCopy.EXPLANATION = txtExplanation.Text;
                vCopy.CREATETIME = DateTime.Now;
                // An existing TxGUID is kept, so saving the same vCopy again keeps its identifier.
                vCopy.TxGUID ??= Guid.NewGuid();
                // An account handed in with the slip (the opening from the stock list) is saved by its ID.
                vCopy.RECEIVERID ??= vCopy.CARDS?.ID;
                // CARDS is cleared once its ID is taken, so the slip is sent with only RECEIVERID
                // linking the account.
                vCopy.CARDS = null;
                var lines = (List<FICHELINES>)fICHELINESBindingSource.DataSource;
                lines.ForEach(x =>
                {
                    // Code, date and time are always overwritten from the header, while the fields
                    // below use ??= so a line's own value wins; for example, a line with
                    // WAREHOUSESOURCE 5 keeps 5 even when the header says 2.
                    x.TRCODE = trcode; x.DATE = vCopy.DATE; x.TIME = vCopy.TIME;
                    x.IO ??= LineIO;
                    x.BRANCHID ??= vCopy.BRANCHID;
                    x.CARDID ??= vCopy.RECEIVERID;
                    x.WAREHOUSESOURCE ??= vCopy.WAREHOUSESOURCE;
                    x.WAREHOUSEDESTINATION ??= vCopy.WAREHOUSEDESTINATION;
                });
                vCopy.FICHELINES = lines;
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // The returned slip replaces vCopy, so after OK the opener reads the saved
                    // version.
                    vCopy = rp.InsertFICHES(vCopy);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The form stays open with the user's edits intact, so the save can be retried.
                XtraMessageBox.Show("Hata \n" + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", Name);
            }
        }
    }
}
