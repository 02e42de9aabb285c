namespace RalreMex.Forms.Extras
{
    partial class TRCODECHOOSER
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TRCODECHOOSER));
            this.searchLookTRCODE = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.tRCODEMODELSBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTRCODENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.colTRCODES = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookTRCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tRCODEMODELSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchLookTRCODE
            // 
            this.searchLookTRCODE.Location = new System.Drawing.Point(68, 29);
            this.searchLookTRCODE.Name = "searchLookTRCODE";
            this.searchLookTRCODE.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.searchLookTRCODE.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.searchLookTRCODE.Properties.Appearance.Options.UseBackColor = true;
            this.searchLookTRCODE.Properties.Appearance.Options.UseFont = true;
            this.searchLookTRCODE.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.searchLookTRCODE.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.searchLookTRCODE.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.searchLookTRCODE.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.searchLookTRCODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookTRCODE.Properties.DataSource = this.tRCODEMODELSBindingSource;
            this.searchLookTRCODE.Properties.DisplayMember = "MODEL";
            this.searchLookTRCODE.Properties.NullText = "";
            this.searchLookTRCODE.Properties.NullValuePrompt = "Fiş Tipi Seçiniz";
            this.searchLookTRCODE.Properties.PopupView = this.gridView3;
            this.searchLookTRCODE.Properties.ValueMember = "ID";
            this.searchLookTRCODE.Size = new System.Drawing.Size(359, 28);
            this.searchLookTRCODE.TabIndex = 48;
            this.searchLookTRCODE.EditValueChanged += new System.EventHandler(this.searchLookTRCODE_EditValueChanged);
            // 
            // tRCODEMODELSBindingSource
            // 
            this.tRCODEMODELSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.TRCODEMODELS);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTRCODENAME,
            this.colTRCODES});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colTRCODENAME
            // 
            this.colTRCODENAME.Caption = "Model";
            this.colTRCODENAME.FieldName = "MODEL";
            this.colTRCODENAME.Name = "colTRCODENAME";
            this.colTRCODENAME.Visible = true;
            this.colTRCODENAME.VisibleIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(14, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 21);
            this.labelControl2.TabIndex = 49;
            this.labelControl2.Text = "Fiş Tipi";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.searchLookTRCODE);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(432, 63);
            this.groupControl1.TabIndex = 50;
            this.groupControl1.Text = "Tekrarlama";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Location = new System.Drawing.Point(0, 84);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(456, 32);
            this.btnSave.TabIndex = 51;
            this.btnSave.Text = "Tekrarla";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // colTRCODES
            // 
            this.colTRCODES.Caption = "Tip";
            this.colTRCODES.FieldName = "TRCODES.EX1";
            this.colTRCODES.Name = "colTRCODES";
            this.colTRCODES.Visible = true;
            this.colTRCODES.VisibleIndex = 1;
            // 
            // TRCODECHOOSER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 116);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TRCODECHOOSER";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TRCODECHOOSER";
            this.Load += new System.EventHandler(this.TRCODECHOOSER_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TRCODECHOOSER_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.searchLookTRCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tRCODEMODELSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource tRCODEMODELSBindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookTRCODE;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colTRCODENAME;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colTRCODES;
        public DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
