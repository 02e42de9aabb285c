/*
 * Shows the current user's sales-order lines for a date range in a ribbon-form grid, and lets the
 * user view, add, edit, copy, delete, confirm, weigh, print, mail and text them. Loading runs on
 * backgroundWorkerLoad: its DoWork fills the mainStok, oLines and drvrs fields from
 * garleniaRepository, and its completion binds oLines to the grid and re-enables the ribbon, which
 * Vouchers_Load disables first. Dialog-based actions reload through btnYenile_ItemClick when their
 * dialog returns OK, and a successful delete restarts the load worker directly, so rows are always
 * replaced and never patched. Edit, delete and confirm ask for a scale-user login when the session
 * user has a SPECIALCODE, and check a permission otherwise. Slip printing and mailing both fill
 * the shared list field before a report reads it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using RalreMex.Common;
using RalreMex.Common.Shared;
using ExtraCodes = RalreMex.Common.Shared.ExtraCodes;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Order;
using RalreMex.Forms.Bascule;
using RalreMex.Forms.Reports;

namespace RalreMex.Forms.Common.B2B {
public partial class B2BSiparisler : DevExpress.XtraBars.Ribbon.RibbonForm
{
    /// <summary>
    /// Becomes true when the first load completes and stays true after that.
    /// </summary>
    bool firststart = false;
    /// <summary>
    /// Created in Vouchers_Load, and most catch blocks here write to it, so it has to exist before
    /// any handler or worker runs.
    /// </summary>
    RalreMex.Common.Shared.logOperator logop;
    /// <summary>
    /// Stock list filled by the load worker and handed to the add, edit, view and copy dialogs;
    /// only btnNew filters it down to active items.
    /// </summary>
    List<MAINSTOCK> mainStok;
    List<ORDER> orders;
    public int trcode;
    /// <summary>
    /// Driver records rebuilt on every load from the driver extras; btnTartimFis looks a driver up
    /// in it by the ID injected during parsing.
    /// </summary>
    List<Driver> drvrs;
    /// <summary>
    /// Order lines from the most recent load; the load completion makes this list the grid's data
    /// source.
    /// </summary>
    List<ORDERLINES> oLines;
    /// <summary>
    /// Raised only when the Order dialog opened by btnEdit raises its own event; it is forwarded
    /// with this form as sender and null arguments.
    /// </summary>
    public event EventHandler B2BSiparisClicked;
    /// <summary>
    /// Part of the layout file name, so each form type keeps its own saved grid layout; a value of
    /// 2 also hides the price, user and agreement columns on load.
    /// </summary>
    public int formType = 1; // SATIŞ 2 AL
    /// <summary>
    /// Raised when the Order or siparisOnay dialog raises its own event, and also by btnOnayla
    /// after a confirmed order when an e-despatch series is configured.
    /// </summary>
    public event EventHandler Element4Click;

    public B2BSiparisler()
    {
        InitializeComponent();
    }

    private void captions()
    {
        
    }

    /// <summary>
    /// Sets the date range, restores the saved layout, starts the first load and adjusts columns
    /// for the form type and the user type. The ribbon stays disabled until the load completes. If
    /// an exception is thrown before the worker starts, the error is logged and the ribbon stays
    /// disabled, because only the load completion enables it again.
    /// </summary>
    private void Vouchers_Load(object sender, EventArgs e)
    {
        captions();
        // Keeps every button inactive while mainStok and oLines are still unset;
        // backgroundWorkerLoad_RunWorkerCompleted turns the ribbon back on.
        ribbonControl.Enabled = false;
        // The default range covers today from 00:00:00.001 to 23:59:59.001. The worker's DoWork
        // reads both values, so they must be set before the worker is started below.
        date1.EditValue = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 0, 0, 0, 1);
        date2.EditValue = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 23, 59, 59, 1);
        logop = new RalreMex.Common.Shared.logOperator();
        try
        {
            // For formType 1 this reads b2bORder1.xml from the working directory; if the file is
            // missing, the designer layout is kept. Fiches_FormClosed writes the same file back.
            if (File.Exists( "b2bORder"+formType+".xml"))
                gridView.RestoreLayoutFromXml("b2bORder"+formType+".xml");
            gridView.LoadingPanelVisible = true;
            // The completion handler is posted back to the UI thread and cannot run until this
            // Load handler returns, so the column changes below are in place before the rows are
            // bound.
            backgroundWorkerLoad.RunWorkerAsync();
            // Form type 2 hides the price, currency, user, agreement, kind and linked-order
            // columns. It also groups by shipment name (ORDER.TRACKINGCODE) and sorts by card
            // name, which overrides whatever the restored layout set for those columns.
            if (formType == 2)
            {
                colBIRIMFIYAT.Visible = false;
                colTOPLAMFIYAT.Visible = false;
                colCURRENCYID.Visible = false;
                colUSERID.Visible = false;
                gridColumn1.Visible = false;
                colPRICEMODEL.Visible = false;
                colCONNECTEDPRICEID.Visible = false;
                gridColumn2.Group();
                gridColumn11.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            }

            // Sales assistants lose only the unit price and total columns; currency and the other
            // columns stay visible.
            if (SingleSharedComplex.usrr.USERTYPE == ExtraCodes.UserType.SaleAssitant)
            {
                colBIRIMFIYAT.Visible = false;
                colTOPLAMFIYAT.Visible = false;
            }
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;

        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "Vouchers_Load", "object", Name);
        }
    }

    /// <summary>
    /// Runs on a worker thread and reads the date and radio editors directly, so those editors must
    /// hold DateTime and int values. If the work fails, the error is logged and any field not yet
    /// assigned keeps its previous content, which the completion then binds.
    /// </summary>
    private void backgroundWorkerLoad_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        try
        {
            garleniaRepository crepo = new garleniaRepository();
            mainStok = crepo.GetMainStok();
           
            
            // radioDurum and radioBaski hold -1, 1 or 0, per the designer's radio items, with -1
            // meaning every line. The query is also restricted to the session user's branch and
            // default depot.
            oLines = crepo.GetORDERLinesWithAgreement((int)TRCODEENM.SATIS_SIPARISI, (DateTime)date1.EditValue, (DateTime)date2.EditValue, (int)radioDurum.EditValue, (int)radioBaski.EditValue, SingleSharedComplex.usrr.BRANCHID, SingleSharedComplex.usrr.DEFAULTDEPO);

            // Built as a new list each time, so drivers deleted since the last load disappear.
            drvrs = new List<Driver>();
            var extras = crepo.GetExtras(Data.Model.CustomModels.ExtraTypes.Drivers);
            foreach (var item in extras)
            {
                // Each extra's Data must be a JSON object. Its ID key is overwritten with the
                // record's own ID before Driver.FromJson, which makes drvrs IDs match
                // BASCULELINES.DRIVERID. A malformed entry throws here, ends the loop and leaves
                // the remaining drivers out.
                Newtonsoft.Json.Linq.JObject driver = Newtonsoft.Json.Linq.JObject.Parse(item.Data);
                driver["ID"] = item.ID;
                drvrs.Add(Driver.FromJson(driver));
            }
        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name);
        }
    }

    /// <summary>
    /// Binds the loaded lines on the UI thread, hides the loading panel and enables the ribbon,
    /// whether or not the binding succeeds.
    /// </summary>
    private void backgroundWorkerLoad_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        try
        {
            if (!firststart)
                firststart = true;
            // Rebinding is needed because btnYenile and the delete completion set
            // gridControl.DataSource to null before reloading.
            gridControl.DataSource = bindingDetailLines;
            bindingDetailLines.DataSource = oLines;
            // Focus always goes back to the first row after a load, so the line the user had
            // selected is not restored.
            gridView.FocusedRowHandle = 0;
            gridControl.RefreshDataSource();
            gridView.LoadingPanelVisible = false;
        }
        catch (Exception ec)
        {
            gridView.LoadingPanelVisible = false;
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name);
        }

        // Sits outside the try, so a failed bind still hides the panel and enables the ribbon.
        gridView.LoadingPanelVisible = false;
        ribbonControl.Enabled = true;
    }

    private void date1_EditValueChanged(object sender, EventArgs e)
    {

    }


    /// <summary>
    /// Public and also called with null arguments after dialogs return OK. A click during a running
    /// load is ignored, because RunWorkerAsync throws on a busy BackgroundWorker.
    /// </summary>
    public void btnYenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (!backgroundWorkerLoad.IsBusy)
        {
            try
            {
                gridView.LoadingPanelVisible = true;
                // Detaches the grid so that stale rows cannot be used while the reload runs; the
                // load completion attaches it again.
                gridControl.DataSource = null;
                backgroundWorkerLoad.RunWorkerAsync();
            }
            catch (Exception ec)
            {
                RalreMex.Common.Shared.Logger.AddLog(ec);
                logop.DataErors(ec.Message + "\n" + ec.StackTrace, "btnRefresh_ItemClick", "object", Name);
            }
        }
    }

    private void btnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            // Previews the grid as currently filtered, grouped and sorted; any error here is
            // swallowed without logging.
            gridView.ShowRibbonPrintPreview();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Opens the quick order-entry dialog for a new order, provided the user holds the OrderAdd
    /// permission. There is no scale-user login path here.
    /// </summary>
    private void btnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            
            if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.OrderAdd))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Yetkiniz Yok!");
                return;
            }
            Receipt.FastWorkerFis fws = new Receipt.FastWorkerFis();
            fws.trCodeFast = 8;
            fws.radioGroup1.EditValue = 1;
            fws.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
            fws.uNITSBindingSource.DataSource = SingleSharedComplex.units;
            // Only stock with ACTIVE == 1 is offered for a new order, while edit, view and copy
            // pass the full list so that existing lines with inactive stock still resolve.
            fws.mainStockList = mainStok.Where(y => y.ACTIVE == 1).ToList() ;
            fws.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
            fws.crdn = null;
            fws.ShowDialog();

            // Only OK triggers a reload; a cancelled dialog leaves the grid as it is.
            if (fws.DialogResult == DialogResult.OK)
            {
                btnYenile_ItemClick(null, null);
            }

        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "btnNew_ItemClick", "object", Name);
        }
    }

    private void Vouchers_KeyDown(object sender, KeyEventArgs e)
    {
        // The designer sets KeyPreview, so Escape closes the form even while the grid has focus.
        if (e.KeyCode == Keys.Escape)
            Close();
    }

    private void barEditItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {

    }

    
    private void gridView_RowClick(object sender, RowClickEventArgs e)
    {
    }

    private void backgroundWorkerGet_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        try
        {
        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "backgroundWorkerGet_DoWork", "object", Name);
        }
    }

    private void backgroundWorkerGet_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        try
        {
            gridControl.RefreshDataSource();
            gridView.LoadingPanelVisible = false;

        }
        catch (Exception ec)
        {
            gridView.LoadingPanelVisible = false;
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "backgroundWorkerGet_RunWorkerCompleted", "object", Name);
        }

    }

    /// <summary>
    /// Replaces numeric codes with labels for a few known field names. A null Value becomes an
    /// empty string through the + string.Empty concatenation, so it falls into the second label
    /// unless the display text was already empty.
    /// </summary>
    private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.DisplayText == string.Empty) return;
        if (e.Column.FieldName == "ACTIVE")
        {
            if (e.Value?.ToString() + string.Empty == "0")
                e.DisplayText = "Pasif"; else e.DisplayText = "Aktif";
        }
        else if (e.Column.FieldName == "STATUS")
        {
            if (e.Value?.ToString() + string.Empty == "0")
                e.DisplayText = "AÇIK"; else e.DisplayText = "KAPALI";
        }
        else if (e.Column.FieldName == "IMPORTANCE")
        {
            if (e.Value?.ToString() + string.Empty == "0")
                e.DisplayText = "RESMI"; else e.DisplayText  = "GAYRI RESMI";
        } else if (e.Column.FieldName == "PUBLISHED")
        {
            if (e.Value?.ToString() + string.Empty == "0")
                e.DisplayText = "Basılmadı"; else e.DisplayText = "Basıldı";
        }
        else if (e.Column.FieldName == "colBASCULELINES")
        {
        }
        

    }
    /// <summary>
    /// Labels the IO field: "0" becomes Giriş and any other non-empty value becomes Çıkış.
    /// </summary>
    private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.DisplayText == string.Empty) return;
        if (e.Column.FieldName == "IO")
        {
            if (e.Value?.ToString() + string.Empty == "0")
                e.DisplayText = "Giriş"; else e.DisplayText = "Çıkış";
        }
       
    }

    /// <summary>
    /// Deletes the whole order of the focused line after a confirmation and an authorization check.
    /// Lines already closed are refused.
    /// </summary>
    private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            if (gridView.FocusedRowHandle < 0) return;
            // The cast assumes that every grid row is an ORDERLINES, which holds while oLines is
            // the data source.
            if(((ORDERLINES)gridView.GetFocusedRow()).CLOSED)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Sadece irsaliyelenmemiş siparişler silinebilir.");
                return;
            }

            if (DialogResult.Yes == MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
            {

                // Users with a SPECIALCODE must pass the scale-user login. Unlike edit and
                // confirm, the user found here does not replace the session user. Everyone else
                // needs OrderDelete.
                if (!string.IsNullOrWhiteSpace(SingleSharedComplex.usrr.SPECIALCODE))
                {
                    kantarKullanici userCheck = new Forms.Bascule.kantarKullanici();
                    userCheck.ShowDialog();
                    if (userCheck.foundUser == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Kullanıcı Denetimden Geçemedi!");
                        return;
                    }
                }
                else
                {
                    if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.OrderDelete))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Yetkiniz Yok!");
                        return;
                    }
                }
                gridView.LoadingPanelVisible = true;
                // The line's parent ORDER is passed, so every line of that order goes with it; the
                // loading panel stays visible until a reload finishes.
                backgroundWorkerDelete.RunWorkerAsync(((ORDERLINES)gridView.GetFocusedRow()).ORDER);
            }
        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "btnEdit_ItemClick", "object", Name);
        }
    }


    private void backgroundWorkerDelete_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        try
        {
            // A null or non-ORDER argument leaves Result unset, which the completion reports as a
            // failed delete.
            if(e.Argument!=null)
            if(e.Argument is ORDER)
            {
                    garleniaRepository crpo = new garleniaRepository();
                    if (crpo.deleteORDER((ORDER)e.Argument))
                    e.Result = "ok";

                }


        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "backgroundWorkerDelete_DoWork", "object", Name);
        }

    }

    /// <summary>
    /// Decides between reloading and showing an error based on the string form of e.Result.
    /// </summary>
    private void backgroundWorkerDelete_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        try
        {
            // Worked cases: deleteORDER returns true, so Result is "ok" and the grid reloads; it
            // returns false or throws, so Result stays null, null?.ToString() + "" gives "", and
            // the error message is shown.
            if (e.Result?.ToString() + string.Empty == "ok")
            {
                gridControl.DataSource = null;
                // The loading panel turned on by btnDelete stays up; the load completion hides it.
                backgroundWorkerLoad.RunWorkerAsync();
                gridControl.DataSource = null;
            }
            else if (e.Result?.ToString() + string.Empty == "no")
            {
                gridView.LoadingPanelVisible = false;
            }
            else
            {
                gridView.LoadingPanelVisible = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("Hata Silinemedi !");
            }
        }
        catch (Exception ec)
        {
            gridView.LoadingPanelVisible = false;
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "backgroundWorkerDelete_RunWorkerCompleted", "object", Name);
        }

    }

    /// <summary>
    /// Opens the focused line's order for editing after authorization, unless the vehicle's second
    /// weighing is already done. Multi-line orders go to the full Order dialog and single-line
    /// orders go to the quick entry dialog.
    /// </summary>
    private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (gridView.FocusedRowHandle < 0) return;
        try
        {
            ORDERLINES orderline;
            if (!string.IsNullOrWhiteSpace(SingleSharedComplex.usrr.SPECIALCODE))
            {
                kantarKullanici userCheck = new Forms.Bascule.kantarKullanici();
                userCheck.ShowDialog();
                if (userCheck.foundUser == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Kullanıcı Denetimden Geçemedi!");
                    return;
                }
                // From here on, the scale user who logged in becomes the session user for the
                // whole application, not just for this edit.
                SingleSharedComplex.usrr = userCheck.foundUser;
            }
            else
            {
                if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.OrderEdit))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Yetkiniz Yok!");
                    return;
                }
            }
            orderline = (ORDERLINES)gridView.GetFocusedRow();

            using (garleniaRepository crpo = new garleniaRepository())
            {
                // Reads the line again from the database instead of using the loaded row, so a
                // second weighing recorded since the last refresh still blocks the edit. A null
                // WAREHOUSE throws here, and the outer catch logs it.
                var gorder = crpo.GetORDERLINES(orderline.ID, orderline.WAREHOUSE.Value);
                // When the line or its weighings are missing, the chain yields null, which is not
                // equal to 1, so editing goes ahead.
                if (gorder?.BASCULELINES?.FirstOrDefault()?.SCALED == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Aracın 2. Tartımı yapıldı! Değişiklik Yapılamaz");
                    return;
                }
            }
            // An order with 3 lines opens the Order dialog; 1 line, or a null ORDERLINES
            // collection (null > 1 is false), opens FastWorkerFis.
            if(orderline.ORDER.ORDERLINES?.Count>1)
            {
                Order.Order order = new Order.Order();
                // Re-raises the child dialog's events from this form so that subscribers to this
                // form receive them.
                order.Element4Click += (object o, EventArgs args) => { Element4Click?.Invoke(this, null); };
                order.B2BSiparisClicked += (object o, EventArgs args) => { B2BSiparisClicked?.Invoke(this, null); };
                order.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                order.dEBITTYPESBindingSource.DataSource = SingleSharedComplex.debittyps;
                order.tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                order.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                order.mAINSTOCKBindingSource.DataSource = mainStok;
                order.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                order.trcode = (int)TRCODEENM.SATIS_SIPARISI;
                // The dialog edits the existing order in place because update is set.
                order.main = orderline.ORDER;
                order.update = true;
                order.ShowDialog();
                if (order.DialogResult == DialogResult.OK)
                {
                    btnYenile_ItemClick(null, null);
                }
            }
			else {
                Receipt.FastWorkerFis fws = new Receipt.FastWorkerFis();
                fws.trCodeFast = 8;
                fws.radioGroup1.EditValue = 1;
                fws.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                fws.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                fws.mainStockList = mainStok;
                fws.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                fws.main = ((ORDERLINES)gridView.GetFocusedRow()).ORDER;
                fws.crdn = ((ORDERLINES)gridView.GetFocusedRow()).CARDS;
                fws.update = true;
                // Pre-selects the session user, which may have just been replaced by the
                // scale-user login above.
                fws.lookupUser.EditValue = SingleSharedComplex.usrr;
                fws.ShowDialog();

                if (fws.DialogResult == DialogResult.OK)
                {
                    btnYenile_ItemClick(null, null);
                }
            }
           

        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "btnNew_ItemClick", "object", Name);
        }
    }

    /// <summary>
    /// Opens the focused line's order in the quick entry dialog with look set, in view mode; OK
    /// still triggers a reload.
    /// </summary>
    private void btnGor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (gridView.FocusedRowHandle < 0) return;
        try
        {
            Receipt.FastWorkerFis fws = new Receipt.FastWorkerFis();
            fws.trCodeFast = 8;
            fws.radioGroup1.EditValue = 1;
            fws.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
            fws.uNITSBindingSource.DataSource = SingleSharedComplex.units;
            fws.mainStockList = mainStok;
            fws.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
            fws.main = ((ORDERLINES)gridView.GetFocusedRow()).ORDER;
            fws.crdn = ((ORDERLINES)gridView.GetFocusedRow()).CARDS;
            fws.update = true;
            fws.look = true;
            fws.ShowDialog();

            if (fws.DialogResult == DialogResult.OK)
            {
                btnYenile_ItemClick(null, null);
            }

        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "btnNew_ItemClick", "object", Name);
        }
    }


    private void ribbonControl_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Acts the same as the Sevkiyat İncele button for a valid focused row.
    /// </summary>
    private void gridView_DoubleClick(object sender, EventArgs e)
    {
        if (gridView.FocusedRowHandle < 0) return;
        try
        {
            btnGor_ItemClick(null, null);
        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "gridView_DoubleClick", "object", Name);
        }
    }

    /// <summary>
    /// Colors STATUS cells: 0 is red on white and 1 is green-yellow; other values keep the default
    /// look. Null cells return early, so the int cast only sees values that are present.
    /// </summary>
    private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
    {
        try
        {
            if (e.RowHandle < 0 || e.CellValue == null) return;


            if (e.Column.FieldName == "STATUS")
            {

                if ((int)e.CellValue == 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
                else if ((int)e.CellValue == 1)
                {
                    e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
           
        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "gridView_RowCellStyle", "object", Name);
        }
    }

    private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        try
        {
            
          
        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "gridView_RowClick", "object", Name);
        }
    }
    /// <summary>
    /// Clears the find and column filters before saving, so the layout file never stores a filter
    /// and the next open shows every loaded line. Errors are ignored so that closing always
    /// completes.
    /// </summary>
    private void Fiches_FormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            gridView.ClearFindFilter();
            gridView.ClearColumnsFilter();
            gridView.SaveLayoutToXml("b2bORder"+formType+".xml");
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// The cell-style handler the designer wires to gridView. It colors the status column, payment
    /// status and the first-weighing column.
    /// </summary>
    private void gridView_RowCellStyle_1(object sender, RowCellStyleEventArgs e)
    {
        try
        {
            if (e.RowHandle < 0) return;
            if (e.Column == gridColumn9)
            {
                // The gridColumn9 expression yields TESLİM EDİLMEDİ when CLOSED = 0. Only that
                // text is red; every other value, including null, is painted green-yellow.
                if((e.CellValue?.ToString()??"")=="TESLİM EDİLMEDİ")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
           else if (e.Column.FieldName == "PAYSTATUS")
            {
                // Null or 0 is red, 1 is green-yellow and 2 is orange; other integers keep the
                // default look. A non-int value makes the cast throw, which is logged.
                if (e.CellValue == null || (int)e.CellValue == 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
                else if ((int)e.CellValue == 1)
                {
                    e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
                else if ((int)e.CellValue == 2)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Orange;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            else if (e.Column.FieldName == "BasculeStatus")
            {

                // An empty value keeps the default look and only the exact text OK turns
                // green-yellow.
                if ((e.CellValue?.ToString() ?? "") == "")
                {
                }
                else if ((e.CellValue?.ToString() ?? "") == "OK")
                {
                    e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
        }
        catch (Exception ec)
        {
            // Failures here go only to Logger, not to logop.
            RalreMex.Common.Shared.Logger.AddLog(ec);
        }
    }

    /// <summary>
    /// The display-text handler the designer wires to gridView, turning code values into Turkish
    /// labels for the known field names.
    /// </summary>
    private void gridView_CustomColumnDisplayText_1(object sender, CustomColumnDisplayTextEventArgs e)
    {
        try
        {
            // Cells whose display text is already empty, such as null values, stay blank instead
            // of receiving a label.
            if (e.DisplayText == string.Empty)
            {
                return;
            }

            if (e.Column.FieldName == "ACTIVE")
            {
                if (e.Value?.ToString() + string.Empty == "0") e.DisplayText = "Pasif"; else e.DisplayText = "Aktif";
            }
            else if (e.Column.FieldName == "ORDER.STATUS")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "Teslim Edilmedi"; else e.DisplayText = "Teslim Edildi";
            }
            else if (e.Column.FieldName == "IMPORTANCE")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "RESMI"; else e.DisplayText = "GAYRI RESMI";
            }
            else if (e.Column.FieldName == "PUBLISHED")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "Basılmadı"; else e.DisplayText = "Basıldı";
            }
            else if (e.Column.FieldName == "PAYSTATUS")
            {
                // "0", "-1" and an empty value all read Yapılmadı, "1" reads Yapıldı and "2" reads
                // Pazarda; any other value keeps its default text.
                if (e.Value?.ToString() + string.Empty == "0" || e.Value?.ToString() + string.Empty == "-1" || e.Value?.ToString() + string.Empty == string.Empty)
                    e.DisplayText = "Yapılmadı";
                else if (e.Value?.ToString() + string.Empty == "1")
                    e.DisplayText = "Yapıldı";
                else if (e.Value?.ToString() + string.Empty == "2")
                    e.DisplayText = "Pazarda";
            }
        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "gridView_CustomColumnDisplayText_1", "object", Name);
        }
    }

    /// <summary>
    /// Passing "bas" makes the slip completion send the slip straight to the POS printer instead of
    /// previewing it. A click while the slip worker is busy makes RunWorkerAsync throw, which is
    /// logged.
    /// </summary>
    private void btnOrderPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                backgroundWorkerSlipPrint.RunWorkerAsync("bas");
            }
            else
            {
                MessageBox.Show("Fis Seciniz");
            }
        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message, "btn_fisGor_Click", "object", Name);
        }
    }
   

    private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }


    /// <summary>
    /// Shared slip data source: printSlip and mailSend each replace it with a new one-element list,
    /// and the slip completion binds whatever it holds.
    /// </summary>
    List<DataSlip> list;

    /// <summary>
    /// Runs on the slip worker's thread and builds the slip for the focused line. A null navigation
    /// property throws here, and the worker's catch logs it.
    /// </summary>
    private void printSlip()
    {
        list = new List<DataSlip>();
        ORDERLINES orline = (ORDERLINES)gridView.GetFocusedRow();
        string wh = orline.WAREHOUSES.WAREHOUSE;
        // Quantity uses the current culture's N2 format, so 1234.5 becomes 1,234.50 under en-US.
        // The remarks are the two explanations joined by a newline, so "A" and null give "A\n".
        list.Add(
            new DataSlip(orline.CARDS.NAME, orline.QUANTITY.Value.ToString("N2") ?? "", "", orline.MAINSTOCK.PRODUCT,
                "", "", "Yükleme Talimatı :", wh, orline.ID.ToString() ?? "",
                orline.ORDER.PLK,
                orline.ORDER.EXPLANATION + "\n" + orline.ORDER.EXPLANATION2));
    }


    List<DataSlip> list2;

    /// <summary>
    /// The result echoes the argument as a string; without an argument the result stays null and
    /// the completion shows a preview.
    /// </summary>
    private void backgroundWorkerSlipPrint_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        try
        {
            printSlip();
            if (e.Argument != null)
            {
                e.Result = e.Argument.ToString();
            }

        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message, "backgroundWorkerSlipPrint_DoWork", "object", Name);
        }
    }

    /// <summary>
    /// Builds the slip report on the UI thread from list, adds the company logo when one exists,
    /// and then prints or previews it.
    /// </summary>
    private void backgroundWorkerSlipPrint_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        try
        {

            RalreMex.Forms.Order.slip xr = new RalreMex.Forms.Order.slip();
            xr.DataSource = list;
            // The logo is added only when the company card has picture bytes.
            if (SingleSharedComplex.ourCARD?.Pictures != null && SingleSharedComplex.ourCARD?.Pictures.Pic != null)
                xr.xrPictureBox1.ImageSource = new ImageSource(byteArrayToImage(SingleSharedComplex.ourCARD?.Pictures.Pic));
            // A reference comparison. It holds for "bas" because string.ToString returns the same
            // instance and DoWork stored argument.ToString(), so the literal from btnOrderPrint
            // arrives unchanged. Every other case, including a failed DoWork, previews.
            if (e.Result == (object)"bas")
            {
                // The printer is the posYazici setting of the selected profile.
                xr.Print(KiviProfileManager.SelectedProfileConfig.posYazici);
            }
            else
            {
                xr.ShowRibbonPreview();
            }


        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message, "backgroundWorkerSlipPrint_RunWorkerCompleted", "object", Name);
        }
    }

    /// <summary>
    /// Opens the order-confirmation dialog for an unclosed focused line after authorization and a
    /// check of plate and driver. After OK it refreshes and may signal for e-despatch.
    /// </summary>
    private void btnOnayla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The else below belongs to the inner if, so "Zaten Onaylı Sipariş" appears only for a
        // valid, closed line; with no focused row nothing happens.
        if (gridView.FocusedRowHandle >= 0)
            if (!((ORDERLINES)gridView.GetFocusedRow()).CLOSED)
        {

            try
            {
              
                if(!string.IsNullOrWhiteSpace(SingleSharedComplex.usrr.SPECIALCODE))
                {
                    kantarKullanici userCheck = new Forms.Bascule.kantarKullanici();
                    userCheck.ShowDialog();
                    if (userCheck.foundUser == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Kullanıcı Denetimden Geçemedi!");
                        return;
                    }
                    SingleSharedComplex.usrr = userCheck.foundUser;
                }
                else
                {
                    // Users without a SPECIALCODE need the OrderConfirm permission.
                    if (SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.OrderConfirm))
                    {
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Kullanıcı Denetimden Geçemedi!");
                        return;
                    }
                }
                // A missing plate only shows a warning and does not stop the confirmation.
                if (string.IsNullOrWhiteSpace(((ORDERLINES)gridView.GetFocusedRow())?.ORDER?.PLK))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Plaka Bilgisi Giriniz.");
                }
                // A missing driver, stored in ORDER.EXPLANATION3, stops the confirmation.
                if (string.IsNullOrWhiteSpace(((ORDERLINES)gridView.GetFocusedRow())?.ORDER?.EXPLANATION3))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Şöför Bilgisi Giriniz.");
                    return;
                }
                var f = new RalreMex.Forms.Common.Bascule.siparisOnay();
                f.Element4Click += (object o, EventArgs args) => { Element4Click?.Invoke(this, null); };
                // The dialog receives the line's own ID and its warehouse; a null WAREHOUSE throws
                // and is logged.
                f.orderID = ((ORDERLINES)gridView.GetFocusedRow()).ID;
                f.wareHouseID = ((ORDERLINES)gridView.GetFocusedRow()).WAREHOUSE.Value;
                f.ShowDialog();

                if (f.DialogResult == DialogResult.OK)
                {
                    btnYenile_ItemClick(null, null);
                    // Element4Click fires only when a confirmation succeeded and an e-despatch
                    // series is configured.
                    if(!string.IsNullOrWhiteSpace(SingleSharedComplex.config.EIRSALIYESERI))
                    {
                        Element4Click?.Invoke(this, null);

                    }
                }

            }
            catch (Exception ec)
            {
                RalreMex.Common.Shared.Logger.AddLog(ec);
                logop.DataErors(ec.Message, "btnAdd_ItemClick", "object", Name);
            }
        }
        else
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Zaten Onaylı Sipariş");
        }
    }

    /// <summary>
    /// Asks for confirmation first and only then checks the card's address, so the user may confirm
    /// before learning that no mail can be sent.
    /// </summary>
    private void btnSendMail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (gridView.FocusedRowHandle >= 0)
            if (DialogResult.Yes == MessageBox.Show(" Sipariş Sahibine Mail gönderme işlemini onaylıyor musunuz?", "Mail Gönderme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))
            {
                ORDERLINES dtr = (ORDERLINES)gridView.GetFocusedRow();
                if (dtr.CARDS != null && !string.IsNullOrWhiteSpace(dtr.CARDS.MAIL) && !dtr.CARDS.MAIL.Contains("@aaa"))
                {
                    gridView.LoadingPanelVisible = true;
                    // The row object itself is the argument, so the worker never reads the grid.
                    backgroundWorkerMailSend.RunWorkerAsync(dtr);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Kullanıcının Tanımlı Mail Adresi Yok.");
                }
            }
    }

    /// <summary>
    /// Builds a one-line slip for the given line and mails it to the line's card. Returns true only
    /// when MailSender.SendMail reports success; exceptions are logged and return false.
    /// </summary>
    private bool mailSend(ORDERLINES dtr)
    {
        try
        {
            list = new List<DataSlip>();
            string wh = dtr.WAREHOUSES.WAREHOUSE;
            list.Add(
               new DataSlip(dtr.CARDS.NAME, dtr.QUANTITY.Value.ToString("N2") ?? "", "", dtr.MAINSTOCK.PRODUCT,
                   "", "", "Hazırlanacak Ürün :", wh, dtr.ID.ToString() ?? "",
                   dtr.ORDER.PLK,
                   dtr.ORDER.EXPLANATION2 ?? ""));


            RalreMex.Forms.Order.slip xr = new RalreMex.Forms.Order.slip();
            xr.DataSource = list;

            // The document is generated here, before it is handed to the mail sender.
            xr.CreateDocument();


            // The subject is the company name followed by the status text; when ourCARD is null,
            // the subject starts with the status text alone.
            if (MailSender.SendMail(xr, dtr.CARDS.MAIL, dtr.CARDS.NAME, SingleSharedComplex.ourCARD?.NAME + " Durum : Araç Yola Çıktı"))
            {
                return true;
            }


        }
        catch (Exception ec)
        {
            logop.DataErors(ec.Message, "mailSend", "object", Name);
        }
        return false;

    }

    /// <summary>
    /// Sets Result to 1 only after a successful send; any other outcome leaves it null.
    /// </summary>
    private void backgroundWorkerMailSend_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        try
        {
            if (e.Argument is ORDERLINES)
                if (mailSend((ORDERLINES)e.Argument))
                {
                    e.Result = 1;
                }
        }
        catch (Exception ec)
        {
            logop.DataErors(ec.Message, "backgroundWorkerMailSend_DoWork", "object", Name);
        }
    }

    /// <summary>
    /// Shows Gönderildi only on success; a failure passes silently, and the loading panel is hidden
    /// either way.
    /// </summary>
    private void backgroundWorkerMailSend_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        try
        {
            if ((e.Result?.ToString() ?? "") == "1")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Gönderildi");
            }
        }
        catch (Exception ec)
        {
            logop.DataErors(ec.Message, "backgroundWorkerMailSend_RunWorkerCompleted", "object", Name);
        }
        gridView.LoadingPanelVisible = false;
    }

    /// <summary>
    /// Opens the SMS dialog pre-filled with the focused order's card, quantity and product, once an
    /// SMS integrator is configured.
    /// </summary>
    private void btnSMS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            
            if (gridView.FocusedRowHandle < 0) { return; }
            if(!SingleSharedComplex.config.SMSENTEGRATOR.HasValue)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Sms Paketiniz Bulunmamaktadır.");
                return;
            }
            

            // An empty card is the fallback, so the dialog opens with blank name and phone fields
            // when the focused row is not an ORDERLINES.
            RalreMex.Data.Model.Model.CARDS card = new Data.Model.Model.CARDS();
            string quantity = "";
            string product = "";
            if(gridView.GetFocusedRow()is ORDERLINES)
            {
                ORDERLINES trlines = (ORDERLINES)gridView.GetFocusedRow();
                // Uses the order's card, whereas mail uses the line's CARDS.
                card = trlines.ORDER.CARDS;
                // A quantity of 25 in KG becomes "25.00 KG" under en-US formatting.
                quantity = trlines.QUANTITY.Value.ToString("N2") + " " + trlines.UNITS.UNIT;
                product = trlines.MAINSTOCK.PRODUCT;
            }
           
            Extras.SendSms sms = new Extras.SendSms();
            
            sms.txtName.EditValue = card.NAME;
            sms.txtCep.EditValue = card.CEP;
            sms.txtMessage.EditValue = "Merhaba Siparişiniz Hazırlanmıştır." + Environment.NewLine + " Miktar : " + quantity+Environment.NewLine+ " Ürün : "+product ;
            sms.ShowDialog();

        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message, "btnSMS_ItemClick", "object", Name);

        }
    }

    /// <summary>
    /// Carries the focused line's ID and nullable warehouse to a subscriber, which performs the
    /// weighing.
    /// </summary>
    public event EventHandler<(int ID,int? WareHouse)> TartClick;
    
    private void btnTart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            if (gridView.FocusedRowHandle < 0)
            {
                return;
            }

            ORDERLINES ords = (ORDERLINES)gridView.GetFocusedRow();
            if (ords == null)
            {
                return;
            }
            // Any existing weighing line blocks a new weighing.
            if (ords.BASCULELINES != null && ords.BASCULELINES?.Count != 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Zaten Tartılmış!");
                return;
            }
            TartClick?.Invoke(this, (ords.ID, ords.WAREHOUSE));
        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message, "btnTart_ItemClick", "object", Name);
        }
    }
    /// <summary>
    /// Previews the weighing slip for a closed line that has a weighing, using its first weighing
    /// line and the matching driver.
    /// </summary>
    private void btnTartimFis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (gridView.FocusedRowHandle < 0) return;
        try
        {
            ORDERLINES ords = (ORDERLINES)gridView.GetFocusedRow();
            // Both conditions are required: at least one weighing line and a closed line.
            // Otherwise Tartım Bulunamadı! is shown.
            if (ords.BASCULELINES != null && ords.BASCULELINES.Count != 0 && ords.CLOSED)
            {
                BASCULELINES dtr = ords.BASCULELINES.First();
                string productde = "";
                // Yes prints the full product name and No prints only the product kind.
                if (DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show("Malzeme Adı Detaylı yazılsınmı?", "Malzeme Adı Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))
                {
                    productde = dtr.MAINSTOCK.PRODUCT;
                }
                else
                {
                    productde = dtr.MAINSTOCK.MAINSTOCK_KIND.KIND;
                }

                List<kantarHareketRaporClass> rcl = new List<kantarHareketRaporClass>();
                if (dtr != null)
                {
                    string ccodename = dtr.CARDNAME;
                    // A 30-character card name is cut to its first 25 characters.
                    if (ccodename.Length > 25) ccodename = ccodename.Substring(0, 25);
                    string surucu = "";
                    try
                    {
                        List<Driver> driverlist = new List<Driver>();

                        // Matches on the ID injected during the load. With no match,
                        // FirstOrDefault returns null, reading Name throws, and the empty catch
                        // leaves the driver text blank.
                        Driver selanykayit = drvrs.Where(x => x.ID == dtr.DRIVERID).ToList().FirstOrDefault();

                        surucu = selanykayit.Name + " " + selanykayit.Surname + " " + selanykayit.TC;
                    }
                    catch
                    {
                    }
                    // Calling .Value on a null date or weight throws; the outer catch logs it and
                    // no preview appears. Weights use the N3 format, so 12.5 becomes 12.500.
                    rcl.Add(new kantarHareketRaporClass(
                         dtr.DOCUMENTNO.ToString(),
                         dtr.CIKISTARIHI.Value.ToShortDateString(),
                         dtr.CIKISTARIHI.Value.ToShortTimeString(),
                         dtr.WAREHOUSES.WAREHOUSE,
                         dtr.PLK, productde,
                         ((double)dtr.NET.Value).ToString("N3"),
                         dtr.TORBAADEDI.ToString() ?? "",
                         dtr.USERS.USERNAME,
                         ((double)dtr.TART1.Value).ToString("N3"),
                         ((double)dtr.TART2.Value).ToString("N3"),
                          ccodename,
                         SingleSharedComplex.ourCARD.FADRES,
                         (dtr.VOUCHER?.SERI + dtr.VOUCHER?.DOCUMENTNUMBER),
                         dtr.EX2,
                         dtr.GIRISTARIHI.Value.ToShortDateString(),
                         dtr.GIRISTARIHI.Value.ToShortTimeString(),
                         surucu));

                    RalreMex.Forms.Bascule.slip Xr = new RalreMex.Forms.Bascule.slip();
                    Xr.DataSource = rcl;
                    if (SingleSharedComplex.ourCARD?.Pictures != null && SingleSharedComplex.ourCARD?.Pictures.Pic != null)
                        Xr.xrPictureBox1.ImageSource = new ImageSource(byteArrayToImage(SingleSharedComplex.ourCARD?.Pictures.Pic));
                    Xr.ShowRibbonPreview();

                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Tartım Bulunamadı!");
            }
        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message, "btn_print_ItemClick", "object", Name);
        }
    }

    /// <summary>
    /// Converts stored picture bytes into an Image for the report logos.
    /// </summary>
    public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
    {
        // The stream is not disposed because an Image from Image.FromStream needs its stream open
        // for the image's lifetime.
        MemoryStream ms = new MemoryStream(byteArrayIn);
        System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
        return returnImage;
    }

    private void btnIrsaliyeGor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (gridView.FocusedRowHandle < 0) return;
        try
        {
            ORDERLINES ords = (ORDERLINES)gridView.GetFocusedRow();
            

        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message, "btn_print_ItemClick", "object", Name);
        }
    }
    /// <summary>
    /// Starts the slip worker without an argument, so the slip is previewed instead of printed.
    /// </summary>
    private void btnFisGor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                backgroundWorkerSlipPrint.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show("Fis Seciniz");
            }
        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message, "btn_fisGor_Click", "object", Name);
        }
    }

    /// <summary>
    /// Opens the quick entry dialog with the focused order set as mainCopy and no update flag, so a
    /// new order is created from the old one; the OrderAdd permission is required.
    /// </summary>
    private void btnCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (gridView.FocusedRowHandle < 0) return;
        try
        {
			if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.OrderAdd))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Yetkiniz Yok!");
                return;
            }
            Receipt.FastWorkerFis fws = new Receipt.FastWorkerFis();
            fws.trCodeFast = 8;
            fws.radioGroup1.EditValue = 1;
            fws.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
            fws.uNITSBindingSource.DataSource = SingleSharedComplex.units;
            fws.mainStockList = mainStok;
            fws.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
            fws.mainCopy = ((ORDERLINES)gridView.GetFocusedRow()).ORDER;
            fws.crdn =((ORDERLINES)gridView.GetFocusedRow()).CARDS;
            fws.lookupUser.EditValue = SingleSharedComplex.usrr;
            
            fws.ShowDialog();

            if (fws.DialogResult == DialogResult.OK)
            {
                btnYenile_ItemClick(null, null);
            }

        }
        catch (Exception ec)
        {
            RalreMex.Common.Shared.Logger.AddLog(ec);
            logop.DataErors(ec.Message + "\n" + ec.StackTrace, "btnNew_ItemClick", "object", Name);
        }
    }

    private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
    }
}
}
