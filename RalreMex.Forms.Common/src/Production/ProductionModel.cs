/*
 * A DevExpress form that switches the navigation frame's page when a tile is picked and checks the
 * form's inputs in control(). A tile's position in tileBarGroupTables becomes the frame's page
 * index, so tile order and page order must stay aligned. control() reads shared configuration from
 * SingleSharedComplex and SingleSharedPrimal, the selected stock in mStok and several editors. It
 * returns true only when every required input is present, and it stops at the first failing check.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Production
{
    public partial class ProductionModel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// kantarlar, fis and update are public fields, so code outside the form can set them; the
        /// rest are private state.
        /// </summary>
        logOperator logop = new logOperator();
        public List<BASCULE> kantarlar;
        public FICHES fis;
        public bool update;
        double lastdara = 0;
        bool useBarcode = false;
        bool forceBarcode = false;
        DateTime lastupdatetime;
        List<PRODUCTION_AREA> areaList;
        List<MAINSTOCK> prodPlanMainStock;
        List<MAINSTOCK> prodPlanMainStockAll;
        /// <summary>
        /// Selected production stock. control() treats null as no selection. For comboUnit index 1
        /// it needs koliAdet to be non-null and nonzero, and for index 2 it needs both PaletAdet
        /// and koliAdet.
        /// </summary>
        MAINSTOCK mStok;
        List<FICHELINES> lines;
        List<FICHELINES> linesAll;
        List<FICHELINES> linesJobs;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Control fields built by InitializeComponent. control() reads buttonEdit1, lookBant,
        /// listboxPersonel and comboUnit, and reports through dxErrorProvider1. Depending on which
        /// check fails, it moves focus to btnChangeProduct, lookBant or btnAddPersonel.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TileBar tileBar;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroupTables;
        private DevExpress.XtraBars.Navigation.TileBarItem employeesTileBarItem;
        private DevExpress.XtraBars.Navigation.TileBarItem customersTileBarItem;
        private DevExpress.XtraBars.Navigation.NavigationPage employeesNavigationPage;
        private DevExpress.XtraBars.Navigation.NavigationPage customersNavigationPage;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem1;
        private DevExpress.XtraEditors.PictureEdit picProduct;
        private DevExpress.XtraEditors.ListBoxControl listboxPersonel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnChangeProduct;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// control() treats a null EditValue as nothing selected: it marks this editor with an
        /// error icon and focuses it.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookBant;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton btvSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutProductPlan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnAddPersonel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnCleanPersonel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.Label lblProduct;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblTur;
        private System.Windows.Forms.Label lblRenk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource pRODUCTION_AREABindingSource;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem btnClose;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.DateEdit txtDate2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit txtDate1;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.SimpleButton btnBarkod;
        private DevExpress.XtraEditors.LookUpEdit lookBand2;
        private System.Windows.Forms.BindingSource fICHELINESBindingSource;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSERINO;
        private DevExpress.XtraGrid.Columns.GridColumn colMAINSTOCK;
        private DevExpress.XtraGrid.Columns.GridColumn colMAINSTOKID;
        private DevExpress.XtraGrid.Columns.GridColumn colDEBTTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTITY;
        private DevExpress.XtraGrid.Columns.GridColumn colUNIT;
        private DevExpress.XtraGrid.Columns.GridColumn colPRICE;
        private DevExpress.XtraGrid.Columns.GridColumn colTAXAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colTAXPER;
        private DevExpress.XtraGrid.Columns.GridColumn colLINEEXTENSIONAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colTAXINCLUDEDAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colLINEINFO;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colIO;
        private DevExpress.XtraGrid.Columns.GridColumn colCURRENCYID;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colTIME;
        private DevExpress.XtraGrid.Columns.GridColumn colFICHES;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colMAINSTOCK1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colMAINSTOCK_SPEC;
        private DevExpress.XtraGrid.Columns.TileViewColumn colMAINSTOCK_KIND;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private System.Windows.Forms.Label lblOrtTime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private System.Windows.Forms.Label lblPalet;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblKoli;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblAdet;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtPartiNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.ProgressBarControl progressBarItem;
        private DevExpress.XtraGrid.Columns.TileViewColumn colQUANTITY1;
        private System.Windows.Forms.Label lblProductQuantity;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private System.Windows.Forms.Label lblProductPalet;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.Label lblProductKoli;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        /// <summary>
        /// Its SelectedIndex picks the unit rule in control(). Index 0 needs nothing more, 1 needs
        /// a box count on mStok, and 2 needs both pallet and box counts. Any other index, including
        /// -1 when nothing is selected, passes.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.LookUpEdit lookVardiya;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.BindingSource jobRotationBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtVardiyaPaletHedef;
        private DevExpress.XtraEditors.TextEdit txtVardiyaPalet;
        private DevExpress.XtraEditors.TextEdit txtVardiyaKoliHedef;
        private DevExpress.XtraEditors.TextEdit txtVardiyaKoli;
        private DevExpress.XtraEditors.TextEdit txtVardiyaAdetHedef;
        private DevExpress.XtraEditors.TextEdit txtVardiyaAdet;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lookVardiya2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Must hold non-whitespace text when the production config for this branch and default
        /// warehouse has PersonelSecure set to true; otherwise control() fails before any other
        /// check.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.LookUpEdit lookvardiya3;
        private DevExpress.XtraEditors.ButtonEdit btnProductBarcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutProductBarcode;

        public ProductionModel()
        {
            // Creates the control fields declared above. The handlers below dereference them, so
            // nothing may use them before this call.
            InitializeComponent();
        }
        /// <summary>
        /// Tile click handler: the tile named btnClose takes the first branch and leaves the page
        /// unchanged, and every other tile selects a page by its position in tileBarGroupTables.
        /// </summary>
        private void tileBar_SelectedItemChanged(object sender, TileItemEventArgs e)
        {
            // Tiles are matched by their Name string, so renaming btnClose in the designer changes
            // which branch runs.
            if (e.Item.Name == "btnClose")
            {

            }
            else
                navigationFrame.SelectedPageIndex = tileBarGroupTables.Items.IndexOf(e.Item);
        }
        /// <summary>
        /// Validates the form and returns true only when all checks pass. Each failure shows a
        /// message, an error icon or both, and may move focus to the control that needs attention.
        /// </summary>
        bool control()
        {
            // Cleared first so that error icons from an earlier failed call don't stay visible
            // after the user fixes the input.
            dxErrorProvider1.ClearErrors();
            // The lookup uses null-conditional access and compares with true. So a null
            // prodConfig, no entry for this branch and warehouse, or a PersonelSecure that is null
            // or false all skip this check. FirstOrDefault means only the first entry with
            // matching BrancID and WareHouseID counts.
            if (SingleSharedComplex.prodConfig?.FirstOrDefault(y => y.BrancID == SingleSharedPrimal.subeID && y.WareHouseID == SingleSharedComplex.usrr.DEFAULTDEPO)?.PersonelSecure == true)
            {
                if (string.IsNullOrWhiteSpace(buttonEdit1.Text))
                {
                    XtraMessageBox.Show("Vardiya Amiri Giriş Yapmalıdır");
                    // Returns at once, so none of the later stock, lookBant or personnel checks
                    // run while this field is empty.
                    return false;
                }
            }
            // Checks run in a fixed order and stop at the first failure, so the user sees one
            // problem at a time. The stock is checked before the unit rules, which read koliAdet
            // and PaletAdet from mStok.
            if (mStok == null)
            {
                XtraMessageBox.Show("Üretim Stoğu Seçiniz");
                // Focus goes to the product change button, not to an editor, because the stock is
                // chosen through that button's flow.
                btnChangeProduct.Focus();
            }
            else if (lookBant.EditValue == null)
            {
                // This case shows only an error icon with no message box, unlike the stock and
                // personnel cases.
                dxErrorProvider1.SetError(lookBant, "Seçiniz");
                lookBant.Focus();
            }
            else
            {
                // A count of zero means no personnel were added. Both a message box and an error
                // icon on the list are shown.
                if (listboxPersonel.Items.Count == 0)
                {
                    XtraMessageBox.Show("Personel Seçiniz");
                    dxErrorProvider1.SetError(listboxPersonel, "Seçiniz");
                    btnAddPersonel.Focus();
                }
                else
                {
                    // Unit rules apply only after stock, lookBant and personnel have passed. Index
                    // 0 needs no stock counts.
                    if (comboUnit.SelectedIndex == 0)
                    {
                        return true;
                    }
                    else if (comboUnit.SelectedIndex == 1)
                    {
                        // Rejects a missing or zero box count. A stock with koliAdet 12 passes,
                        // while 0 or null shows the box message and returns false.
                        if (mStok.koliAdet == null || mStok.koliAdet == 0)
                        {
                            XtraMessageBox.Show("Stok Koli Adedi Tanımlanmamış");
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else if (comboUnit.SelectedIndex == 2)
                    {
                        // Pallet units need the box count too. A stock with PaletAdet 40 but
                        // koliAdet 0 is rejected here with the pallet message instead of passing.
                        if (mStok.PaletAdet == null || mStok.PaletAdet == 0 || mStok.koliAdet == null || mStok.koliAdet == 0)
                        {
                            XtraMessageBox.Show("Stok Palet Adedi Tanımlanmamış");
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    // Reached for any other SelectedIndex, such as -1 when nothing is chosen, so
                    // those are accepted without a unit check.
                    return true;
                }
            }
            // Reached only from the three branches above that set focus without returning: missing
            // stock, no lookBant value, or an empty personnel list.
            return false;
        }
    }
}
