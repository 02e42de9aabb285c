namespace RalreMex.Forms.Common.ServerSide
{
    partial class importerServer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtFind = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.iMPORTERPRODUCERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNVAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVERGINO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSec = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMPORTERPRODUCERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFind
            // 
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFind.Name = "txtFind";
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFind_KeyDown);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.iMPORTERPRODUCERBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // iMPORTERPRODUCERBindingSource
            // 
            this.iMPORTERPRODUCERBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.IMPORTERPRODUCER);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAD,
            this.colUNVAN,
            this.colVERGINO,
            this.colTEL});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // columns
            // 
            this.colAD.Caption = "Ad";
            this.colAD.FieldName = "AD";
            this.colAD.Name = "colAD";
            this.colAD.Visible = true;
            this.colAD.VisibleIndex = 0;
            this.colUNVAN.Caption = "Ünvan";
            this.colUNVAN.FieldName = "UNVAN";
            this.colUNVAN.Name = "colUNVAN";
            this.colUNVAN.Visible = true;
            this.colUNVAN.VisibleIndex = 1;
            this.colVERGINO.Caption = "Vergi No";
            this.colVERGINO.FieldName = "VERGINO";
            this.colVERGINO.Name = "colVERGINO";
            this.colVERGINO.Visible = true;
            this.colVERGINO.VisibleIndex = 2;
            this.colTEL.Caption = "Telefon";
            this.colTEL.FieldName = "TEL";
            this.colTEL.Name = "colTEL";
            this.colTEL.Visible = true;
            this.colTEL.VisibleIndex = 3;
            // 
            // btnSec
            // 
            this.btnSec.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSec.Name = "btnSec";
            this.btnSec.Text = "Seç";
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // importerServer
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnSec);
            this.Controls.Add(this.txtFind);
            this.KeyPreview = true;
            this.Name = "importerServer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "İthalatçı / Üretici Seçiniz";
            this.Load += new System.EventHandler(this.importerServer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.importerServer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMPORTERPRODUCERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit txtFind;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource iMPORTERPRODUCERBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAD;
        private DevExpress.XtraGrid.Columns.GridColumn colUNVAN;
        private DevExpress.XtraGrid.Columns.GridColumn colVERGINO;
        private DevExpress.XtraGrid.Columns.GridColumn colTEL;
        private DevExpress.XtraEditors.SimpleButton btnSec;
    }
}
