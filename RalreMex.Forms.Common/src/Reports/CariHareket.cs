/*
 * Shows one account card's movements over a date range. On load it sets a default range and may
 * fetch the card list on a background worker. The Find button runs a second worker that fills the
 * report, fiche, voucher, invoice, safe, bank and cheque lists. Those lists are written on the
 * worker thread and bound to the grids in the completion handler on the UI thread. Find does
 * nothing until `crdn` holds a card, and the progress overlay opened by Find is closed only by
 * that completion handler.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using RalreMex.Common;
using RalreMex.Common.Ado;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Reports
{
    public partial class CariHareket : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Bank lines for the bank grid. Only the non-10 branch of backgroundWorkerGet_DoWork
        /// assigns it, and btnFind_Click does not reset it with the other result lists.
        /// </summary>
        private List<BANKLINES> blines;
        /// <summary>
        /// Report rows bound to bindingSource1. Either branch of backgroundWorkerGet_DoWork fills
        /// it, from the selected lookup row's CODE or from crdn.ID.
        /// </summary>
        private List<Cari_Hareket_Rapor_Class> cari_hareket;
        private List<CEKFICHELINES> cekLines;
        /// <summary>
        /// Card list bound to lookCards. backgroundWorkerLoad_DoWork queries it only while it is
        /// still null and PROGRAMTYPE is 10, so a caller that sets it before the form loads skips
        /// that query.
        /// </summary>
        public List<CARDS> crd;
        private bool firststart = false;
        private List<FICHES> fisler;
        /// <summary>
        /// Overlay handle opened by btnFind_Click and closed in
        /// backgroundWorkerGet_RunWorkerCompleted; each search overwrites it.
        /// </summary>
        private IOverlaySplashScreenHandle handle;
        private List<INVOICE> invoices;
        private List<VOUCHER> irsaliyeler;
        /// <summary>
        /// Created in CariHareket_Load, and every catch block in the form writes to it.
        /// </summary>
        logOperator logop;
        private List<SAFELINES> slines;
        private List<DebitModel> listDebit;

        public CariHareket()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Covers this form with an overlay and returns the handle that CloseProgressPanel needs to
        /// remove it.
        /// </summary>
        IOverlaySplashScreenHandle ShowProgressPanel()
        {
            return SplashScreenManager.ShowOverlayForm(this);
        }
        /// <summary>
        /// The null check means a handle that was never opened is simply ignored.
        /// </summary>
        void CloseProgressPanel(IOverlaySplashScreenHandle handle)
        {
            if (handle != null)
                SplashScreenManager.CloseOverlayForm(handle);
        }
        /// <summary>
        /// The card the report is built for. btnFind_Click returns early while it is null, even on
        /// the PROGRAMTYPE 10 path that reads the card from lookCards. On the other path its ID
        /// keys every query. If a caller sets it before the load worker finishes, cardSelected runs
        /// at once and buttonEdit1 is disabled.
        /// </summary>
        public CARDS crdn;
        private void CariHareket_Load(object sender, EventArgs e)
        {
            logop = new logOperator();
            try
            {
                // The range starts at midnight on the first of January of the current year.
                txtDate1.EditValue = new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0, 0);
                // Ends at 23:59:59.001 today so records from any time today still fall inside.
                // Opened on any day, the range runs from the start of the year through today's
                // last second.
                txtDate2.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 1);

                // Stays visible until backgroundWorkerLoad_RunWorkerCompleted hides it; that hide
                // sits outside its try block, so it also happens after an exception.
                progressPanel1.Visible = true;
                // With PROGRAMTYPE 10 the card is picked in the searchable lookCards bound to crd.
                // Otherwise buttonEdit1 is shown instead.
                if (SingleSharedComplex.config.PROGRAMTYPE == 10)
                {
                    buttonEdit1.Visible = false;
                    lookCards.Visible = true;
                }
                else
                {
                    buttonEdit1.Visible = true;
                    lookCards.Visible = false;
                }
                // With CompanyCurrencyID 2 the second tab of tabPane2 opens first.
                if (SingleSharedComplex.config.CompanyCurrencyID == 2)
                {
                    tabPane2.SelectedPage = tabNavigationPage11;
                }
                // The worker only touches crd, so the grid layouts below can be restored on the UI
                // thread while it runs.
                backgroundWorkerLoad.RunWorkerAsync();
                // Relative paths resolve against the process working directory. A missing file
                // leaves the layout set in the designer.
                if (System.IO.File.Exists("gridViewCariHareket.xml"))
                    gridViewCariHareket.RestoreLayoutFromXml("gridViewCariHareket.xml");
                if (System.IO.File.Exists("gridViewVoucherDetail.xml"))
                    gridViewVoucherDetail.RestoreLayoutFromXml("gridViewVoucherDetail.xml");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);
            }
        }
        /// <summary>
        /// Runs on a worker thread and touches no controls. Any failure is logged and leaves crd
        /// null, so lookCards ends up with no data source.
        /// </summary>
        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (crd == null)
                {
                    if (SingleSharedComplex.config.PROGRAMTYPE == 10)
                    {
                        ADO_Muhasebe ADO = new ADO_Muhasebe();
                        // The card list is loaded with an empty string argument.
                        crd = ADO.GetCards("");
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);
            }
        }
        /// <summary>
        /// Runs on the UI thread after the load worker, so binding crd and hiding pages are safe
        /// here. The PROGRAMTYPE 10 branch hides eight tab pages, leaving the others visible.
        /// </summary>
        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (SingleSharedComplex.config.PROGRAMTYPE == 10)
                {
                    tabNavigationPage1.PageVisible = false;
                    tabNavigationPage2.PageVisible = false;
                    tabNavigationPage3.PageVisible = false;
                    tabNavigationPage4.PageVisible = false;
                    tabNavigationPage5.PageVisible = false;
                    tabNavigationPage6.PageVisible = false;
                    tabNavigationPage7.PageVisible = false;
                    tabNavigationPage11.PageVisible = false;
                }
                // On other program types crd is still null unless a caller set it, so the lookup
                // gets no rows.
                lookCards.Properties.DataSource = crd;
                if (crdn!=null)
                {
                    // A card passed in before loading is applied at once, and buttonEdit1 is
                    // locked so the user cannot switch to another card.
                    cardSelected();
                    buttonEdit1.Enabled = false;
                }
                   
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);
            }
            progressPanel1.Visible = false;
        }
        /// <summary>
        /// Clicks while backgroundWorkerGet is busy are ignored, so a second search cannot overlap
        /// the first.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkerGet.IsBusy)
                {
                    if (crdn == null)
                    {
                        return;
                    }
                    // Clearing the lists first means a query that throws part-way leaves the lists
                    // it had not reached empty rather than holding the previous card's data.
                    // blines is not cleared here.
                    irsaliyeler = null;
                    fisler = null;
                    invoices = null;
                    slines = null;
                    cekLines = null;
                    cari_hareket = null;
                    // The overlay is opened before the worker starts;
                    // backgroundWorkerGet_RunWorkerCompleted closes it through this handle.
                    handle = ShowProgressPanel();
                    backgroundWorkerGet.RunWorkerAsync();
                }

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);
            }
        }
        /// <summary>
        /// Runs on a worker thread but reads the date editors, lookCards and the check boxes
        /// directly. If a date editor is empty, the DateTime cast throws; the exception is logged
        /// and the cleared lists stay null.
        /// </summary>
        private void backgroundWorkerGet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (SingleSharedComplex.config.PROGRAMTYPE == 10)
                {
                    ADO_Muhasebe ADO = new ADO_Muhasebe();
                    // The card comes from the lookup's selected row, not from crdn. With no row
                    // selected the CODE access throws, and the catch block below logs it.
                    cari_hareket = ADO.GetCari_Hareket_Rapor_Class(((CARDS)lookCards.GetSelectedDataRow()).CODE, (DateTime)txtDate1.EditValue, (DateTime)txtDate2.EditValue);
                }
                else
                {
                    // Each query uses the same range and crdn.ID. They run in sequence, so an
                    // exception skips every query after the failing one.
                    garleniaRepository muhasebe = new garleniaRepository();
                    fisler = muhasebe.GetVFICHES((DateTime)txtDate1.EditValue, (DateTime)txtDate2.EditValue, crdn.ID);
                    irsaliyeler = muhasebe.GetVOUCHER((DateTime)txtDate1.EditValue, (DateTime)txtDate2.EditValue, crdn.ID);
                    invoices = muhasebe.GetINVOICE((DateTime)txtDate1.EditValue, (DateTime)txtDate2.EditValue, crdn.ID);
                    slines = muhasebe.GetSAFELINES((DateTime)txtDate1.EditValue, (DateTime)txtDate2.EditValue, crdn.ID);
                    // The two check boxes are read here, at search time, so changing them later
                    // needs another Find.
                    cari_hareket = muhasebe.GetCari_Hareket_Rapor_Class(crdn.ID, (DateTime)txtDate1.EditValue, (DateTime)txtDate2.EditValue, false, checkFis.Checked, checkOrder.Checked);
                    blines = muhasebe.GetBANKLINES((DateTime)txtDate1.EditValue, (DateTime)txtDate2.EditValue, crdn.ID);
                    cekLines = muhasebe.GetCEKFICHELINES((DateTime)txtDate1.EditValue, (DateTime)txtDate2.EditValue, crdn.ID);
                }

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerGet_DoWork", "object", this.Name);
            }
        }
        /// <summary>
        /// Runs on the UI thread once backgroundWorkerGet finishes, whether DoWork succeeded or
        /// not, so null lists just empty their grids.
        /// </summary>
        private void backgroundWorkerGet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                cEKFICHELINESBindingSource.DataSource = cekLines;
                bindingSource1.DataSource = cari_hareket;
                bANKLINESBindingSource.DataSource = blines;
                fICHESBindingSource.DataSource = fisler;
                vOUCHERBindingSource.DataSource = irsaliyeler;
                InvoiceBinding.DataSource = invoices;
                sAFELINESBindingSource.DataSource = slines;
                try
                {
                    // Flattens all voucher lines into one list for the detail grid. Vouchers whose
                    // VOUCHERLINES is null are skipped: three vouchers with 3 lines, 2 lines and
                    // null give 5 rows. If irsaliyeler is null the whole expression is null. Any
                    // exception is swallowed so the other bindings still apply.
                    vOUCHERLINESBindingSource.DataSource = irsaliyeler?.Where(y=>y.VOUCHERLINES!=null)?.SelectMany(y => y.VOUCHERLINES)?.ToList();
                }
                catch (Exception)
                {
                }
                // Only these two views are refreshed explicitly; the others rely on their binding
                // source changing.
                gridView.RefreshData();
                gridViewVoucher.RefreshData();
                // Called after every data source is assigned.
                cardSelected();

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerGet_RunWorkerCompleted", "object", this.Name);
            }

            // Outside the try block, so the overlay closes even when binding throws.
            CloseProgressPanel(handle);
        }

        /// <summary>
        /// The form's controls and binding sources follow. The handlers above use the date editors,
        /// lookCards, buttonEdit1, the check boxes, the binding sources and several grid views.
        /// </summary>
        private TabPane tabPane1;
        private TabNavigationPage tabNavigationPage1;
        private GroupControl groupControl1;
        private TabNavigationPage tabNavigationPage2;
        private PanelControl panelControl1;
        private PanelControl panelControl5;
        private SimpleButton btnFind;
        private PanelControl panelControl2;
        private DateEdit txtDate2;
        private LabelControl labelControl2;
        private DateEdit txtDate1;
        private TabNavigationPage tabNavigationPage3;
        private TabNavigationPage tabNavigationPage4;
        private TabNavigationPage tabNavigationPage5;
        private TabNavigationPage tabNavigationPage6;
        private TabNavigationPage tabNavigationPage7;
        private TabNavigationPage tabNavigationPage8;
        private BackgroundWorker backgroundWorkerLoad;
        private ProgressPanel progressPanel1;
        private GroupControl groupControl2;
        private GroupControl groupControl3;
        private GroupControl groupControl4;
        private GroupControl groupControl5;
        private GridControl gridFis;
        private GridView gridView;
        private GridColumn colSTATUS;
        private GridColumn colDISPATCHDATE;
        private GridColumn colDOCUMENTNUMBER;
        private GridColumn colRECEIVERNAME;
        private GridColumn colTOTALTAX;
        private GridColumn colAMOUNT;
        private GridColumn colWAREHOUSE;
        private GridColumn colTAXEXAMOUNT;
        private GridColumn colWAREHOUSEDESTINATION;
        private BindingSource fICHESBindingSource;
        private GridColumn colTRCODE;
        /// <summary>
        /// Fetches the report data for btnFind_Click. Its completion handler binds the results and
        /// closes the overlay.
        /// </summary>
        private BackgroundWorker backgroundWorkerGet;
        private GroupControl groupControl6;
        private GroupControl groupControl7;
        private GroupControl groupControl8;
        private GroupControl groupControl9;
        private GridControl gridVoucher;
        private GridView gridViewVoucher;
        private GridColumn colIMPORTANCE;
        private GridColumn gridColumn1;
        private GridColumn colORDERNUMBER;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn colPUBLISHED;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private BindingSource vOUCHERBindingSource;
        private GridColumn colTRCODE1;
        private BindingSource InvoiceBinding;
        private GridControl gridFatura;
        private GridView gridViewInfoices;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GroupControl groupControl10;
        private BindingSource sAFELINESBindingSource;
        private GridControl gridControl4;
        /// <summary>
        /// Its layout is restored from gridViewCariHareket.xml in CariHareket_Load when that file
        /// exists.
        /// </summary>
        private GridView gridViewCariHareket;
        /// <summary>
        /// Holds cari_hareket, the rows from GetCari_Hareket_Rapor_Class.
        /// </summary>
        private BindingSource bindingSource1;
        private GridColumn colTarih;
        private GridColumn colFisNo;
        private GridColumn colFisTuru;
        private GridColumn colAciklama1;
        private GridColumn colBorc;
        private GridColumn colAlacak;
        private GridColumn colBakiye;
        private GroupControl groupControl11;
        private BindingSource bANKLINESBindingSource;
        private GridControl gridCek;
        private GridView gridView3;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn colBANKID;
        private BindingSource cEKFICHELINESBindingSource;
        private GridColumn colTRCODES;
        private GridColumn colDATE;
        private SimpleButton btnSafeReport;
        private SimpleButton btnBankReport;
        private GroupControl groupControl12;
        private SimpleButton btnCekReport;
        private SimpleButton btnFisReport;
        private SimpleButton btnIrsaliyeReport;
        private SimpleButton btnFaturaReport;
        /// <summary>
        /// Read by backgroundWorkerGet_DoWork and passed to GetCari_Hareket_Rapor_Class, only on
        /// the non-10 path.
        /// </summary>
        private CheckEdit checkFis;
        private GridControl grid_ayarlar;
        private GridView gridViewAyarlar;
        private GridColumn kodColumn;
        private GridColumn gridColumnFiyatlar;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn gridD;
        private TabPane tabPane2;
        private TabNavigationPage tabNavigationPage10;
        private TabNavigationPage tabNavigationPage11;
        private GroupControl groupControl13;
        private GridControl gridControlDovizli;
        private GridView gridViewDovizli;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private PanelControl panelControl3;
        private SimpleButton btnCariExtre;
        private SimpleButton btnDetayliCariExtre;
        private GridColumn colDovizAlacak;
        private GridColumn colDovizBakiye;
        private GridColumn colDovizBorc;
        private GridColumn colDöviz;
        private GridColumn colKur;
        private GridControl gridBanka;
        private GridView gridView2;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn colFICHENO;
        private GridColumn gridColumn25;
        private GridColumn colTRCODEMODELS;
        private GridColumn colCURRENCYRATE1;
        private GridColumn colCURRENCYPRICE1;
        private GridControl gridSafe;
        private GridView gridView1;
        private GridColumn colCARDNAME;
        private GridColumn colEX11;
        private GridColumn colAMOUNT1;
        private GridColumn colAGREEMENTID;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn colCURRENCYID1;
        private ButtonEdit buttonEdit1;
        private LabelControl labelControl1;
        /// <summary>
        /// Public, like crd and crdn. On the PROGRAMTYPE 10 path its selected row supplies the CODE
        /// for the report query.
        /// </summary>
        public SearchLookUpEdit lookCards;
        private GridView searchLookUpEdit2View;
        private GridColumn colNAME;
        private GridColumn colVGN;
        private GridColumn colTCN;
        private GridColumn colTELEFON;
        private GridColumn colACIKLAMA;
        private TextEdit txtCardCode;
        private LookUpEdit lookCardG;
        private BindingSource cARDGROUPBindingSource;
        private BindingSource bindingSourceDebits;
        /// <summary>
        /// Passed to GetCari_Hareket_Rapor_Class next to checkFis, with the same search-time
        /// behaviour.
        /// </summary>
        private CheckEdit checkOrder;
        private PanelControl panelControl4;
        private SimpleButton btnMailDetay;
        private SimpleButton btnMail;
        private SimpleButton btnFiyatsiz;
        private GridColumn colSERI;
        private GridColumn colSERI1;
        private GridColumn colEXPLANATION;
        private GridColumn colEXPLANATION1;
        private TabNavigationPage tabVoucherLines;
        private GridControl gridControl1;
        /// <summary>
        /// Receives the flattened voucher lines built in backgroundWorkerGet_RunWorkerCompleted, or
        /// null when there are no vouchers.
        /// </summary>
        private BindingSource vOUCHERLINESBindingSource;
        /// <summary>
        /// Its layout is restored from gridViewVoucherDetail.xml in CariHareket_Load when that file
        /// exists.
        /// </summary>
        private GridView gridViewVoucherDetail;
        private GridColumn gridColumn40;
        private GridColumn colCARDID;
        private GridColumn colVOUCHERTYPE;
        private GridColumn colORDERNO;
        private GridColumn colFULNESS;
        private GridColumn colSERINO;
        private GridColumn colMAINSTOKID;
        private GridColumn colDEBTTYPE;
        private GridColumn colQUANTITY;
        private GridColumn colUNIT;
        private GridColumn colPRICE;
        private GridColumn colCURRENCYID;
        private GridColumn colTAXAMOUNT;
        private GridColumn colTAXPER;
        private GridColumn colTAXINCLUDEDAMOUNT;
        private GridColumn gridColumn41;
        private GridColumn colCLOSEDPARCEL;
        private GridColumn colCLOSED;
        private GridColumn colVOUCHER;
        private GridColumn gridColumn42;
        private GridColumn colEx1;
        private GridColumn gridColumn43;
        private GridColumn colTAXABLEAMOUNT;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn colCARDS;
        private GridColumn colVOUCHER1;
        private GridColumn colVOUCHER2;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private GridColumn colCARDS1;
        private GridColumn gridColumn49;
        private GridColumn gridColumn51;
        private GridColumn gridColumn52;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private GridColumn colMAINSTOCK;
        private GridColumn gridColumn55;
        private GridColumn gridColumn56;
        private GridColumn gridColumn57;
        private GridColumn gridColumn59;
        private GridColumn colCARDS2;
        private GridColumn colMAINSTOCK1;
        private GridColumn gridColumn44;
        private GridColumn gridColumn50;
        private GridColumn gridColumn58;
        private TabNavigationPage tabNavigationPage9;
        private GroupControl groupControl14;
        private GridControl gridControl2;
        private GridView gridView4;
        private GridColumn gridColumn60;
        private GridColumn gridColumn61;
        private GridColumn gridColumn62;
        private GridColumn gridColumn63;
        private GridColumn gridColumn64;
        private GridColumn gridColumn65;
        private GridColumn gridColumn66;
        private GridColumn colTRCODE2;
        private GridColumn gridColumn67;
        private GridColumn gridColumn68;
        private System.ComponentModel.IContainer components = null;
    }
}
