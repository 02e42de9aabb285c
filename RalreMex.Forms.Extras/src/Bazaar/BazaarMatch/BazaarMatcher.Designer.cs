namespace RalreMex.Forms.Extras.Bazaar.BazaarMatch
{
    partial class BazaarMatcher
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdControl_Matcher = new DevExpress.XtraGrid.GridControl();
            this.grdView_Matcher = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryBarcodeSearch = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.bARCODESTOCKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSERINO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINSTOCK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repo_Model = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repoTxtSuggestor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnMatchit = new DevExpress.XtraEditors.SimpleButton();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl_Matcher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Matcher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryBarcodeSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bARCODESTOCKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repo_Model)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTxtSuggestor)).BeginInit();
            this.SuspendLayout();
            // 
            // grdControl_Matcher
            // 
            this.grdControl_Matcher.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdControl_Matcher.Location = new System.Drawing.Point(12, 37);
            this.grdControl_Matcher.MainView = this.grdView_Matcher;
            this.grdControl_Matcher.Name = "grdControl_Matcher";
            this.grdControl_Matcher.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryBarcodeSearch,
            this.repo_Model,
            this.repoTxtSuggestor});
            this.grdControl_Matcher.Size = new System.Drawing.Size(1162, 545);
            this.grdControl_Matcher.TabIndex = 0;
            this.grdControl_Matcher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_Matcher});
            // 
            // grdView_Matcher
            // 
            this.grdView_Matcher.GridControl = this.grdControl_Matcher;
            this.grdView_Matcher.Name = "grdView_Matcher";
            this.grdView_Matcher.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.grdView_Matcher.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdView_Matcher_ShowingEditor);
            this.grdView_Matcher.ShownEditor += new System.EventHandler(this.grdView_Matcher_ShownEditor);
            this.grdView_Matcher.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.grdView_Matcher_FocusedColumnChanged);
            this.grdView_Matcher.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdView_Matcher_ValidateRow);
            this.grdView_Matcher.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.grdView_Matcher_RowUpdated);
            // 
            // repositoryBarcodeSearch
            // 
            this.repositoryBarcodeSearch.AutoHeight = false;
            this.repositoryBarcodeSearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.repositoryBarcodeSearch.DataSource = this.bARCODESTOCKBindingSource;
            this.repositoryBarcodeSearch.DisplayMember = "SERINO";
            this.repositoryBarcodeSearch.Name = "repositoryBarcodeSearch";
            this.repositoryBarcodeSearch.NullText = "";
            this.repositoryBarcodeSearch.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.repositoryBarcodeSearch.ValueMember = "ID";
            this.repositoryBarcodeSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repo_Model_ButtonClick);
            // 
            // bARCODESTOCKBindingSource
            // 
            this.bARCODESTOCKBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.BARCODESTOCK);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSERINO,
            this.colMAINSTOCK});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colSERINO
            // 
            this.colSERINO.FieldName = "SERINO";
            this.colSERINO.Name = "colSERINO";
            this.colSERINO.Visible = true;
            this.colSERINO.VisibleIndex = 0;
            // 
            // colMAINSTOCK
            // 
            this.colMAINSTOCK.FieldName = "MAINSTOCK1.PRODUCT";
            this.colMAINSTOCK.Name = "colMAINSTOCK";
            this.colMAINSTOCK.Visible = true;
            this.colMAINSTOCK.VisibleIndex = 1;
            // 
            // repo_Model
            // 
            this.repo_Model.AutoHeight = false;
            this.repo_Model.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.repo_Model.Name = "repo_Model";
            this.repo_Model.NullText = "";
            this.repo_Model.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repo_Model_ButtonClick);
            // 
            // repoTxtSuggestor
            // 
            this.repoTxtSuggestor.AutoHeight = false;
            this.repoTxtSuggestor.Name = "repoTxtSuggestor";
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(324, 235);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(509, 66);
            this.progressPanel1.TabIndex = 2;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // btnMatchit
            // 
            this.btnMatchit.Location = new System.Drawing.Point(950, 8);
            this.btnMatchit.Name = "btnMatchit";
            this.btnMatchit.Size = new System.Drawing.Size(224, 23);
            this.btnMatchit.TabIndex = 3;
            this.btnMatchit.Text = "Pazaryeri Stokları İle Otomatik Eşleştir";
            this.btnMatchit.Click += new System.EventHandler(this.btnMatchit_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(13, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(135, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Hiç Eşleşmeyen Listesi";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // BazaarMatcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1186, 594);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnMatchit);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.grdControl_Matcher);
            this.Name = "BazaarMatcher";
            this.Text = "\"";
            this.Load += new System.EventHandler(this.BazaarMatcher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdControl_Matcher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Matcher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryBarcodeSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bARCODESTOCKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repo_Model)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTxtSuggestor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdControl_Matcher;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_Matcher;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryBarcodeSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private System.Windows.Forms.BindingSource bARCODESTOCKBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSERINO;
        private DevExpress.XtraGrid.Columns.GridColumn colMAINSTOCK;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repo_Model;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.SimpleButton btnMatchit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTxtSuggestor;
        private System.Windows.Forms.Button button1;
    }
}
