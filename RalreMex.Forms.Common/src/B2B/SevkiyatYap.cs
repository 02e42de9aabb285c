/*
 * A DevExpress WinForms screen for preparing a shipment. Its fields hold the designer-built
 * controls, grids and binding sources, plus working state such as the shipment groups, order
 * lines, transport config, driver list and barcode flags. A tile bar switches the navigation frame
 * between pages. A validation routine checks the form before saving: every listed shipment group
 * must be approved, and a user, delivery type, driver and plate must be given. Each failed check
 * marks the offending editor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace RalreMex.Forms.Common.B2B
{
    public partial class SevkiyatYap : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created during field initialization, so every form instance gets its own log operator
        /// before the constructor body runs.
        /// </summary>
        RalreMex.Common.Shared.logOperator logop = new RalreMex.Common.Shared.logOperator();
        private DevExpress.XtraBars.Navigation.TileBar tileBar;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroupTables;
        private DevExpress.XtraBars.Navigation.TileBarItem employeesTileBarItem;
        private DevExpress.XtraBars.Navigation.TileBarItem customersTileBarItem;
        private DevExpress.XtraBars.Navigation.NavigationPage employeesNavigationPage;
        private DevExpress.XtraBars.Navigation.NavigationPage customersNavigationPage;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnChangeProduct;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton btvSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.Label lblToplamAdet;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label lblToplamKoli;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label lblToplamPalet;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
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
        private DevExpress.XtraEditors.ListBoxControl listboxSevkiyatDetails;
        private DevExpress.XtraLayout.SimpleLabelItem lblGecerliSevkiyat;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.TextEdit txtPlaka;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.ComboBoxEdit comboDeliveryType;
        private System.Windows.Forms.Label label2;
        private ButtonEdit btnFindBarcode;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Both barcode flags start false for every new form.
        /// </summary>
        private bool useBarcode = false;
        private bool forceBarcode = false;
        private BindingSource bindingDetailLines;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        public FICHES fis;
        public bool update;
        private SearchLookUpEdit lookDriver;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SimpleButton btnIrsaliyeGor;
        private BindingSource bindingSourceDrivers;
        private Forms.Extras.DriverList driverList1;
        /// <summary>
        /// Driver records of the despatch document type, kept separately from the driver lookup's
        /// binding source.
        /// </summary>
        private List<RalreMex.Data.eDOCUMENT.EFATURA.Despatch.Driver> drvrs;
        public DevExpress.XtraEditors.LookUpEdit lookupUser;
        /// <summary>
        /// Starts at zero for each new form instance.
        /// </summary>
        private int counter = 0;
        private List<RalreMex.Data.Model.Model.TransportConfig> tConfig;
        /// <summary>
        /// The validation routine reads shipment groups from the list box's data source, not from
        /// this field.
        /// </summary>
        private List<RalreMex.Data.Model.Model.CustomClass.orderGrup> sevkiyatlistesi;
        private DateTime lastupdatetime;
        private List<RalreMex.Data.Model.Model.ORDERLINES> lines;
        private BindingSource bindingSourceOrderLines;
        private BindingSource uSERSBindingSource;
        private GridControl gridControl;
        private GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colM_MALZEME_AD;
        private DevExpress.XtraGrid.Columns.GridColumn colMIKTAR;
        private DevExpress.XtraGrid.Columns.GridColumn colBIRIM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colEX1;
        private DevExpress.XtraGrid.Columns.GridColumn colPLAKA;
        private DevExpress.XtraGrid.Columns.GridColumn colUSERID;
        private DevExpress.XtraGrid.Columns.GridColumn colKANTARBELGENO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colCONNECTEDPRICEID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private RepositoryItemLookUpEdit repositoryItemLookKIND;
        private DevExpress.XtraEditors.SimpleButton btnVouchers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private SimpleLabelItem lblInfo;
        private SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent builds and wires the controls declared above. Nothing may touch
        /// those fields before it returns.
        /// </summary>
        public SevkiyatYap()
        {
            InitializeComponent();
        }
        /// <summary>
        /// These are field-like events, so each one is null until a handler is attached. Code that
        /// raises them has to allow for having no subscribers.
        /// </summary>
        public event EventHandler B2BSiparisClicked;
        public event EventHandler Element4Clicked;
        public event EventHandler Element5Clicked;
        public event EventHandler Element15Clicked;
        public event EventHandler Element42Clicked;
        private List<orderitems> planList;
        /// <summary>
        /// Maps the selected tile to a navigation page by its position in tileBarGroupTables. The
        /// page order in navigationFrame must therefore match the tile order in that group. For
        /// example, the second tile in the group has index 1 and selects page index 1.
        /// </summary>
        private void tileBar_SelectedItemChanged(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Tiles are matched by their Name string. Selecting the close tile leaves the current
            // page as it is, and the branch does nothing.
            if (e.Item.Name == "btnClose")
            {
            }
            else
                navigationFrame.SelectedPageIndex = tileBarGroupTables.Items.IndexOf(e.Item);
        }

        /// <summary>
        /// Returns true only when every check passes. Checks run in a fixed order and stop at the
        /// first failure, so only one problem is reported per call. Form-level failures set an
        /// error icon on the editor and move focus to it. An unapproved group is reported in a
        /// message box instead.
        /// </summary>
        private bool control()
        {
            // Clears icons left by an earlier failed attempt. Without this, a corrected field
            // would still show its old error.
            dxErrorProvider1.ClearErrors();

            // Requires the list box DataSource to be a List<orderGrup>. Another type makes the
            // cast throw, and a null source makes Any throw. Any group whose status is false
            // blocks the save.
            if (((List<orderGrup>)listboxSevkiyatDetails.DataSource).Any(y => y.status == false))
            {

                // Names only the first unapproved group by CARDNAME, even when several are
                // unapproved, then returns false without marking any editor.
                DevExpress.XtraEditors.XtraMessageBox.Show(((List<orderGrup>)listboxSevkiyatDetails.DataSource).FirstOrDefault(y => y.status == false)?.CARDNAME + " Onaylanmamış");
                return false;
            }
            // A null EditValue means no user has been chosen. This is the first editor-level
            // check, so it takes focus ahead of the others.
            if (lookupUser.EditValue == null)
            {

                dxErrorProvider1.SetError(lookupUser, "Seçiniz");
                lookupUser.Focus();
                return false;
            }
            // SelectedIndex is -1 when nothing is chosen or the text does not match a list item,
            // and either case fails.
            if (comboDeliveryType.SelectedIndex < 0)
            {

                dxErrorProvider1.SetError(comboDeliveryType, "Seçiniz");
                comboDeliveryType.Focus();
                return false;
            }
            // A null EditValue on the search lookup means no driver has been picked.
            if (lookDriver.EditValue == null)
            {

                dxErrorProvider1.SetError(lookDriver, "Seçiniz");
                lookDriver.Focus();
                return false;
            }
            // A plate made only of spaces, such as "   ", counts as empty and fails just like a
            // blank one.
            if (string.IsNullOrWhiteSpace(txtPlaka.Text))
            {

                dxErrorProvider1.SetError(txtPlaka, "Seçiniz");
                txtPlaka.Focus();
                return false;
            }
            // Reached only after all five checks have passed.
            return true;

        }
    }


}
