/*
 * Builds the order form's ribbon and three tabs: a local-orders grid above its lines, a
 * detailed-lines grid, and a marketplace order list with item grid and read-only detail boxes. All
 * of this is set up between BeginInit/SuspendLayout and EndInit/ResumeLayout.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraDialogs;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.eDOCUMENT;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.Order;
using RalreMex.Forms.Reports;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Order
{
    public partial class Orders : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Both date pickers share one change handler, and both radio filters share another. timer1
        /// is enabled here, so it ticks every second from creation. The unbound "Kalan" column is
        /// QUANTITY minus CLOSEDPARCEL, so a quantity of 10 with 4 used shows 6.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Orders));
            gridControl = new DevExpress.XtraGrid.GridControl();
            oRDERBindingSource = new System.Windows.Forms.BindingSource(components);
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIMPORTANCE = new DevExpress.XtraGrid.Columns.GridColumn();
            colSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            colORDERNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            colDISPATCHDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            colDOCUMENTNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            colRECEIVERNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colTOTALTAX = new DevExpress.XtraGrid.Columns.GridColumn();
            colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            colPUBLISHED = new DevExpress.XtraGrid.Columns.GridColumn();
            colTAXEXAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            colLASTUPDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            colSERI = new DevExpress.XtraGrid.Columns.GridColumn();
            colBRANCHID = new DevExpress.XtraGrid.Columns.GridColumn();
            colDELIVERYDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            colORDERLINES = new DevExpress.XtraGrid.Columns.GridColumn();
            colBazaars = new DevExpress.XtraGrid.Columns.GridColumn();
            colPAYSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            colUSERS = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCURRENCIES = new DevExpress.XtraGrid.Columns.GridColumn();
            colTRACKINGCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnReport = new DevExpress.XtraBars.BarButtonItem();
            bsiRecordsCount = new DevExpress.XtraBars.BarStaticItem();
            btnGor = new DevExpress.XtraBars.BarButtonItem();
            btnNew = new DevExpress.XtraBars.BarButtonItem();
            btnEdit = new DevExpress.XtraBars.BarButtonItem();
            btnDelete = new DevExpress.XtraBars.BarButtonItem();
            btnYenile = new DevExpress.XtraBars.BarButtonItem();
            date1 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            date2 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            radioDurum = new DevExpress.XtraBars.BarEditItem();
            repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            radioBaski = new DevExpress.XtraBars.BarEditItem();
            repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            btnPrint = new DevExpress.XtraBars.BarButtonItem();
            btnFaturaBul = new DevExpress.XtraBars.BarButtonItem();
            checkOtoPrint = new DevExpress.XtraBars.BarToggleSwitchItem();
            checkedRefereshOto = new DevExpress.XtraBars.BarToggleSwitchItem();
            btnInsertVoucher = new DevExpress.XtraBars.BarButtonItem();
            testPenta = new DevExpress.XtraBars.BarButtonItem();
            btn_NewManualOrder = new DevExpress.XtraBars.BarButtonItem();
            btn_LoadManuals = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            txtTarih2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            oRDERLINESBindingSource = new System.Windows.Forms.BindingSource(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSERINO = new DevExpress.XtraGrid.Columns.GridColumn();
            colMAINSTOCK = new DevExpress.XtraGrid.Columns.GridColumn();
            colMAINSTOKID = new DevExpress.XtraGrid.Columns.GridColumn();
            colDEBTTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            colQUANTITY = new DevExpress.XtraGrid.Columns.GridColumn();
            colUNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            colTAXAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            colTAXPER = new DevExpress.XtraGrid.Columns.GridColumn();
            colLINEEXTENSIONAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            colCONNECTEDPRICEID = new DevExpress.XtraGrid.Columns.GridColumn();
            colTAXINCLUDEDAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            colLINEINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            colID = new DevExpress.XtraGrid.Columns.GridColumn();
            colINVOICEID = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCLOSEDPARCEL = new DevExpress.XtraGrid.Columns.GridColumn();
            bindingSourceApiOrders = new System.Windows.Forms.BindingSource(components);
            backgroundWorkerLoad = new System.ComponentModel.BackgroundWorker();
            backgroundWorkerGet = new System.ComponentModel.BackgroundWorker();
            backgroundWorkerDelete = new System.ComponentModel.BackgroundWorker();
            backgroundWorkerPrint = new System.ComponentModel.BackgroundWorker();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            bindingDetailLines = new System.Windows.Forms.BindingSource(components);
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colM_MALZEME_AD = new DevExpress.XtraGrid.Columns.GridColumn();
            colAMBARID = new DevExpress.XtraGrid.Columns.GridColumn();
            colMIKTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            colBIRIM = new DevExpress.XtraGrid.Columns.GridColumn();
            colBIRIMFIYAT = new DevExpress.XtraGrid.Columns.GridColumn();
            colTOPLAMFIYAT = new DevExpress.XtraGrid.Columns.GridColumn();
            colCURRENCYID = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEX1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAGREEMENTID = new DevExpress.XtraGrid.Columns.GridColumn();
            colPLAKA = new DevExpress.XtraGrid.Columns.GridColumn();
            colUSERID = new DevExpress.XtraGrid.Columns.GridColumn();
            colKANTARBELGENO = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            colM_SERINO = new DevExpress.XtraGrid.Columns.GridColumn();
            colPRICEMODEL = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCLOSEDPARCEL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookKIND = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridViewOrderItemList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colBazaarID = new DevExpress.XtraGrid.Columns.GridColumn();
            colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            marqueeProgressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            groupControl9 = new DevExpress.XtraEditors.GroupControl();
            btnOrderBarkod = new DevExpress.XtraEditors.SimpleButton();
            btnAddManual = new DevExpress.XtraEditors.SimpleButton();
            btnForm = new DevExpress.XtraEditors.SimpleButton();
            btnFatura = new DevExpress.XtraEditors.SimpleButton();
            btnRed = new DevExpress.XtraEditors.SimpleButton();
            btnOnay = new DevExpress.XtraEditors.SimpleButton();
            btnOrder = new DevExpress.XtraEditors.SimpleButton();
            btnVoucher = new DevExpress.XtraEditors.SimpleButton();
            rdOrderTypos = new DevExpress.XtraEditors.RadioGroup();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            gridControl5 = new DevExpress.XtraGrid.GridControl();
            bindingSourceOrderItems = new System.Windows.Forms.BindingSource(components);
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colProductSellerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatus2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalMallDiscountPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSellerCouponDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            colSellerStockCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colMallDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            colCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            colSellerInvoiceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            colVat = new DevExpress.XtraGrid.Columns.GridColumn();
            colsku = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl8 = new DevExpress.XtraEditors.GroupControl();
            groupControl7 = new DevExpress.XtraEditors.GroupControl();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            txtSipNo = new DevExpress.XtraEditors.TextEdit();
            txtDurum = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            txtOnayliAdet = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtUrunAdet = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            txtSehir = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtTelefon = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtUnvan = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtMail = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            btnKargoAdres = new DevExpress.XtraEditors.SimpleButton();
            btnFaturaAdres = new DevExpress.XtraEditors.SimpleButton();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            txtKomisyon = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            txtMagazaIndirim = new DevExpress.XtraEditors.TextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            txtN11Indirim = new DevExpress.XtraEditors.TextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            txtFaturatutar = new DevExpress.XtraEditors.TextEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            bindingSourceOorder = new System.Windows.Forms.BindingSource(components);
            timer1 = new System.Windows.Forms.Timer(components);
            timerKalan = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)oRDERBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTarih2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)oRDERLINESBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceApiOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingDetailLines).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookKIND).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2).BeginInit();
            splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewOrderItemList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl9).BeginInit();
            groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)rdOrderTypos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceOrderItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl8).BeginInit();
            groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl7).BeginInit();
            groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtSipNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDurum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOnayliAdet.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUrunAdet.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtSehir.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTelefon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUnvan.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl6).BeginInit();
            groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtKomisyon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMagazaIndirim.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtN11Indirim.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFaturatutar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceOorder).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            gridControl.DataSource = oRDERBindingSource;
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.Location = new System.Drawing.Point(2, 23);
            gridControl.MainView = gridView;
            gridControl.MenuManager = ribbonControl;
            gridControl.Name = "gridControl";
            gridControl.ShowOnlyPredefinedDetails = true;
            gridControl.Size = new System.Drawing.Size(1272, 245);
            gridControl.TabIndex = 2;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridControl.Click += gridControl_Click;
            // 
            // oRDERBindingSource
            // 
            oRDERBindingSource.DataSource = typeof(Data.Model.Model.ORDER);
            // 
            // gridView
            // 
            gridView.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 10F);
            gridView.Appearance.Row.Options.UseFont = true;
            gridView.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 10F);
            gridView.Appearance.ViewCaption.Options.UseFont = true;
            gridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colIMPORTANCE, colSTATUS, colORDERNUMBER, colDISPATCHDATE, colDOCUMENTNUMBER, colRECEIVERNAME, colTOTALTAX, colAMOUNT, colPUBLISHED, colTAXEXAMOUNT, colLASTUPDATE, gridColumn2, gridColumn3, colTIME, colSERI, colBRANCHID, colDELIVERYDATE, colORDERLINES, colBazaars, colPAYSTATUS, colUSERS, gridColumn12, colCURRENCIES, colTRACKINGCODE });
            gridView.GridControl = gridControl;
            gridView.GroupPanelText = "Gruplama için sürükleyin";
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            gridView.OptionsDetail.SmartDetailHeight = true;
            gridView.OptionsFind.AlwaysVisible = true;
            gridView.OptionsFind.FindDelay = 500;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowFooter = true;
            gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colDISPATCHDATE, DevExpress.Data.ColumnSortOrder.Descending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colDOCUMENTNUMBER, DevExpress.Data.ColumnSortOrder.Descending) });
            gridView.RowClick += gridView_RowClick;
            gridView.RowCellStyle += gridView_RowCellStyle;
            gridView.FocusedRowChanged += gridView_FocusedRowChanged;
            gridView.CustomUnboundColumnData += gridView_CustomUnboundColumnData;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            gridView.DoubleClick += gridView_DoubleClick;
            // 
            // colIMPORTANCE
            // 
            colIMPORTANCE.Caption = "Önem";
            colIMPORTANCE.FieldName = "IMPORTANCE";
            colIMPORTANCE.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            colIMPORTANCE.Name = "colIMPORTANCE";
            colIMPORTANCE.Visible = true;
            colIMPORTANCE.VisibleIndex = 19;
            colIMPORTANCE.Width = 41;
            // 
            // colSTATUS
            // 
            colSTATUS.Caption = "Durum";
            colSTATUS.FieldName = "STATUS";
            colSTATUS.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            colSTATUS.Name = "colSTATUS";
            colSTATUS.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            colSTATUS.Visible = true;
            colSTATUS.VisibleIndex = 1;
            colSTATUS.Width = 67;
            // 
            // colORDERNUMBER
            // 
            colORDERNUMBER.Caption = "Sipariş No";
            colORDERNUMBER.FieldName = "ORDERNUMBER";
            colORDERNUMBER.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            colORDERNUMBER.Name = "colORDERNUMBER";
            colORDERNUMBER.Width = 39;
            // 
            // colDISPATCHDATE
            // 
            colDISPATCHDATE.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            colDISPATCHDATE.AppearanceCell.Options.UseBackColor = true;
            colDISPATCHDATE.Caption = "Tarih";
            colDISPATCHDATE.FieldName = "DATE";
            colDISPATCHDATE.Name = "colDISPATCHDATE";
            colDISPATCHDATE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DISPATCHDATE", "Adet : {0}", 0) });
            colDISPATCHDATE.Visible = true;
            colDISPATCHDATE.VisibleIndex = 4;
            colDISPATCHDATE.Width = 74;
            // 
            // colDOCUMENTNUMBER
            // 
            colDOCUMENTNUMBER.Caption = "Sıra No";
            colDOCUMENTNUMBER.FieldName = "DOCUMENTNUMBER";
            colDOCUMENTNUMBER.Name = "colDOCUMENTNUMBER";
            colDOCUMENTNUMBER.Visible = true;
            colDOCUMENTNUMBER.VisibleIndex = 10;
            colDOCUMENTNUMBER.Width = 61;
            // 
            // colRECEIVERNAME
            // 
            colRECEIVERNAME.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            colRECEIVERNAME.AppearanceCell.Options.UseBackColor = true;
            colRECEIVERNAME.Caption = "Firma Adı";
            colRECEIVERNAME.FieldName = "RECEIVERNAME";
            colRECEIVERNAME.Name = "colRECEIVERNAME";
            colRECEIVERNAME.Visible = true;
            colRECEIVERNAME.VisibleIndex = 8;
            colRECEIVERNAME.Width = 73;
            // 
            // colTOTALTAX
            // 
            colTOTALTAX.Caption = "Vergi";
            colTOTALTAX.DisplayFormat.FormatString = "n2";
            colTOTALTAX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTOTALTAX.FieldName = "TOTALTAX";
            colTOTALTAX.Name = "colTOTALTAX";
            colTOTALTAX.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            colTOTALTAX.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOTALTAX", "{0:n2}", 0.0) });
            colTOTALTAX.Visible = true;
            colTOTALTAX.VisibleIndex = 11;
            colTOTALTAX.Width = 41;
            // 
            // colAMOUNT
            // 
            colAMOUNT.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            colAMOUNT.AppearanceCell.Options.UseBackColor = true;
            colAMOUNT.Caption = "Tutar";
            colAMOUNT.DisplayFormat.FormatString = "n2";
            colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAMOUNT.FieldName = "AMOUNT";
            colAMOUNT.Name = "colAMOUNT";
            colAMOUNT.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            colAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AMOUNT", "{0:n2}", 0.0) });
            colAMOUNT.Visible = true;
            colAMOUNT.VisibleIndex = 12;
            colAMOUNT.Width = 41;
            // 
            // colPUBLISHED
            // 
            colPUBLISHED.Caption = "Basıldı";
            colPUBLISHED.FieldName = "PUBLISHED";
            colPUBLISHED.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            colPUBLISHED.Name = "colPUBLISHED";
            colPUBLISHED.Visible = true;
            colPUBLISHED.VisibleIndex = 14;
            colPUBLISHED.Width = 41;
            // 
            // colTAXEXAMOUNT
            // 
            colTAXEXAMOUNT.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            colTAXEXAMOUNT.AppearanceCell.Options.UseBackColor = true;
            colTAXEXAMOUNT.Caption = "Vergili Tutar";
            colTAXEXAMOUNT.DisplayFormat.FormatString = "n2";
            colTAXEXAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTAXEXAMOUNT.FieldName = "TAXEXAMOUNT";
            colTAXEXAMOUNT.Name = "colTAXEXAMOUNT";
            colTAXEXAMOUNT.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            colTAXEXAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXEXAMOUNT", "{0:n2}", 0.0) });
            colTAXEXAMOUNT.Visible = true;
            colTAXEXAMOUNT.VisibleIndex = 13;
            colTAXEXAMOUNT.Width = 54;
            // 
            // colLASTUPDATE
            // 
            colLASTUPDATE.Caption = "Güncelleme";
            colLASTUPDATE.FieldName = "LASTUPDATE";
            colLASTUPDATE.Name = "colLASTUPDATE";
            colLASTUPDATE.Visible = true;
            colLASTUPDATE.VisibleIndex = 17;
            colLASTUPDATE.Width = 116;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Cari Grup";
            gridColumn2.FieldName = "CARDS.GRUP";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 6;
            gridColumn2.Width = 54;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Cari Kod";
            gridColumn3.FieldName = "CARDS.CODE";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 7;
            gridColumn3.Width = 54;
            // 
            // colTIME
            // 
            colTIME.Caption = "Saat";
            colTIME.FieldName = "TIME";
            colTIME.Name = "colTIME";
            colTIME.Visible = true;
            colTIME.VisibleIndex = 5;
            colTIME.Width = 54;
            // 
            // colSERI
            // 
            colSERI.Caption = "Seri";
            colSERI.FieldName = "SERI";
            colSERI.Name = "colSERI";
            colSERI.Visible = true;
            colSERI.VisibleIndex = 9;
            colSERI.Width = 28;
            // 
            // colBRANCHID
            // 
            colBRANCHID.Caption = "Şube";
            colBRANCHID.FieldName = "BRANCH.SUBENAME";
            colBRANCHID.Name = "colBRANCHID";
            colBRANCHID.Visible = true;
            colBRANCHID.VisibleIndex = 15;
            colBRANCHID.Width = 62;
            // 
            // colDELIVERYDATE
            // 
            colDELIVERYDATE.Caption = "Teslimat Tarihi";
            colDELIVERYDATE.FieldName = "DELIVERYDATE";
            colDELIVERYDATE.Name = "colDELIVERYDATE";
            colDELIVERYDATE.Visible = true;
            colDELIVERYDATE.VisibleIndex = 3;
            colDELIVERYDATE.Width = 77;
            // 
            // colORDERLINES
            // 
            colORDERLINES.FieldName = "ORDERLINES";
            colORDERLINES.Name = "colORDERLINES";
            // 
            // colBazaars
            // 
            colBazaars.Caption = "Pazar Yeri";
            colBazaars.FieldName = "Bazaars.Name";
            colBazaars.Name = "colBazaars";
            colBazaars.Visible = true;
            colBazaars.VisibleIndex = 16;
            colBazaars.Width = 59;
            // 
            // colPAYSTATUS
            // 
            colPAYSTATUS.Caption = "Ödeme Durumu";
            colPAYSTATUS.FieldName = "PAYSTATUS";
            colPAYSTATUS.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            colPAYSTATUS.Name = "colPAYSTATUS";
            colPAYSTATUS.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            colPAYSTATUS.Visible = true;
            colPAYSTATUS.VisibleIndex = 2;
            colPAYSTATUS.Width = 59;
            // 
            // colUSERS
            // 
            colUSERS.Caption = "Yetkili";
            colUSERS.FieldName = "USERS.USERNAME";
            colUSERS.Name = "colUSERS";
            colUSERS.Visible = true;
            colUSERS.VisibleIndex = 18;
            colUSERS.Width = 59;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "Dövizli";
            gridColumn12.DisplayFormat.FormatString = "n2";
            gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn12.FieldName = "gridColumn12";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn12", "{0:n2}", 0.0) });
            gridColumn12.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 20;
            gridColumn12.Width = 59;
            colCURRENCIES.Caption = "Döviz";
            colCURRENCIES.FieldName = "CURRENCIES.CURRENCYNAME";
            colCURRENCIES.Name = "colCURRENCIES";
            colCURRENCIES.Visible = true;
            colCURRENCIES.VisibleIndex = 21;
            // 
            // colTRACKINGCODE
            // 
            colTRACKINGCODE.Caption = "Sevkiyat Adı";
            colTRACKINGCODE.FieldName = "TRACKINGCODE";
            colTRACKINGCODE.Name = "colTRACKINGCODE";
            colTRACKINGCODE.Visible = true;
            colTRACKINGCODE.VisibleIndex = 22;
            colTRACKINGCODE.Width = 64;
            // 
            // ribbonControl
            // 
            ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl.ExpandCollapseItem.Id = 0;
            ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl.ExpandCollapseItem, ribbonControl.SearchEditItem, btnReport, bsiRecordsCount, btnGor, btnNew, btnEdit, btnDelete, btnYenile, date1, date2, radioDurum, radioBaski, btnPrint, btnFaturaBul, checkOtoPrint, checkedRefereshOto, btnInsertVoucher, testPenta, btn_NewManualOrder, btn_LoadManuals });
            ribbonControl.Location = new System.Drawing.Point(0, 0);
            ribbonControl.MaxItemId = 35;
            ribbonControl.Name = "ribbonControl";
            ribbonControl.OptionsPageCategories.ShowCaptions = false;
            ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1, ribbonPage2 });
            ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtTarih2, repositoryItemCalcEdit2, repositoryItemDateEdit1, repositoryItemDateEdit2, repositoryItemRadioGroup1, repositoryItemRadioGroup2 });
            ribbonControl.RibbonCaptionAlignment = DevExpress.XtraBars.Ribbon.RibbonCaptionAlignment.Right;
            ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl.Size = new System.Drawing.Size(1278, 141);
            ribbonControl.StatusBar = ribbonStatusBar;
            ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            ribbonControl.SelectedPageChanged += ribbonControl_SelectedPageChanged;
            ribbonControl.Click += ribbonControl_Click;
            // 
            // btnReport
            // 
            btnReport.Caption = "Rapor";
            btnReport.Id = 14;
            btnReport.ImageOptions.ImageUri.Uri = "Preview";
            btnReport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnReport.ImageOptions.SvgImage");
            btnReport.Name = "btnReport";
            btnReport.ItemClick += btnReport_ItemClick;
            // 
            // bsiRecordsCount
            // 
            bsiRecordsCount.Caption = "--";
            bsiRecordsCount.Id = 15;
            bsiRecordsCount.Name = "bsiRecordsCount";
            // 
            // btnGor
            // 
            btnGor.Caption = "İncele";
            btnGor.Id = 16;
            btnGor.ImageOptions.ImageUri.Uri = "New";
            btnGor.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnGor.ImageOptions.SvgImage");
            btnGor.Name = "btnGor";
            btnGor.ItemClick += btnGor_ItemClick;
            // 
            // btnNew
            // 
            btnNew.Caption = "Ekle";
            btnNew.Id = 17;
            btnNew.ImageOptions.ImageUri.Uri = "Edit";
            btnNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnNew.ImageOptions.SvgImage");
            btnNew.Name = "btnNew";
            btnNew.ItemClick += btnNew_ItemClick;
            // 
            // btnEdit
            // 
            btnEdit.Caption = "Düzenle";
            btnEdit.Id = 18;
            btnEdit.ImageOptions.ImageUri.Uri = "Delete";
            btnEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnEdit.ImageOptions.SvgImage");
            btnEdit.Name = "btnEdit";
            btnEdit.ItemClick += btnEdit_ItemClick;
            // 
            // btnDelete
            // 
            btnDelete.Caption = "Sil";
            btnDelete.Id = 19;
            btnDelete.ImageOptions.ImageUri.Uri = "Refresh";
            btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
            btnDelete.Name = "btnDelete";
            btnDelete.ItemClick += btnDelete_ItemClick;
            // 
            // btnYenile
            // 
            btnYenile.Caption = "Yenile";
            btnYenile.Id = 20;
            btnYenile.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnYenile.ImageOptions.SvgImage");
            btnYenile.Name = "btnYenile";
            btnYenile.ItemClick += btnYenile_ItemClick;
            // 
            // date1
            // 
            date1.Caption = "Bşlngıç Tarihi    ";
            date1.Edit = repositoryItemDateEdit1;
            date1.EditWidth = 110;
            date1.Id = 23;
            date1.Name = "date1";
            date1.EditValueChanged += date1_EditValueChanged;
            date1.ItemClick += date1_ItemClick;
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            repositoryItemDateEdit1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            repositoryItemDateEdit1.Appearance.Options.UseBackColor = true;
            repositoryItemDateEdit1.Appearance.Options.UseFont = true;
            repositoryItemDateEdit1.Appearance.Options.UseTextOptions = true;
            repositoryItemDateEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Fluent;
            repositoryItemDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            repositoryItemDateEdit1.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // date2
            // 
            date2.Caption = "Bitiş Tarihi         ";
            date2.Edit = repositoryItemDateEdit2;
            date2.EditWidth = 110;
            date2.Id = 24;
            date2.Name = "date2";
            date2.EditValueChanged += date1_EditValueChanged;
            // 
            // repositoryItemDateEdit2
            // 
            repositoryItemDateEdit2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            repositoryItemDateEdit2.Appearance.Options.UseBackColor = true;
            repositoryItemDateEdit2.Appearance.Options.UseTextOptions = true;
            repositoryItemDateEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemDateEdit2.AutoHeight = false;
            repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit2.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Fluent;
            repositoryItemDateEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            repositoryItemDateEdit2.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            repositoryItemDateEdit2.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // radioDurum
            // 
            radioDurum.Caption = "Durum";
            radioDurum.Edit = repositoryItemRadioGroup1;
            radioDurum.EditHeight = 40;
            radioDurum.EditValue = -1;
            radioDurum.EditWidth = 370;
            radioDurum.Id = 25;
            radioDurum.Name = "radioDurum";
            radioDurum.EditValueChanged += radioDurum_EditValueChanged;
            radioDurum.ItemClick += barEditItem1_ItemClick;
            // 
            // repositoryItemRadioGroup1
            // 
            repositoryItemRadioGroup1.Columns = 3;
            repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Hepsi"), new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Teslim Edilmemiş"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Teslim Edilmiş") });
            repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // radioBaski
            // 
            radioBaski.Caption = "Baskı  ";
            radioBaski.Edit = repositoryItemRadioGroup2;
            radioBaski.EditValue = -1;
            radioBaski.EditWidth = 375;
            radioBaski.Id = 26;
            radioBaski.Name = "radioBaski";
            radioBaski.EditValueChanged += radioDurum_EditValueChanged;
            // 
            // repositoryItemRadioGroup2
            // 
            repositoryItemRadioGroup2.Columns = 3;
            repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Hepsi"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Basılı"), new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Basılmadı") });
            repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            // 
            // btnPrint
            // 
            btnPrint.Caption = "Yazdır";
            btnPrint.Id = 27;
            btnPrint.Name = "btnPrint";
            btnPrint.ItemClick += btnPrint_ItemClick;
            // 
            // btnFaturaBul
            // 
            btnFaturaBul.Caption = "Fatura Bul";
            btnFaturaBul.Id = 28;
            btnFaturaBul.Name = "btnFaturaBul";
            // 
            // checkOtoPrint
            // 
            checkOtoPrint.Caption = "Oto Sipariş Yazdır";
            checkOtoPrint.Id = 29;
            checkOtoPrint.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            checkOtoPrint.ItemInMenuAppearance.Normal.Options.UseFont = true;
            checkOtoPrint.Name = "checkOtoPrint";
            checkOtoPrint.CheckedChanged += checkOtoPrint_CheckedChanged;
            // 
            // checkedRefereshOto
            // 
            checkedRefereshOto.BindableChecked = true;
            checkedRefereshOto.Caption = "Siparişleri Oto Yenile";
            checkedRefereshOto.Checked = true;
            checkedRefereshOto.Id = 30;
            checkedRefereshOto.Name = "checkedRefereshOto";
            checkedRefereshOto.CheckedChanged += checkedRefereshOto_CheckedChanged;
            // 
            // btnInsertVoucher
            // 
            btnInsertVoucher.Caption = "İrsaliye Yap";
            btnInsertVoucher.Id = 31;
            btnInsertVoucher.Name = "btnInsertVoucher";
            btnInsertVoucher.ItemClick += btnInsertVoucher_ItemClick;
            // 
            // testPenta
            // 
            testPenta.Caption = "testPenta";
            testPenta.Id = 31;
            testPenta.Name = "testPenta";
            // 
            // btn_NewManualOrder
            // 
            btn_NewManualOrder.Caption = "Manuel Sipariş Ekle";
            btn_NewManualOrder.Id = 33;
            btn_NewManualOrder.Name = "btn_NewManualOrder";
            btn_NewManualOrder.ItemClick += btn_NewManualOrder_ItemClick;
            // 
            // btn_LoadManuals
            // 
            btn_LoadManuals.Caption = "Manuel Siparişleri Yükle";
            btn_LoadManuals.Id = 34;
            btn_LoadManuals.Name = "btn_LoadManuals";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup3, ribbonPageGroup1, ribbonPageGroup2, ribbonPageGroup4 });
            ribbonPage1.MergeOrder = 0;
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "Siparişler";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ribbonPageGroup3.ItemLinks.Add(date1);
            ribbonPageGroup3.ItemLinks.Add(date2);
            ribbonPageGroup3.ItemLinks.Add(btnYenile);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.AllowTextClipping = false;
            ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ribbonPageGroup1.ItemLinks.Add(btnGor);
            ribbonPageGroup1.ItemLinks.Add(btnNew);
            ribbonPageGroup1.ItemLinks.Add(btnEdit);
            ribbonPageGroup1.ItemLinks.Add(btnDelete);
            ribbonPageGroup1.ItemLinks.Add(btnInsertVoucher);
            ribbonPageGroup1.ItemLinks.Add(testPenta);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Tasks";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.AllowTextClipping = false;
            ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ribbonPageGroup2.ItemLinks.Add(btnReport);
            ribbonPageGroup2.ItemLinks.Add(btnPrint);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "Print and Export";
            // 
            // ribbonPageGroup4
            // 
            ribbonPageGroup4.ItemLinks.Add(radioDurum);
            ribbonPageGroup4.ItemLinks.Add(radioBaski);
            ribbonPageGroup4.Name = "ribbonPageGroup4";
            ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonPage2
            // 
            ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup5, ribbonPageGroup6, ribbonPageGroup7, ribbonPageGroup8 });
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "Pazar Yeri";
            // 
            // ribbonPageGroup5
            // 
            ribbonPageGroup5.ItemLinks.Add(date1);
            ribbonPageGroup5.ItemLinks.Add(date2);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup6
            // 
            ribbonPageGroup6.ItemLinks.Add(btnYenile);
            ribbonPageGroup6.Name = "ribbonPageGroup6";
            ribbonPageGroup6.Text = "ribbonPageGroup6";
            // 
            // ribbonPageGroup7
            // 
            ribbonPageGroup7.ItemLinks.Add(checkOtoPrint);
            ribbonPageGroup7.ItemLinks.Add(checkedRefereshOto);
            ribbonPageGroup7.Name = "ribbonPageGroup7";
            ribbonPageGroup7.Text = "ribbonPageGroup7";
            // 
            // ribbonPageGroup8
            // 
            ribbonPageGroup8.ItemLinks.Add(btn_NewManualOrder);
            ribbonPageGroup8.ItemLinks.Add(btn_LoadManuals);
            ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // txtTarih2
            // 
            txtTarih2.AutoHeight = false;
            txtTarih2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtTarih2.Name = "txtTarih2";
            // 
            // repositoryItemCalcEdit2
            // 
            repositoryItemCalcEdit2.AutoHeight = false;
            repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.ItemLinks.Add(bsiRecordsCount);
            ribbonStatusBar.Location = new System.Drawing.Point(0, 689);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbonControl;
            ribbonStatusBar.Size = new System.Drawing.Size(1278, 24);
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(groupControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(groupControl2);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(1276, 523);
            splitContainerControl1.SplitterPosition = 270;
            splitContainerControl1.TabIndex = 4;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(gridControl);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1276, 270);
            groupControl1.TabIndex = 3;
            groupControl1.Text = "Detaylar";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(gridControl1);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Location = new System.Drawing.Point(0, 0);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(1276, 243);
            groupControl2.TabIndex = 4;
            groupControl2.Text = "İçeriği";
            // 
            // gridControl1
            // 
            gridControl1.DataSource = oRDERLINESBindingSource;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(2, 23);
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = ribbonControl;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1272, 218);
            gridControl1.TabIndex = 2;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.Click += gridControl1_Click;
            // 
            // oRDERLINESBindingSource
            // 
            oRDERLINESBindingSource.DataSource = typeof(Data.Model.Model.ORDERLINES);
            // 
            // gridView1
            // 
            gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSERINO, colMAINSTOCK, colMAINSTOKID, colDEBTTYPE, colQUANTITY, colUNIT, colPRICE, colTAXAMOUNT, colTAXPER, colLINEEXTENSIONAMOUNT, colCONNECTEDPRICEID, colTAXINCLUDEDAMOUNT, colLINEINFO, colID, colINVOICEID, gridColumn1, colCLOSEDPARCEL });
            gridView1.GridControl = gridControl1;
            gridView1.GroupPanelText = "Gruplama için sürükleyin";
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colLINEINFO, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colID, DevExpress.Data.ColumnSortOrder.Ascending) });
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            // 
            // colSERINO
            // 
            colSERINO.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            colSERINO.AppearanceCell.Options.UseBackColor = true;
            colSERINO.Caption = "Ürün Seri No";
            colSERINO.FieldName = "SERINO";
            colSERINO.Name = "colSERINO";
            colSERINO.Visible = true;
            colSERINO.VisibleIndex = 0;
            // 
            // colMAINSTOCK
            // 
            colMAINSTOCK.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            colMAINSTOCK.AppearanceCell.Options.UseBackColor = true;
            colMAINSTOCK.Caption = "Ürün Ana Stok";
            colMAINSTOCK.FieldName = "MAINSTOCK.PRODUCT";
            colMAINSTOCK.Name = "colMAINSTOCK";
            colMAINSTOCK.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "MAINSTOCK.PRODUCT", "{0}", 0) });
            colMAINSTOCK.Visible = true;
            colMAINSTOCK.VisibleIndex = 1;
            // 
            // colMAINSTOKID
            // 
            colMAINSTOKID.Caption = "Stok Tür";
            colMAINSTOKID.FieldName = "MAINSTOCK.MAINSTOCK_KIND.KIND";
            colMAINSTOKID.Name = "colMAINSTOKID";
            colMAINSTOKID.Visible = true;
            colMAINSTOKID.VisibleIndex = 2;
            // 
            // colDEBTTYPE
            // 
            colDEBTTYPE.Caption = "Bakiye Tipi";
            colDEBTTYPE.FieldName = "DEBITTYPES.DEBITTYPE";
            colDEBTTYPE.Name = "colDEBTTYPE";
            colDEBTTYPE.Visible = true;
            colDEBTTYPE.VisibleIndex = 3;
            // 
            // colQUANTITY
            // 
            colQUANTITY.Caption = "Miktar";
            colQUANTITY.FieldName = "QUANTITY";
            colQUANTITY.Name = "colQUANTITY";
            colQUANTITY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QUANTITY", "{0:n2}") });
            colQUANTITY.Visible = true;
            colQUANTITY.VisibleIndex = 4;
            // 
            // colUNIT
            // 
            colUNIT.Caption = "Birim";
            colUNIT.FieldName = "UNITS.UNIT";
            colUNIT.Name = "colUNIT";
            colUNIT.Visible = true;
            colUNIT.VisibleIndex = 6;
            // 
            // colPRICE
            // 
            colPRICE.Caption = "Fiyat";
            colPRICE.FieldName = "PRICE";
            colPRICE.Name = "colPRICE";
            colPRICE.Visible = true;
            colPRICE.VisibleIndex = 7;
            // 
            // colTAXAMOUNT
            // 
            colTAXAMOUNT.Caption = "Vergi";
            colTAXAMOUNT.DisplayFormat.FormatString = "n2";
            colTAXAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTAXAMOUNT.FieldName = "TAXAMOUNT";
            colTAXAMOUNT.Name = "colTAXAMOUNT";
            colTAXAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXAMOUNT", "{0:n2}") });
            colTAXAMOUNT.Visible = true;
            colTAXAMOUNT.VisibleIndex = 9;
            // 
            // colTAXPER
            // 
            colTAXPER.Caption = "Vergi %";
            colTAXPER.DisplayFormat.FormatString = "n2";
            colTAXPER.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTAXPER.FieldName = "TAXPER";
            colTAXPER.Name = "colTAXPER";
            colTAXPER.Visible = true;
            colTAXPER.VisibleIndex = 10;
            // 
            // colLINEEXTENSIONAMOUNT
            // 
            colLINEEXTENSIONAMOUNT.Caption = "Toplam";
            colLINEEXTENSIONAMOUNT.DisplayFormat.FormatString = "n2";
            colLINEEXTENSIONAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colLINEEXTENSIONAMOUNT.FieldName = "LINEEXTENSIONAMOUNT";
            colLINEEXTENSIONAMOUNT.Name = "colLINEEXTENSIONAMOUNT";
            colLINEEXTENSIONAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LINEEXTENSIONAMOUNT", "{0:n2}") });
            colLINEEXTENSIONAMOUNT.Visible = true;
            colLINEEXTENSIONAMOUNT.VisibleIndex = 8;
            // 
            // colCONNECTEDPRICEID
            // 
            colCONNECTEDPRICEID.Caption = "Fyt Bağlantı";
            colCONNECTEDPRICEID.FieldName = "CONNECTEDPRICEID";
            colCONNECTEDPRICEID.Name = "colCONNECTEDPRICEID";
            // 
            // colTAXINCLUDEDAMOUNT
            // 
            colTAXINCLUDEDAMOUNT.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            colTAXINCLUDEDAMOUNT.AppearanceCell.Options.UseBackColor = true;
            colTAXINCLUDEDAMOUNT.Caption = "NET";
            colTAXINCLUDEDAMOUNT.DisplayFormat.FormatString = "n2";
            colTAXINCLUDEDAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTAXINCLUDEDAMOUNT.FieldName = "TAXINCLUDEDAMOUNT";
            colTAXINCLUDEDAMOUNT.Name = "colTAXINCLUDEDAMOUNT";
            colTAXINCLUDEDAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXINCLUDEDAMOUNT", "{0:n2}", 0f) });
            colTAXINCLUDEDAMOUNT.Visible = true;
            colTAXINCLUDEDAMOUNT.VisibleIndex = 11;
            // 
            // colLINEINFO
            // 
            colLINEINFO.FieldName = "LINEINFO";
            colLINEINFO.Name = "colLINEINFO";
            // 
            // colID
            // 
            colID.FieldName = "ID";
            colID.Name = "colID";
            colID.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // colINVOICEID
            // 
            colINVOICEID.Name = "colINVOICEID";
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "İrsaliye";
            gridColumn1.FieldName = "ORDER";
            gridColumn1.Name = "gridColumn1";
            // 
            // colCLOSEDPARCEL
            // 
            colCLOSEDPARCEL.AppearanceCell.BackColor = System.Drawing.Color.Black;
            colCLOSEDPARCEL.AppearanceCell.ForeColor = System.Drawing.Color.White;
            colCLOSEDPARCEL.AppearanceCell.Options.UseBackColor = true;
            colCLOSEDPARCEL.AppearanceCell.Options.UseForeColor = true;
            colCLOSEDPARCEL.Caption = "Kullanılan";
            colCLOSEDPARCEL.FieldName = "CLOSEDPARCEL";
            colCLOSEDPARCEL.Name = "colCLOSEDPARCEL";
            colCLOSEDPARCEL.Visible = true;
            colCLOSEDPARCEL.VisibleIndex = 5;
            // 
            // bindingSourceApiOrders
            // 
            bindingSourceApiOrders.DataSource = typeof(Data.Bazaar.Api.OrderListItem);
            // 
            // backgroundWorkerLoad
            // 
            backgroundWorkerLoad.WorkerSupportsCancellation = true;
            backgroundWorkerLoad.DoWork += backgroundWorkerLoad_DoWork;
            backgroundWorkerLoad.RunWorkerCompleted += backgroundWorkerLoad_RunWorkerCompleted;
            // 
            // backgroundWorkerGet
            // 
            backgroundWorkerGet.WorkerSupportsCancellation = true;
            backgroundWorkerGet.DoWork += backgroundWorkerGet_DoWork;
            backgroundWorkerGet.RunWorkerCompleted += backgroundWorkerGet_RunWorkerCompleted;
            // 
            // backgroundWorkerDelete
            // 
            backgroundWorkerDelete.WorkerSupportsCancellation = true;
            backgroundWorkerDelete.DoWork += backgroundWorkerDelete_DoWork;
            backgroundWorkerDelete.RunWorkerCompleted += backgroundWorkerDelete_RunWorkerCompleted;
            // 
            // backgroundWorkerPrint
            // 
            backgroundWorkerPrint.WorkerSupportsCancellation = true;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 141);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(1278, 548);
            xtraTabControl1.TabIndex = 7;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage3, xtraTabPage2 });
            xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(splitContainerControl1);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(1276, 523);
            xtraTabPage1.Text = "Siparişler";
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(gridControl3);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(1276, 523);
            xtraTabPage3.Text = "Detayli Sipariş";
            // 
            // gridControl3
            // 
            gridControl3.DataSource = bindingDetailLines;
            gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl3.Location = new System.Drawing.Point(0, 0);
            gridControl3.MainView = gridView2;
            gridControl3.Name = "gridControl3";
            gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemLookKIND });
            gridControl3.Size = new System.Drawing.Size(1276, 523);
            gridControl3.TabIndex = 13;
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // bindingDetailLines
            // 
            bindingDetailLines.DataSource = typeof(Data.Model.Model.ORDERLINES);
            // 
            // gridView2
            // 
            gridView2.Appearance.Row.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            gridView2.Appearance.Row.Options.UseFont = true;
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colM_MALZEME_AD, colAMBARID, colMIKTAR, colBIRIM, colBIRIMFIYAT, colTOPLAMFIYAT, colCURRENCYID, gridColumn8, colEX1, colAGREEMENTID, colPLAKA, colUSERID, colKANTARBELGENO, gridColumn10, gridColumn11, colM_SERINO, colPRICEMODEL, gridColumn9, colCLOSEDPARCEL1, gridColumn13 });
            gridView2.GridControl = gridControl3;
            gridView2.GroupPanelText = "Gruplama İçin Sütünü Buraya Sürükleyiniz";
            gridView2.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPLAMFIYAT", colTOPLAMFIYAT, "Toplam: {0:n2}", 0d), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", colM_MALZEME_AD, "({0})", 0) });
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.AutoExpandAllGroups = true;
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            gridView2.OptionsView.ShowAutoFilterRow = true;
            gridView2.OptionsView.ShowChildrenInGroupPanel = true;
            gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            gridView2.OptionsView.ShowFooter = true;
            gridView2.OptionsView.ShowGroupedColumns = true;
            gridView2.RowCellStyle += gridView2_RowCellStyle;
            gridView2.CustomColumnDisplayText += gridView2_CustomColumnDisplayText;
            // 
            // colM_MALZEME_AD
            // 
            colM_MALZEME_AD.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            colM_MALZEME_AD.AppearanceCell.Options.UseBackColor = true;
            colM_MALZEME_AD.Caption = "Malzeme";
            colM_MALZEME_AD.FieldName = "MAINSTOCK.PRODUCT";
            colM_MALZEME_AD.Name = "colM_MALZEME_AD";
            colM_MALZEME_AD.Visible = true;
            colM_MALZEME_AD.VisibleIndex = 4;
            colM_MALZEME_AD.Width = 73;
            // 
            // colAMBARID
            // 
            colAMBARID.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            colAMBARID.AppearanceCell.Options.UseBackColor = true;
            colAMBARID.Caption = "Ambar";
            colAMBARID.FieldName = "WAREHOUSES.WAREHOUSE";
            colAMBARID.Name = "colAMBARID";
            colAMBARID.Visible = true;
            colAMBARID.VisibleIndex = 6;
            colAMBARID.Width = 73;
            // 
            // colMIKTAR
            // 
            colMIKTAR.Caption = "Miktar";
            colMIKTAR.DisplayFormat.FormatString = "n2";
            colMIKTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMIKTAR.FieldName = "QUANTITY";
            colMIKTAR.Name = "colMIKTAR";
            colMIKTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QUANTITY", "{0:n2}", 0.0) });
            colMIKTAR.Visible = true;
            colMIKTAR.VisibleIndex = 7;
            colMIKTAR.Width = 73;
            // 
            // colBIRIM
            // 
            colBIRIM.Caption = "Birim";
            colBIRIM.FieldName = "UNITS.UNIT";
            colBIRIM.Name = "colBIRIM";
            colBIRIM.Visible = true;
            colBIRIM.VisibleIndex = 8;
            colBIRIM.Width = 73;
            // 
            // colBIRIMFIYAT
            // 
            colBIRIMFIYAT.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            colBIRIMFIYAT.AppearanceCell.Options.UseBackColor = true;
            colBIRIMFIYAT.Caption = "Br Fiyat";
            colBIRIMFIYAT.DisplayFormat.FormatString = "n2";
            colBIRIMFIYAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBIRIMFIYAT.FieldName = "PRICE";
            colBIRIMFIYAT.Name = "colBIRIMFIYAT";
            colBIRIMFIYAT.Visible = true;
            colBIRIMFIYAT.VisibleIndex = 9;
            colBIRIMFIYAT.Width = 73;
            // 
            // colTOPLAMFIYAT
            // 
            colTOPLAMFIYAT.Caption = "Toplam";
            colTOPLAMFIYAT.DisplayFormat.FormatString = "n2";
            colTOPLAMFIYAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTOPLAMFIYAT.FieldName = "TAXABLEAMOUNT";
            colTOPLAMFIYAT.Name = "colTOPLAMFIYAT";
            colTOPLAMFIYAT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXABLEAMOUNT", "{0:n2}", 0.0) });
            colTOPLAMFIYAT.Visible = true;
            colTOPLAMFIYAT.VisibleIndex = 10;
            colTOPLAMFIYAT.Width = 73;
            // 
            // colCURRENCYID
            // 
            colCURRENCYID.Caption = "Döviz";
            colCURRENCYID.FieldName = "CURRENCIES.CURRENCYNAME";
            colCURRENCYID.Name = "colCURRENCYID";
            colCURRENCYID.Visible = true;
            colCURRENCYID.VisibleIndex = 11;
            colCURRENCYID.Width = 73;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "Tarih";
            gridColumn8.FieldName = "ORDER.DELIVERYDATE";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 2;
            gridColumn8.Width = 79;
            // 
            // colEX1
            // 
            colEX1.Caption = "Açıklama";
            colEX1.FieldName = "ORDER.EXPLANATION";
            colEX1.Name = "colEX1";
            colEX1.Visible = true;
            colEX1.VisibleIndex = 12;
            colEX1.Width = 73;
            // 
            // colAGREEMENTID
            // 
            colAGREEMENTID.Caption = "Anlaşma";
            colAGREEMENTID.FieldName = "AGREEMENTID";
            colAGREEMENTID.Name = "colAGREEMENTID";
            colAGREEMENTID.Width = 73;
            // 
            // colPLAKA
            // 
            colPLAKA.Caption = "Plaka";
            colPLAKA.FieldName = "ORDER.PLK";
            colPLAKA.Name = "colPLAKA";
            colPLAKA.Visible = true;
            colPLAKA.VisibleIndex = 5;
            colPLAKA.Width = 73;
            // 
            // colUSERID
            // 
            colUSERID.Caption = "Kullanıcı";
            colUSERID.FieldName = "ORDER.USERS.USERNAME";
            colUSERID.Name = "colUSERID";
            colUSERID.Visible = true;
            colUSERID.VisibleIndex = 13;
            colUSERID.Width = 85;
            // 
            // colKANTARBELGENO
            // 
            colKANTARBELGENO.Caption = "Kantar Belge No";
            colKANTARBELGENO.FieldName = "KANTARBELGENO";
            colKANTARBELGENO.Name = "colKANTARBELGENO";
            colKANTARBELGENO.Width = 73;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn10.Caption = "Sipariş No";
            gridColumn10.FieldName = "ID";
            gridColumn10.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", "Adet: {0}", 0) });
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 0;
            gridColumn10.Width = 73;
            // 
            // gridColumn11
            // 
            gridColumn11.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            gridColumn11.AppearanceCell.Options.UseBackColor = true;
            gridColumn11.Caption = "Cari";
            gridColumn11.FieldName = "CARDS.NAME";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 3;
            // 
            // colM_SERINO
            // 
            colM_SERINO.Caption = "İR Seri";
            colM_SERINO.FieldName = "M_SERINO";
            colM_SERINO.Name = "colM_SERINO";
            colM_SERINO.Visible = true;
            colM_SERINO.VisibleIndex = 14;
            // 
            // colPRICEMODEL
            // 
            colPRICEMODEL.AppearanceCell.BackColor = System.Drawing.Color.Black;
            colPRICEMODEL.AppearanceCell.ForeColor = System.Drawing.Color.White;
            colPRICEMODEL.AppearanceCell.Options.UseBackColor = true;
            colPRICEMODEL.AppearanceCell.Options.UseForeColor = true;
            colPRICEMODEL.Caption = "Tip";
            colPRICEMODEL.FieldName = "MAINSTOCK.MAINSTOCK_KIND.KIND";
            colPRICEMODEL.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            colPRICEMODEL.Name = "colPRICEMODEL";
            colPRICEMODEL.Visible = true;
            colPRICEMODEL.VisibleIndex = 15;
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn9.Caption = "Durum";
            gridColumn9.FieldName = "gridColumn9";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.UnboundExpression = "Iif([CLOSED] = 0, 'TESLİM EDİLMEDİ', 'TESLİMEDİLDİ')";
            gridColumn9.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 1;
            // 
            // colCLOSEDPARCEL1
            // 
            colCLOSEDPARCEL1.Caption = "Sevk Edilen";
            colCLOSEDPARCEL1.DisplayFormat.FormatString = "n2";
            colCLOSEDPARCEL1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCLOSEDPARCEL1.FieldName = "CLOSEDPARCEL";
            colCLOSEDPARCEL1.Name = "colCLOSEDPARCEL1";
            colCLOSEDPARCEL1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CLOSEDPARCEL", "{0:n2}") });
            colCLOSEDPARCEL1.Visible = true;
            colCLOSEDPARCEL1.VisibleIndex = 16;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "Kalan";
            gridColumn13.DisplayFormat.FormatString = "n2";
            gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn13.FieldName = "gridColumn13";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn13", "{0:n2}") });
            gridColumn13.UnboundExpression = "[QUANTITY] - [CLOSEDPARCEL]";
            gridColumn13.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 17;
            // 
            // repositoryItemLookKIND
            // 
            repositoryItemLookKIND.AutoHeight = false;
            repositoryItemLookKIND.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookKIND.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KIND", "TÜR") });
            repositoryItemLookKIND.DisplayMember = "KIND";
            repositoryItemLookKIND.KeyMember = "ID";
            repositoryItemLookKIND.Name = "repositoryItemLookKIND";
            repositoryItemLookKIND.NullText = "Tür Seçiniz";
            repositoryItemLookKIND.ValueMember = "ID";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(splitContainerControl2);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(1276, 523);
            xtraTabPage2.Text = "Pazaryeri";
            // 
            // splitContainerControl2
            // 
            splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            splitContainerControl2.Panel1.Controls.Add(groupControl3);
            splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            splitContainerControl2.Panel2.Controls.Add(groupControl4);
            splitContainerControl2.Panel2.Text = "Panel2";
            splitContainerControl2.Size = new System.Drawing.Size(1276, 523);
            splitContainerControl2.SplitterPosition = 498;
            splitContainerControl2.TabIndex = 5;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(gridControl2);
            groupControl3.Controls.Add(marqueeProgressBarControl1);
            groupControl3.Controls.Add(groupControl9);
            groupControl3.Controls.Add(rdOrderTypos);
            groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl3.Location = new System.Drawing.Point(0, 0);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(498, 523);
            groupControl3.TabIndex = 3;
            groupControl3.Text = "Siparişler";
            // 
            // gridControl2
            // 
            gridControl2.DataSource = bindingSourceApiOrders;
            gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl2.Location = new System.Drawing.Point(2, 73);
            gridControl2.MainView = gridViewOrderItemList;
            gridControl2.MenuManager = ribbonControl;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(494, 275);
            gridControl2.TabIndex = 4;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewOrderItemList });
            // 
            // gridViewOrderItemList
            // 
            gridViewOrderItemList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            gridViewOrderItemList.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewOrderItemList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewOrderItemList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colBazaarID, colId1, colCreateDate, colPaymentType, colOrderNumber1, colStatus1, gridColumn4, gridColumn5, gridColumn6, gridColumn7 });
            gridViewOrderItemList.GridControl = gridControl2;
            gridViewOrderItemList.GroupPanelText = "Gruplama için sürükleyin";
            gridViewOrderItemList.Name = "gridViewOrderItemList";
            gridViewOrderItemList.OptionsBehavior.Editable = false;
            gridViewOrderItemList.OptionsBehavior.ReadOnly = true;
            gridViewOrderItemList.OptionsFind.AlwaysVisible = true;
            gridViewOrderItemList.OptionsFind.FindDelay = 100;
            gridViewOrderItemList.OptionsSelection.MultiSelect = true;
            gridViewOrderItemList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridViewOrderItemList.OptionsView.ShowAutoFilterRow = true;
            gridViewOrderItemList.OptionsView.ShowFooter = true;
            gridViewOrderItemList.OptionsView.ShowGroupPanel = false;
            gridViewOrderItemList.RowClick += gridViewOrderItemList_RowClick;
            gridViewOrderItemList.CustomDrawCell += gridViewOrderItemList_CustomDrawCell;
            gridViewOrderItemList.RowCellStyle += gridViewOrderItemList_RowCellStyle;
            gridViewOrderItemList.RowStyle += gridViewOrderItemList_RowStyle;
            gridViewOrderItemList.SelectionChanged += gridViewOrderItemList_SelectionChanged;
            gridViewOrderItemList.FocusedRowChanged += gridViewOrderItemList_FocusedRowChanged;
            gridViewOrderItemList.CustomColumnDisplayText += gridViewOrderItemList_CustomColumnDisplayText;
            // 
            // colBazaarID
            // 
            colBazaarID.AppearanceCell.Options.UseTextOptions = true;
            colBazaarID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colBazaarID.Caption = "Pazar Yeri";
            colBazaarID.FieldName = "BazaarID";
            colBazaarID.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            colBazaarID.Name = "colBazaarID";
            colBazaarID.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            colBazaarID.UnboundType = DevExpress.Data.UnboundColumnType.String;
            colBazaarID.Visible = true;
            colBazaarID.VisibleIndex = 1;
            colBazaarID.Width = 30;
            // 
            // colId1
            // 
            colId1.FieldName = "Id";
            colId1.Name = "colId1";
            // 
            // colCreateDate
            // 
            colCreateDate.Caption = "Oluşturma Tarihi";
            colCreateDate.FieldName = "CreateDate";
            colCreateDate.Name = "colCreateDate";
            colCreateDate.Visible = true;
            colCreateDate.VisibleIndex = 4;
            colCreateDate.Width = 54;
            // 
            // colPaymentType
            // 
            colPaymentType.Caption = "Ödeme Tipi";
            colPaymentType.FieldName = "PaymentType";
            colPaymentType.Name = "colPaymentType";
            colPaymentType.Width = 54;
            // 
            // colOrderNumber1
            // 
            colOrderNumber1.Caption = "Sipariş Numarası";
            colOrderNumber1.FieldName = "OrderNumber";
            colOrderNumber1.Name = "colOrderNumber1";
            colOrderNumber1.Visible = true;
            colOrderNumber1.VisibleIndex = 2;
            colOrderNumber1.Width = 54;
            // 
            // colStatus1
            // 
            colStatus1.Caption = "Durum";
            colStatus1.FieldName = "Status";
            colStatus1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            colStatus1.Name = "colStatus1";
            colStatus1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            colStatus1.UnboundType = DevExpress.Data.UnboundColumnType.String;
            colStatus1.Visible = true;
            colStatus1.VisibleIndex = 5;
            colStatus1.Width = 54;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn4.Caption = "Detay";
            gridColumn4.FieldName = "DetailedOrder";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 7;
            gridColumn4.Width = 60;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            gridColumn5.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            gridColumn5.AppearanceCell.Options.UseBackColor = true;
            gridColumn5.Caption = "Fatura Tutarı";
            gridColumn5.DisplayFormat.FormatString = "n2";
            gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn5.FieldName = "DetailedOrder.BillingTemplate.SellerInvoiceAmount";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DetailedOrder.BillingTemplate.SellerInvoiceAmount", "{0:n2}", 0.0) });
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 6;
            gridColumn5.Width = 72;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            gridColumn6.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            gridColumn6.AppearanceCell.Options.UseBackColor = true;
            gridColumn6.Caption = "Ünvan";
            gridColumn6.FieldName = "DetailedOrder.BillingAddress.FullName";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DetailedOrder.BillingAddress.FullName", "Adet :{0}", 0) });
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 3;
            gridColumn6.Width = 54;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "İşlem Durum";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 8;
            // 
            // marqueeProgressBarControl1
            // 
            marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            marqueeProgressBarControl1.Location = new System.Drawing.Point(2, 55);
            marqueeProgressBarControl1.MenuManager = ribbonControl;
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.ShowTitle = true;
            marqueeProgressBarControl1.Properties.Step = 1;
            marqueeProgressBarControl1.Size = new System.Drawing.Size(494, 18);
            marqueeProgressBarControl1.TabIndex = 5;
            // 
            // groupControl9
            // 
            groupControl9.Controls.Add(btnOrderBarkod);
            groupControl9.Controls.Add(btnAddManual);
            groupControl9.Controls.Add(btnForm);
            groupControl9.Controls.Add(btnFatura);
            groupControl9.Controls.Add(btnRed);
            groupControl9.Controls.Add(btnOnay);
            groupControl9.Controls.Add(btnOrder);
            groupControl9.Controls.Add(btnVoucher);
            groupControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupControl9.Location = new System.Drawing.Point(2, 348);
            groupControl9.Name = "groupControl9";
            groupControl9.Size = new System.Drawing.Size(494, 173);
            groupControl9.TabIndex = 8;
            groupControl9.Text = "İşlemler";
            // 
            // btnOrderBarkod
            // 
            btnOrderBarkod.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnOrderBarkod.Appearance.Options.UseFont = true;
            btnOrderBarkod.Location = new System.Drawing.Point(295, 141);
            btnOrderBarkod.Name = "btnOrderBarkod";
            btnOrderBarkod.Size = new System.Drawing.Size(192, 23);
            btnOrderBarkod.TabIndex = 26;
            btnOrderBarkod.Text = "Sipariş Barkod";
            // 
            // btnAddManual
            // 
            btnAddManual.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnAddManual.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            btnAddManual.Appearance.Options.UseFont = true;
            btnAddManual.Appearance.Options.UseForeColor = true;
            btnAddManual.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            btnAddManual.Location = new System.Drawing.Point(476, 30);
            btnAddManual.Name = "btnAddManual";
            btnAddManual.Size = new System.Drawing.Size(11, 33);
            btnAddManual.TabIndex = 25;
            btnAddManual.Click += btnAddManual_Click;
            // 
            // btnForm
            // 
            btnForm.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnForm.Appearance.Options.UseFont = true;
            btnForm.Location = new System.Drawing.Point(7, 140);
            btnForm.Name = "btnForm";
            btnForm.Size = new System.Drawing.Size(282, 23);
            btnForm.TabIndex = 24;
            btnForm.Text = "Sipariş Formu";
            btnForm.Click += simpleButton2_Click;
            // 
            // btnFatura
            // 
            btnFatura.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnFatura.Appearance.ForeColor = System.Drawing.Color.Maroon;
            btnFatura.Appearance.Options.UseFont = true;
            btnFatura.Appearance.Options.UseForeColor = true;
            btnFatura.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            btnFatura.Location = new System.Drawing.Point(7, 102);
            btnFatura.Name = "btnFatura";
            btnFatura.Size = new System.Drawing.Size(480, 33);
            btnFatura.TabIndex = 10;
            btnFatura.Text = "Seçilenleri Faturaya Dönüştür";
            // 
            // btnRed
            // 
            btnRed.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnRed.Appearance.ForeColor = System.Drawing.Color.Red;
            btnRed.Appearance.Options.UseFont = true;
            btnRed.Appearance.Options.UseForeColor = true;
            btnRed.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            btnRed.Location = new System.Drawing.Point(295, 66);
            btnRed.Name = "btnRed";
            btnRed.Size = new System.Drawing.Size(192, 33);
            btnRed.TabIndex = 9;
            btnRed.Text = "Siparişi Reddet";
            btnRed.Click += btnRed_Click;
            // 
            // btnOnay
            // 
            btnOnay.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnOnay.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            btnOnay.Appearance.Options.UseFont = true;
            btnOnay.Appearance.Options.UseForeColor = true;
            btnOnay.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            btnOnay.Location = new System.Drawing.Point(295, 30);
            btnOnay.Name = "btnOnay";
            btnOnay.Size = new System.Drawing.Size(175, 33);
            btnOnay.TabIndex = 8;
            btnOnay.Text = "Siparişi Onayla";
            btnOnay.Click += btnOnay_Click;
            // 
            // btnOrder
            // 
            btnOrder.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnOrder.Appearance.Options.UseFont = true;
            btnOrder.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            btnOrder.Location = new System.Drawing.Point(7, 30);
            btnOrder.Name = "btnOrder";
            btnOrder.Size = new System.Drawing.Size(282, 33);
            btnOrder.TabIndex = 6;
            btnOrder.Text = "Seçilenleri Siparişe Dönüştür";
            btnOrder.Click += btnFatura_Click;
            // 
            // btnVoucher
            // 
            btnVoucher.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnVoucher.Appearance.ForeColor = System.Drawing.Color.Red;
            btnVoucher.Appearance.Options.UseFont = true;
            btnVoucher.Appearance.Options.UseForeColor = true;
            btnVoucher.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            btnVoucher.Location = new System.Drawing.Point(7, 66);
            btnVoucher.Name = "btnVoucher";
            btnVoucher.Size = new System.Drawing.Size(282, 33);
            btnVoucher.TabIndex = 7;
            btnVoucher.Text = "Seçilenleri İrsaliyeye Dönüştür";
            btnVoucher.Click += btnVoucher_Click;
            // 
            // rdOrderTypos
            // 
            rdOrderTypos.Dock = System.Windows.Forms.DockStyle.Top;
            rdOrderTypos.EditValue = 1;
            rdOrderTypos.Location = new System.Drawing.Point(2, 23);
            rdOrderTypos.MenuManager = ribbonControl;
            rdOrderTypos.Name = "rdOrderTypos";
            rdOrderTypos.Properties.AllowMouseWheel = false;
            rdOrderTypos.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            rdOrderTypos.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            rdOrderTypos.Properties.Appearance.Options.UseBackColor = true;
            rdOrderTypos.Properties.Appearance.Options.UseFont = true;
            rdOrderTypos.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "İşlem Görmemiş"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Tüm Siparişler") });
            rdOrderTypos.Size = new System.Drawing.Size(494, 32);
            rdOrderTypos.TabIndex = 9;
            rdOrderTypos.SelectedIndexChanged += radioGroup1_SelectedIndexChanged;
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(gridControl5);
            groupControl4.Controls.Add(groupControl8);
            groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl4.Location = new System.Drawing.Point(0, 0);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(768, 523);
            groupControl4.TabIndex = 4;
            groupControl4.Text = "İçeriği";
            // 
            // gridControl5
            // 
            gridControl5.DataSource = bindingSourceOrderItems;
            gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl5.Location = new System.Drawing.Point(2, 23);
            gridControl5.MainView = gridView5;
            gridControl5.MenuManager = ribbonControl;
            gridControl5.Name = "gridControl5";
            gridControl5.Size = new System.Drawing.Size(764, 284);
            gridControl5.TabIndex = 2;
            gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView5 });
            // 
            // bindingSourceOrderItems
            // 
            bindingSourceOrderItems.DataSource = typeof(Data.Bazaar.Api.Itemlist);
            // 
            // gridView5
            // 
            gridView5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colProductSellerCode, colStatus2, colPrice1, colTotalMallDiscountPrice, colQuantity1, colSellerCouponDiscount, colSellerStockCode, colMallDiscount, colCommission, colSellerInvoiceAmount, colProductName, colVat, colsku });
            gridView5.GridControl = gridControl5;
            gridView5.GroupPanelText = "Gruplama için sürükleyin";
            gridView5.Name = "gridView5";
            gridView5.OptionsBehavior.Editable = false;
            gridView5.OptionsBehavior.ReadOnly = true;
            gridView5.OptionsCustomization.AllowRowSizing = true;
            gridView5.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            gridView5.OptionsCustomization.CustomizationFormSnapMode = DevExpress.Utils.Controls.SnapMode.All;
            gridView5.OptionsView.ShowAutoFilterRow = true;
            gridView5.OptionsView.ShowFooter = true;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // colProductSellerCode
            // 
            colProductSellerCode.Caption = "Kodu";
            colProductSellerCode.FieldName = "ProductSellerCode";
            colProductSellerCode.Name = "colProductSellerCode";
            colProductSellerCode.Visible = true;
            colProductSellerCode.VisibleIndex = 1;
            colProductSellerCode.Width = 76;
            // 
            // colStatus2
            // 
            colStatus2.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            colStatus2.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            colStatus2.AppearanceCell.Options.UseBackColor = true;
            colStatus2.Caption = "Durum";
            colStatus2.FieldName = "Status";
            colStatus2.Name = "colStatus2";
            colStatus2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Status", "Adet:{0}", 0) });
            colStatus2.Visible = true;
            colStatus2.VisibleIndex = 0;
            colStatus2.Width = 76;
            // 
            // colPrice1
            // 
            colPrice1.Caption = "Fiyat";
            colPrice1.DisplayFormat.FormatString = "n2";
            colPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPrice1.FieldName = "Price";
            colPrice1.Name = "colPrice1";
            colPrice1.Visible = true;
            colPrice1.VisibleIndex = 5;
            colPrice1.Width = 57;
            // 
            // colTotalMallDiscountPrice
            // 
            colTotalMallDiscountPrice.Caption = "Pzr Toplam İndirim";
            colTotalMallDiscountPrice.DisplayFormat.FormatString = "n2";
            colTotalMallDiscountPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalMallDiscountPrice.FieldName = "TotalMallDiscountPrice";
            colTotalMallDiscountPrice.Name = "colTotalMallDiscountPrice";
            colTotalMallDiscountPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalMallDiscountPrice", "{0}", 0.0) });
            colTotalMallDiscountPrice.Visible = true;
            colTotalMallDiscountPrice.VisibleIndex = 6;
            colTotalMallDiscountPrice.Width = 60;
            // 
            // colQuantity1
            // 
            colQuantity1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            colQuantity1.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            colQuantity1.AppearanceCell.Options.UseBackColor = true;
            colQuantity1.Caption = "Adet";
            colQuantity1.FieldName = "Quantity";
            colQuantity1.Name = "colQuantity1";
            colQuantity1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", "{0}", 0.0) });
            colQuantity1.Visible = true;
            colQuantity1.VisibleIndex = 4;
            colQuantity1.Width = 45;
            // 
            // colSellerCouponDiscount
            // 
            colSellerCouponDiscount.Caption = "Firma İnidirimi";
            colSellerCouponDiscount.DisplayFormat.FormatString = "n2";
            colSellerCouponDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSellerCouponDiscount.FieldName = "SellerCouponDiscount";
            colSellerCouponDiscount.Name = "colSellerCouponDiscount";
            colSellerCouponDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SellerCouponDiscount", "{0:n2}", 0.0) });
            colSellerCouponDiscount.Visible = true;
            colSellerCouponDiscount.VisibleIndex = 7;
            colSellerCouponDiscount.Width = 67;
            // 
            // colSellerStockCode
            // 
            colSellerStockCode.FieldName = "SellerStockCode";
            colSellerStockCode.Name = "colSellerStockCode";
            colSellerStockCode.Width = 59;
            // 
            // colMallDiscount
            // 
            colMallDiscount.Caption = "Pazr İndirim";
            colMallDiscount.FieldName = "MallDiscount";
            colMallDiscount.Name = "colMallDiscount";
            colMallDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MallDiscount", "{0:n2}", 0.0) });
            colMallDiscount.Width = 57;
            // 
            // colCommission
            // 
            colCommission.Caption = "Komisyon";
            colCommission.FieldName = "Commission";
            colCommission.Name = "colCommission";
            colCommission.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Commission", "{0:n2}", 0.0) });
            colCommission.Width = 57;
            // 
            // colSellerInvoiceAmount
            // 
            colSellerInvoiceAmount.Caption = "Fatura Tutarı";
            colSellerInvoiceAmount.DisplayFormat.FormatString = "n2";
            colSellerInvoiceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSellerInvoiceAmount.FieldName = "SellerInvoiceAmount";
            colSellerInvoiceAmount.Name = "colSellerInvoiceAmount";
            colSellerInvoiceAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SellerInvoiceAmount", "{0:n2}", 0.0) });
            colSellerInvoiceAmount.Visible = true;
            colSellerInvoiceAmount.VisibleIndex = 8;
            colSellerInvoiceAmount.Width = 97;
            // 
            // colProductName
            // 
            colProductName.Caption = "Ürün";
            colProductName.FieldName = "ProductName";
            colProductName.Name = "colProductName";
            colProductName.Visible = true;
            colProductName.VisibleIndex = 3;
            colProductName.Width = 181;
            // 
            // colVat
            // 
            colVat.Caption = "KDV %";
            colVat.FieldName = "Vat";
            colVat.Name = "colVat";
            colVat.Width = 76;
            // 
            // colsku
            // 
            colsku.FieldName = "sku";
            colsku.Name = "colsku";
            colsku.Visible = true;
            colsku.VisibleIndex = 2;
            colsku.Width = 82;
            // 
            // groupControl8
            // 
            groupControl8.Controls.Add(groupControl7);
            groupControl8.Controls.Add(groupControl5);
            groupControl8.Controls.Add(groupControl6);
            groupControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupControl8.Location = new System.Drawing.Point(2, 307);
            groupControl8.Name = "groupControl8";
            groupControl8.Size = new System.Drawing.Size(764, 214);
            groupControl8.TabIndex = 4;
            groupControl8.Text = "Detaylar";
            // 
            // groupControl7
            // 
            groupControl7.Controls.Add(simpleButton1);
            groupControl7.Controls.Add(txtSipNo);
            groupControl7.Controls.Add(txtDurum);
            groupControl7.Controls.Add(labelControl7);
            groupControl7.Controls.Add(txtOnayliAdet);
            groupControl7.Controls.Add(labelControl6);
            groupControl7.Controls.Add(txtUrunAdet);
            groupControl7.Controls.Add(labelControl5);
            groupControl7.Location = new System.Drawing.Point(5, 27);
            groupControl7.Name = "groupControl7";
            groupControl7.Size = new System.Drawing.Size(219, 182);
            groupControl7.TabIndex = 4;
            groupControl7.Text = "Sipariş Bilgi";
            // 
            // simpleButton1
            // 
            simpleButton1.Enabled = false;
            simpleButton1.Location = new System.Drawing.Point(5, 154);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(204, 23);
            simpleButton1.TabIndex = 19;
            simpleButton1.Text = ".";
            // 
            // txtSipNo
            // 
            txtSipNo.Location = new System.Drawing.Point(5, 121);
            txtSipNo.Name = "txtSipNo";
            txtSipNo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            txtSipNo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtSipNo.Properties.Appearance.Options.UseBackColor = true;
            txtSipNo.Properties.Appearance.Options.UseFont = true;
            txtSipNo.Properties.Appearance.Options.UseTextOptions = true;
            txtSipNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtSipNo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            txtSipNo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            txtSipNo.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtSipNo.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtSipNo.Properties.CharacterCasing = CharacterCasing.Upper;
            txtSipNo.Properties.ReadOnly = true;
            txtSipNo.Size = new System.Drawing.Size(204, 26);
            txtSipNo.TabIndex = 18;
            // 
            // txtDurum
            // 
            txtDurum.Location = new System.Drawing.Point(98, 90);
            txtDurum.Name = "txtDurum";
            txtDurum.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            txtDurum.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtDurum.Properties.Appearance.Options.UseBackColor = true;
            txtDurum.Properties.Appearance.Options.UseFont = true;
            txtDurum.Properties.Appearance.Options.UseTextOptions = true;
            txtDurum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtDurum.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            txtDurum.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            txtDurum.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtDurum.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtDurum.Properties.CharacterCasing = CharacterCasing.Upper;
            txtDurum.Properties.ReadOnly = true;
            txtDurum.Size = new System.Drawing.Size(111, 26);
            txtDurum.TabIndex = 16;
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.Location = new System.Drawing.Point(5, 93);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(45, 20);
            labelControl7.TabIndex = 17;
            labelControl7.Text = "Durum";
            // 
            // txtOnayliAdet
            // 
            txtOnayliAdet.EditValue = "0";
            txtOnayliAdet.Location = new System.Drawing.Point(98, 58);
            txtOnayliAdet.Name = "txtOnayliAdet";
            txtOnayliAdet.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            txtOnayliAdet.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtOnayliAdet.Properties.Appearance.Options.UseBackColor = true;
            txtOnayliAdet.Properties.Appearance.Options.UseFont = true;
            txtOnayliAdet.Properties.Appearance.Options.UseTextOptions = true;
            txtOnayliAdet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtOnayliAdet.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            txtOnayliAdet.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            txtOnayliAdet.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtOnayliAdet.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtOnayliAdet.Properties.CharacterCasing = CharacterCasing.Upper;
            txtOnayliAdet.Properties.Mask.EditMask = "d";
            txtOnayliAdet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtOnayliAdet.Properties.ReadOnly = true;
            txtOnayliAdet.Size = new System.Drawing.Size(111, 26);
            txtOnayliAdet.TabIndex = 14;
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Location = new System.Drawing.Point(5, 61);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(78, 20);
            labelControl6.TabIndex = 15;
            labelControl6.Text = "Onaylı Adet";
            // 
            // txtUrunAdet
            // 
            txtUrunAdet.EditValue = "0";
            txtUrunAdet.Location = new System.Drawing.Point(98, 26);
            txtUrunAdet.Name = "txtUrunAdet";
            txtUrunAdet.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            txtUrunAdet.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtUrunAdet.Properties.Appearance.Options.UseBackColor = true;
            txtUrunAdet.Properties.Appearance.Options.UseFont = true;
            txtUrunAdet.Properties.Appearance.Options.UseTextOptions = true;
            txtUrunAdet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtUrunAdet.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            txtUrunAdet.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            txtUrunAdet.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtUrunAdet.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtUrunAdet.Properties.CharacterCasing = CharacterCasing.Upper;
            txtUrunAdet.Properties.Mask.EditMask = "d";
            txtUrunAdet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtUrunAdet.Properties.ReadOnly = true;
            txtUrunAdet.Size = new System.Drawing.Size(111, 26);
            txtUrunAdet.TabIndex = 12;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Location = new System.Drawing.Point(5, 29);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(87, 20);
            labelControl5.TabIndex = 13;
            labelControl5.Text = "Toplam Adet";
            // 
            // groupControl5
            // 
            groupControl5.Controls.Add(txtSehir);
            groupControl5.Controls.Add(labelControl3);
            groupControl5.Controls.Add(txtTelefon);
            groupControl5.Controls.Add(labelControl2);
            groupControl5.Controls.Add(txtUnvan);
            groupControl5.Controls.Add(labelControl1);
            groupControl5.Controls.Add(txtMail);
            groupControl5.Controls.Add(labelControl4);
            groupControl5.Controls.Add(btnKargoAdres);
            groupControl5.Controls.Add(btnFaturaAdres);
            groupControl5.Location = new System.Drawing.Point(230, 27);
            groupControl5.Name = "groupControl5";
            groupControl5.Size = new System.Drawing.Size(259, 182);
            groupControl5.TabIndex = 3;
            groupControl5.Text = "Müşteri Detay";
            // 
            // txtSehir
            // 
            txtSehir.Location = new System.Drawing.Point(69, 90);
            txtSehir.Name = "txtSehir";
            txtSehir.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtSehir.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtSehir.Properties.Appearance.Options.UseBackColor = true;
            txtSehir.Properties.Appearance.Options.UseFont = true;
            txtSehir.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            txtSehir.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            txtSehir.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtSehir.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtSehir.Properties.CharacterCasing = CharacterCasing.Upper;
            txtSehir.Properties.ReadOnly = true;
            txtSehir.Size = new System.Drawing.Size(182, 24);
            txtSehir.TabIndex = 14;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new System.Drawing.Point(10, 93);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(33, 20);
            labelControl3.TabIndex = 15;
            labelControl3.Text = "Şehir";
            // 
            // txtTelefon
            // 
            txtTelefon.Location = new System.Drawing.Point(69, 58);
            txtTelefon.Name = "txtTelefon";
            txtTelefon.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtTelefon.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtTelefon.Properties.Appearance.Options.UseBackColor = true;
            txtTelefon.Properties.Appearance.Options.UseFont = true;
            txtTelefon.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            txtTelefon.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            txtTelefon.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtTelefon.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtTelefon.Properties.CharacterCasing = CharacterCasing.Upper;
            txtTelefon.Properties.ReadOnly = true;
            txtTelefon.Size = new System.Drawing.Size(182, 24);
            txtTelefon.TabIndex = 12;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(10, 61);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(50, 20);
            labelControl2.TabIndex = 13;
            labelControl2.Text = "Telefon";
            // 
            // txtUnvan
            // 
            txtUnvan.Location = new System.Drawing.Point(69, 26);
            txtUnvan.Name = "txtUnvan";
            txtUnvan.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtUnvan.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtUnvan.Properties.Appearance.Options.UseBackColor = true;
            txtUnvan.Properties.Appearance.Options.UseFont = true;
            txtUnvan.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            txtUnvan.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            txtUnvan.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtUnvan.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtUnvan.Properties.CharacterCasing = CharacterCasing.Upper;
            txtUnvan.Properties.ReadOnly = true;
            txtUnvan.Size = new System.Drawing.Size(182, 24);
            txtUnvan.TabIndex = 10;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(10, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(41, 20);
            labelControl1.TabIndex = 11;
            labelControl1.Text = "Ünvan";
            // 
            // txtMail
            // 
            txtMail.Location = new System.Drawing.Point(69, 122);
            txtMail.Name = "txtMail";
            txtMail.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtMail.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtMail.Properties.Appearance.Options.UseBackColor = true;
            txtMail.Properties.Appearance.Options.UseFont = true;
            txtMail.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            txtMail.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            txtMail.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtMail.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtMail.Properties.ReadOnly = true;
            txtMail.Size = new System.Drawing.Size(182, 24);
            txtMail.TabIndex = 8;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Location = new System.Drawing.Point(10, 125);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(29, 20);
            labelControl4.TabIndex = 9;
            labelControl4.Text = "Mail";
            // 
            // btnKargoAdres
            // 
            btnKargoAdres.Location = new System.Drawing.Point(136, 154);
            btnKargoAdres.Name = "btnKargoAdres";
            btnKargoAdres.Size = new System.Drawing.Size(115, 23);
            btnKargoAdres.TabIndex = 1;
            btnKargoAdres.Text = "Kargo Adresi Detay";
            btnKargoAdres.Click += btnKargoAdres_Click;
            // 
            // btnFaturaAdres
            // 
            btnFaturaAdres.Location = new System.Drawing.Point(10, 154);
            btnFaturaAdres.Name = "btnFaturaAdres";
            btnFaturaAdres.Size = new System.Drawing.Size(115, 23);
            btnFaturaAdres.TabIndex = 0;
            btnFaturaAdres.Text = "Fatura Adresi Detay";
            btnFaturaAdres.Click += btnFaturaAdres_Click;
            // 
            // groupControl6
            // 
            groupControl6.Controls.Add(txtKomisyon);
            groupControl6.Controls.Add(labelControl8);
            groupControl6.Controls.Add(txtMagazaIndirim);
            groupControl6.Controls.Add(labelControl9);
            groupControl6.Controls.Add(txtN11Indirim);
            groupControl6.Controls.Add(labelControl10);
            groupControl6.Controls.Add(txtFaturatutar);
            groupControl6.Controls.Add(labelControl11);
            groupControl6.Location = new System.Drawing.Point(495, 27);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new System.Drawing.Size(259, 182);
            groupControl6.TabIndex = 4;
            groupControl6.Text = "Fiyatlar";
            // 
            // txtKomisyon
            // 
            txtKomisyon.Location = new System.Drawing.Point(119, 92);
            txtKomisyon.Name = "txtKomisyon";
            txtKomisyon.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtKomisyon.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtKomisyon.Properties.Appearance.Options.UseBackColor = true;
            txtKomisyon.Properties.Appearance.Options.UseFont = true;
            txtKomisyon.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            txtKomisyon.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            txtKomisyon.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtKomisyon.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtKomisyon.Properties.CharacterCasing = CharacterCasing.Upper;
            txtKomisyon.Properties.ReadOnly = true;
            txtKomisyon.Size = new System.Drawing.Size(136, 24);
            txtKomisyon.TabIndex = 22;
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            labelControl8.Appearance.Options.UseFont = true;
            labelControl8.Location = new System.Drawing.Point(10, 95);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(65, 20);
            labelControl8.TabIndex = 23;
            labelControl8.Text = "Komisyon";
            // 
            // txtMagazaIndirim
            // 
            txtMagazaIndirim.Location = new System.Drawing.Point(119, 60);
            txtMagazaIndirim.Name = "txtMagazaIndirim";
            txtMagazaIndirim.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtMagazaIndirim.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtMagazaIndirim.Properties.Appearance.Options.UseBackColor = true;
            txtMagazaIndirim.Properties.Appearance.Options.UseFont = true;
            txtMagazaIndirim.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            txtMagazaIndirim.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            txtMagazaIndirim.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtMagazaIndirim.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtMagazaIndirim.Properties.CharacterCasing = CharacterCasing.Upper;
            txtMagazaIndirim.Properties.ReadOnly = true;
            txtMagazaIndirim.Size = new System.Drawing.Size(136, 24);
            txtMagazaIndirim.TabIndex = 20;
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            labelControl9.Appearance.Options.UseFont = true;
            labelControl9.Location = new System.Drawing.Point(10, 63);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(104, 20);
            labelControl9.TabIndex = 21;
            labelControl9.Text = "Mağaza İndirim";
            // 
            // txtN11Indirim
            // 
            txtN11Indirim.Location = new System.Drawing.Point(119, 28);
            txtN11Indirim.Name = "txtN11Indirim";
            txtN11Indirim.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtN11Indirim.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txtN11Indirim.Properties.Appearance.Options.UseBackColor = true;
            txtN11Indirim.Properties.Appearance.Options.UseFont = true;
            txtN11Indirim.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            txtN11Indirim.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            txtN11Indirim.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtN11Indirim.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtN11Indirim.Properties.CharacterCasing = CharacterCasing.Upper;
            txtN11Indirim.Properties.ReadOnly = true;
            txtN11Indirim.Size = new System.Drawing.Size(136, 24);
            txtN11Indirim.TabIndex = 18;
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.Location = new System.Drawing.Point(10, 31);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(75, 20);
            labelControl10.TabIndex = 19;
            labelControl10.Text = "Pzr İnidirim";
            // 
            // txtFaturatutar
            // 
            txtFaturatutar.Location = new System.Drawing.Point(119, 124);
            txtFaturatutar.Name = "txtFaturatutar";
            txtFaturatutar.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtFaturatutar.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtFaturatutar.Properties.Appearance.Options.UseBackColor = true;
            txtFaturatutar.Properties.Appearance.Options.UseFont = true;
            txtFaturatutar.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            txtFaturatutar.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            txtFaturatutar.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtFaturatutar.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtFaturatutar.Properties.ReadOnly = true;
            txtFaturatutar.Size = new System.Drawing.Size(136, 24);
            txtFaturatutar.TabIndex = 16;
            // 
            // labelControl11
            // 
            labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            labelControl11.Appearance.Options.UseFont = true;
            labelControl11.Location = new System.Drawing.Point(10, 127);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(83, 20);
            labelControl11.TabIndex = 17;
            labelControl11.Text = "Fatura Tutarı";
            // 
            // bindingSourceOorder
            // 
            bindingSourceOorder.DataSource = typeof(Data.Bazaar.Api.OOder);
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 1000;
            timer1.Tick += timer1_Tick;
            // 
            // Orders
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1278, 713);
            Controls.Add(xtraTabControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbonControl);
            IconOptions.ShowIcon = false;
            KeyPreview = true;
            Name = "Orders";
            Ribbon = ribbonControl;
            StatusBar = ribbonStatusBar;
            Text = "Siparişler";
            FormClosed += Orders_FormClosed;
            FormClosing += Orders_FormClosing;
            Load += Vouchers_Load;
            KeyDown += Vouchers_KeyDown;
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)oRDERBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTarih2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)oRDERLINESBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceApiOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingDetailLines).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookKIND).EndInit();
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2).EndInit();
            splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewOrderItemList).EndInit();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl9).EndInit();
            groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)rdOrderTypos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl5).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceOrderItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl8).EndInit();
            groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl7).EndInit();
            groupControl7.ResumeLayout(false);
            groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtSipNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDurum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOnayliAdet.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUrunAdet.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).EndInit();
            groupControl5.ResumeLayout(false);
            groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtSehir.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTelefon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUnvan.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl6).EndInit();
            groupControl6.ResumeLayout(false);
            groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtKomisyon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMagazaIndirim.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtN11Indirim.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFaturatutar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceOorder).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
