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
    /// warehouse, explanation) and its lines (stock, quantity, unit, warehouse). Kaydet inserts the
    /// slip with its lines and closes with OK.
    /// </summary>
    public class Fiche : XtraForm
    {
        public int trcode;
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
        private TextEdit txtExplanation;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colMAINSTOKID;
        private GridColumn colQUANTITY;
        private GridColumn colUNIT;
        private GridColumn colWAREHOUSESOURCE;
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
            txtExplanation = new TextEdit();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            colMAINSTOKID = new GridColumn();
            colQUANTITY = new GridColumn();
            colUNIT = new GridColumn();
            colWAREHOUSESOURCE = new GridColumn();
            repositoryItemLookStock = new RepositoryItemLookUpEdit();
            repositoryItemLookUnit = new RepositoryItemLookUpEdit();
            repositoryItemLookDepo = new RepositoryItemLookUpEdit();
            btnKaydet = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            panelControl1.Controls.Add(txtExplanation);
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
            txtExplanation.Dock = DockStyle.Fill;
            txtExplanation.Name = "txtExplanation";
            gridControl1.DataSource = fICHELINESBindingSource;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemLookStock, repositoryItemLookUnit, repositoryItemLookDepo });
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridView1.Columns.AddRange(new GridColumn[] { colMAINSTOKID, colQUANTITY, colUNIT, colWAREHOUSESOURCE });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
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
            repositoryItemLookStock.DataSource = mAINSTOCKBindingSource;
            repositoryItemLookStock.DisplayMember = "RNAME";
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
            if (vCopy == null) vCopy = new FICHES { TRCODE = trcode, DATE = DateTime.Now, TIME = DateTime.Now.TimeOfDay, FICHELINES = new List<FICHELINES>() };
            txtDate.EditValue = vCopy.DATE;
            lookDepo.EditValue = vCopy.WAREHOUSESOURCE;
            txtExplanation.EditValue = vCopy.EXPLANATION;
            fICHELINESBindingSource.DataSource = vCopy.FICHELINES.ToList();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                fICHELINESBindingSource.EndEdit();
                vCopy.TRCODE = trcode;
                vCopy.DATE = Convert.ToDateTime(txtDate.EditValue);
                vCopy.WAREHOUSESOURCE = (int?)lookDepo.EditValue;
                vCopy.EXPLANATION = txtExplanation.Text;
                vCopy.CREATETIME = DateTime.Now;
                var lines = (List<FICHELINES>)fICHELINESBindingSource.DataSource;
                lines.ForEach(x => { x.TRCODE = trcode; x.DATE = vCopy.DATE; });
                vCopy.FICHELINES = lines;
                using (garleniaRepository rp = new garleniaRepository())
                {
                    vCopy = rp.InsertFICHES(vCopy);
                }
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
