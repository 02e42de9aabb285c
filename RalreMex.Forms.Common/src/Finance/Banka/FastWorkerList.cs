/*
 * Lists cash-safe and bank movement rows (KASAHAREKET) for a date range and lets the user add,
 * view, edit, copy, delete and print them. A BackgroundWorker fills the form's list fields on a
 * worker thread. Its completion handler, on the UI thread, signs amounts by direction, fills the
 * type filter once, and binds only the rows whose KASACURRENCY matches the currency radio group.
 * Row actions branch on the first digit of TRCODE: 5 leads to bank vouchers through BankaFisi and
 * 6 to safe vouchers through KasaFisi. Voucher forms opened from here disable this form, and
 * Vch_FormClosed re-enables it and reloads after an OK result. Four quick buttons, also reachable
 * by letter keys, open FastWorker dialogs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using RalreMex.Common;
using RalreMex.Common.Ado;
using RalreMex.Common.Shared;
using ExtraCodes = RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Data.Model.Model.CustomClass.For_SPs;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Forms.Common.Finance.Kasa;
using RalreMex.Forms.Common.Reports;
using RalreMex.Forms.Finance;
using RalreMex.Forms.Finance.Banka;
using RalreMex.Forms.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Finance.Banka
{
    public partial class FastWorkerList : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Bank accounts of the current user's branch, loaded by the load worker and handed to
        /// every BankaFisi this form opens.
        /// </summary>
        private List<BANKACCOUNTS> baccount;
        /// <summary>
        /// Safes of the current branch, loaded by the load worker and bound into every KasaFisi
        /// this form opens.
        /// </summary>
        private List<SAFES> safes;
        /// <summary>
        /// Set on the first completed load so the type radio group is filled from the transaction
        /// codes only once per form instance.
        /// </summary>
        private bool firststart = false;
        private List<SAFELIST> safesOld;
        private List<SAFELIST> banksOld;
        private List<CARDS> cARDs { get; set; }
        private List<CURRENCIES> currency { get; set; }
        private logOperator logop { get; set; }
        /// <summary>
        /// Carried-over safe balances as of the start date, passed to the statement report by
        /// btnExtre_ItemClick.
        /// </summary>
        private List<devirSafe> safeDevir;
        /// <summary>
        /// Movement rows for the chosen dates and type, as last loaded. After each load their
        /// AMOUNT and CURRENCYPRICE are negated for rows with IO other than 0. The currency filter,
        /// the statement report and calcCurrency all work on these same objects.
        /// </summary>
        private List<KASAHAREKET> fishes;
        /// <summary>
        /// Filled only when a local external connection string is set. The two lists and the ID
        /// lists below must all be non-null before gridViewLines_RowStyle uses the IDs to colour
        /// rows.
        /// </summary>
        private List<Tuple<string, string>> externalDBVoucherList = null;
        private List<string> externalDBQueList = null;
        private List<int> externalIDs = null;
        private List<int> externalQueIDs = null;
        public FastWorkerList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the default range, the rate controls and button visibility, then starts the first
        /// background load.
        /// </summary>
        private void Vouchers_Load(object sender, EventArgs e)
        {
            // The range covers the whole current day, for example 00:00:00.001 to 23:59:59.001,
            // both with the same date. The load worker casts these values straight to DateTime, so
            // they must be set before it starts.
            date1.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 1);
            date2.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 1);
            logop = new logOperator();
            // The rate box starts with the stored USD selling rate and stays disabled, so the "OTO
            // KUR" mode is active until the glyph button on btnKurOto switches it.
            btnCurrency.Text = SingleSharedPrimal.usdSatis.ToString("N5");
            btnKurOto.Text = "OTO KUR";
            btnKurOto.Properties.Appearance.BackColor = Color.YellowGreen;
            // The external accounting button is hidden only when no local connection, no MIKRODB
            // setting and no external app type text are configured.
            if (string.IsNullOrWhiteSpace(SingleSharedPrimal.localCon) && string.IsNullOrWhiteSpace(SingleSharedComplex.config.MIKRODB)
                && string.IsNullOrWhiteSpace((SingleSharedComplex.config.ExternalAppType.ToString() ?? "")))
            {
                btnExternalAppInsert.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            }
            try
            {
                // The loading panel stays up until backgroundWorkerLoad_RunWorkerCompleted hides
                // it.
                gridViewLines.ShowLoadingPanel();
                backgroundWorkerLoad.RunWorkerAsync();
            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "Vouchers_Load", "object", this.Name);


            }
        }
        /// <summary>
        /// Runs on the worker thread and only stores results in fields. Binding to the grid happens
        /// later in backgroundWorkerLoad_RunWorkerCompleted on the UI thread.
        /// </summary>
        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                garleniaRepository _context = new garleniaRepository();
                currency = SingleSharedComplex.currency;
                baccount = _context.GetBANKACCOUNTS(0, SingleSharedComplex.usrr.BRANCHID);
                // The selected transaction type filter; -1 is the "Hepsi" item set in the designer
                // and again after the first load.
                int type = (int)radioDurum.EditValue;
                safes = _context.GetSAFES(SingleSharedPrimal.subeID);
                // Sales-person users get only their default warehouse's rows. For other user types
                // the warehouse argument is null.
                fishes = _context.GetKASAHAREKET(type, (DateTime)date1.EditValue, (DateTime)date2.EditValue, SingleSharedComplex.usrr.BRANCHID, SingleSharedComplex.usrr.USERTYPE == ExtraCodes.UserType.SalesPerson ? SingleSharedComplex.usrr.DEFAULTDEPO : null);
                safesOld = _context.SP_GetSafesTotal((DateTime)date1.EditValue, 1);
                banksOld = _context.SP_GetSafesTotal((DateTime)date1.EditValue, 2);
                safeDevir = _context.GetKASAdevirSafe((DateTime)date1.EditValue);
                // The inner try keeps any failure of the external accounting lookups from
                // discarding the movement rows already loaded above.
                try
                {
                    if (!string.IsNullOrWhiteSpace(SingleSharedPrimal.localCon))
                    {
                        ADO_Muhasebe aDO_Muhasebe = new ADO_Muhasebe();
                        externalDBVoucherList = aDO_Muhasebe.GetVoucherNumber((DateTime)date1.EditValue, (DateTime)date2.EditValue, 50);
                        externalDBQueList = aDO_Muhasebe.GetQue(50);
                        externalCheck();
                    }
                }
                catch { }
            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);


            }
        }
        void externalCheck()
        {
            externalIDs = new List<int>(); externalQueIDs = new List<int>();
        }
        /// <summary>
        /// Runs on the UI thread after each load, so this is where controls are touched and the
        /// grid is rebound.
        /// </summary>
        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!firststart)
                {
                    // The group holds only its designer item "Hepsi" (-1) until this point. Each
                    // transaction code of TYPE 5 is then added with TRCODE as value and EX1 as
                    // caption.
                    if (repositoryItemRadioGroup1.Items.Count == 1)
                    {
                        foreach (TRCODES item in SingleSharedComplex.trcodes.Where(x => x.TYPE == 5))
                        {
                            RadioGroupItem newItem = new RadioGroupItem(item.TRCODE, item.EX1);
                            repositoryItemRadioGroup1.Items.Add(newItem);
                        }
                    }
                    firststart = true;
                    radioDurum.EditValue = -1;
                }
                // Runs before the sign flip below, so calcCurrency sees AMOUNT values as the
                // repository returned them.
                calcCurrency();

                // Outgoing rows (IO other than 0) become negative so sums in the footer and group
                // rows net in and out. Example: IO 1, AMOUNT 250 gives -250. fishes is replaced on
                // every load, so each object is flipped only once.
                fishes?.ToList().ForEach(y => y.AMOUNT = y.IO == 0 ? y.AMOUNT : y.AMOUNT * -1);
                fishes?.ToList().ForEach(y => y.CURRENCYPRICE = y.IO == 0 ? y.CURRENCYPRICE : y.CURRENCYPRICE * -1);

                // radioGroupDoviz holds short values 1, 2 or 3, and Convert.ToInt32 makes them
                // comparable with KASACURRENCY.
                bindingSourceKASAHAREKET.DataSource = fishes?.Where(y => y.KASACURRENCY == Convert.ToInt32(radioGroupDoviz.EditValue)).ToList();
            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);


            }

            // Outside the try, so the panel is hidden even when binding fails.
            gridViewLines.HideLoadingPanel();
        }
        private void date1_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts a reload only when none is running. F5, FastWorker dialogs closed with OK and the
        /// external accounting action all go through here.
        /// </summary>
        private void btnYenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (!backgroundWorkerLoad.IsBusy)
            {
                try
                {
                    gridViewLines.ShowLoadingPanel();
                    backgroundWorkerLoad.RunWorkerAsync();
                }
                catch (Exception exe)
                {
                    Logger.AddLog(exe);
                    logop.DataErors(exe.Message + "\n" + exe.StackTrace, "btnRefresh_ItemClick", "object", this.Name);


                }
            }


        }

        /// <summary>
        /// Previews the grid as currently shown, including the currency filter, grouping and the
        /// descending date sort.
        /// </summary>
        private void btnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                gridViewLines.ShowRibbonPrintPreview();
            }
            catch (Exception exe)
            {

            }
        }
        /// <summary>
        /// Opens an empty bank voucher form. The user needs BankFicheInsert.
        /// </summary>
        private void btnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.BankFicheInsert))
                {
                    XtraMessageBox.Show("Yetkiniz Yok!");
                    return;
                }
                BankaFisi vch = new BankaFisi();
                // This form stays disabled until Vch_FormClosed re-enables it when the voucher
                // form closes.
                this.Enabled = false;
                vch.MdiParent = MdiParent;
                vch.cURRENCIESBindingSource.DataSource = currency;
                vch.cARDSBindingSource.DataSource = cARDs;
                vch.bankaccounts = baccount;
                vch.FormClosed += Vch_FormClosed;
                vch.Show();
            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);


            }

        }

        /// <summary>
        /// Shared FormClosed handler of every BankaFisi and KasaFisi opened from this form.
        /// </summary>
        private void Vch_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.Enabled = true;
                // Only an OK result reloads the list. Any other close just brings this form back
                // to the front.
                if ((sender as Form).DialogResult == DialogResult.OK)
                {
                    gridViewLines.ShowLoadingPanel();
                    this.BringToFront();
                    backgroundWorkerLoad.RunWorkerAsync();
                }
                else
                {
                    this.BringToFront();
                }
            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);


            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form before the focused
        /// control. Each letter matches the first letter of its button's caption: T, O, Y, C.
        /// </summary>
        private void Vouchers_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape and F5 are handled even while the grid is editing. The letter keys are not.
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.T && !gridViewLines.IsEditing)
            {
                btnSafeDeposit_Click(null, null);
            }
            else if (e.KeyCode == Keys.O && !gridViewLines.IsEditing)
            {
                btnSafeDraw_Click(null, null);

            }
            else if (e.KeyCode == Keys.Y && !gridViewLines.IsEditing)
            {
                btnBankDeposit_Click(null, null);

            }
            else if (e.KeyCode == Keys.C && !gridViewLines.IsEditing)
            {
                btnBankDraw_Click(null, null);

            }
            else if (e.KeyCode == Keys.F5)
            {
                btnYenile_ItemClick(null, null);
            }
            else if (e.KeyCode == Keys.B && !gridViewLines.IsEditing)
            {
                btnChangeAgreement_ItemClick(null, null);
            }
            else if (e.KeyCode == Keys.Q && !gridViewLines.IsEditing)
            {
                btnCopy2_ItemClick(null, null);
            }
        }

        private void barEditItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        private void backgroundWorkerGet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "backgroundWorkerGet_DoWork", "object", this.Name);


            }

        }

        private void backgroundWorkerGet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "backgroundWorkerGet_RunWorkerCompleted", "object", this.Name);


            }

        }

        /// <summary>
        /// Asks for confirmation, then deletes the focused row's whole voucher on
        /// backgroundWorkerDelete.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                KASAHAREKET row = null;
                if (gridViewLines.FocusedRowHandle < 0)
                    return;
                row = (KASAHAREKET)gridViewLines.GetFocusedRow();
                // Bank rows (TRCODE starting with 5) need BankFicheEdit. All other rows need
                // SafeFicheEdit.
                if (!SingleSharedComplex.usrr.HasPermission(row.TRCODE.ToString().StartsWith("5") ? ExtraCodes.PermissionSystem.BankFicheEdit : ExtraCodes.PermissionSystem.SafeFicheEdit))
                {
                    XtraMessageBox.Show("Yetkiniz Yok!");
                    return;
                }
                gridViewLines.ShowLoadingPanel();
                DialogResult result = MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı",
                           MessageBoxButtons.YesNo,
                           MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (DialogResult.Yes == result)
                {
                    gridViewLines.LoadingPanelVisible = true;
                    gridViewLines.ShowLoadingPanel();

                    // The row object is passed as the worker argument, so the worker does not read
                    // the grid from its own thread.
                    backgroundWorkerDelete.RunWorkerAsync(row);

                }
                else
                    gridViewLines.HideLoadingPanel();
            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "btnEdit_ItemClick", "object", this.Name);


            }
        }

        /// <summary>
        /// Loads the full voucher by FICHEID, each time with its own repository, and deletes it.
        /// Prefix 5 selects the bank voucher and prefix 6 the safe voucher.
        /// </summary>
        private void backgroundWorkerDelete_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (e.Argument != null)
                    if (e.Argument is KASAHAREKET)
                    {
                        garleniaRepository _context = new garleniaRepository();
                        {
                            if (((KASAHAREKET)e.Argument).TRCODE.ToString().StartsWith("5"))
                            {
                                _context.deleteBANKFICHIES(getBankFiche(((KASAHAREKET)e.Argument).FICHEID.Value));
                            }
                            else if (((KASAHAREKET)e.Argument).TRCODE.ToString().StartsWith("6"))
                            {
                                _context.deleteSAFEFICHIES(getSafeFiche(((KASAHAREKET)e.Argument).FICHEID.Value));
                            }
                        }

                        // e.Result stays null when an exception is caught above, and the
                        // completion handler then shows an error message.
                        e.Result = "ok";
                    }

            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "backgroundWorkerDelete_DoWork", "object", this.Name);


            }
        }

        private void backgroundWorkerDelete_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Appending string.Empty turns a null result into "", so a failed delete falls to
                // the error message rather than throwing.
                if (e.Result?.ToString() + string.Empty == "ok")
                {
                    // A successful delete reloads the list. The load's completion handler then
                    // hides the loading panel again.
                    backgroundWorkerLoad.RunWorkerAsync();
                }
                else if (e.Result?.ToString() + string.Empty == "no")
                {

                }
                else XtraMessageBox.Show("Hata Silinemedi !");

            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "backgroundWorkerDelete_RunWorkerCompleted", "object", this.Name);


            }
            gridViewLines.HideLoadingPanel();

        }
        /// <summary>
        /// Each call creates and disposes its own repository, so it can run from Task.Run or the
        /// delete worker without sharing a context.
        /// </summary>
        private BANKFICHIES getBankFiche(int ID)
        {
            using (garleniaRepository _context = new garleniaRepository())
            {
                return _context.GetBANKFICHIES(ID);
            }
        }

        private SAFEFICHIES getSafeFiche(int ID)
        {
            using (garleniaRepository _context = new garleniaRepository())
            {
                return _context.GetSAFEFICHIES(ID);
            }
        }

        /// <summary>
        /// Bank rows open BankaFisi and safe rows open KasaFisi with the existing voucher loaded
        /// for editing. Each kind needs its own edit permission.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                KASAHAREKET row = null;
                if (gridViewLines.FocusedRowHandle < 0)
                    return;
                row = (KASAHAREKET)gridViewLines.GetFocusedRow();
                gridViewLines.ShowLoadingPanel();
                if (row.TRCODE.ToString().StartsWith("5"))
                {
                    if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.BankFicheEdit))
                    {
                        XtraMessageBox.Show("Yetkiniz Yok!");
                        // The return skips the HideLoadingPanel call at the end of the method, so
                        // the panel is hidden here.
                        gridViewLines.HideLoadingPanel();
                        return;
                    }
                    BankaFisi vch = new BankaFisi();
                    this.Enabled = false;
                    vch.MdiParent = MdiParent;
                    vch.cURRENCIESBindingSource.DataSource = currency;
                    vch.cARDSBindingSource.DataSource = cARDs;
                    vch.bankaccounts = baccount;
                    vch.FormClosed += Vch_FormClosed;
                    // The voucher is fetched on the thread pool and awaited, so the UI stays
                    // responsive. The form is shown only after its main voucher is set.
                    vch.main = await Task.Run(() => getBankFiche(row.FICHEID.Value));
                    // With update true, the voucher form works on the existing voucher. look stays
                    // false so the user can edit it.
                    vch.update = true;
                    vch.look = false;
                    vch.Show();
                }
                else if (row.TRCODE.ToString().StartsWith("6"))
                {
                    if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.SafeFicheEdit))
                    {
                        XtraMessageBox.Show("Yetkiniz Yok!");
                        gridViewLines.HideLoadingPanel();
                        return;
                    }
                    KasaFisi vch = new KasaFisi();
                    this.Enabled = false;
                    vch.MdiParent = MdiParent;
                    vch.cURRENCIESBindingSource.DataSource = currency;
                    vch.cARDSBindingSource.DataSource = cARDs;
                    vch.sAFESBindingSource.DataSource = safes;
                    vch.FormClosed += Vch_FormClosed;
                    // KasaFisi gets the branch safes instead of bank accounts. It is not given a
                    // look flag here.
                    vch.main = await Task.Run(() => getSafeFiche(row.FICHEID.Value));
                    vch.update = true;
                    vch.Show();
                }
            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "btnEdit_ItemClick", "object", this.Name);


            }
            gridViewLines.HideLoadingPanel();
        }

        /// <summary>
        /// Same routing as btnEdit_ItemClick, but with look set to true so the voucher opens for
        /// viewing only.
        /// </summary>
        private async void btnGor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                KASAHAREKET row = null;
                if (gridViewLines.FocusedRowHandle < 0)
                    return;
                row = (KASAHAREKET)gridViewLines.GetFocusedRow();
                if (row.TRCODE.ToString().StartsWith("5"))
                {
                    BankaFisi vch = new BankaFisi();
                    this.Enabled = false;
                    vch.MdiParent = MdiParent;
                    vch.cURRENCIESBindingSource.DataSource = currency;
                    vch.cARDSBindingSource.DataSource = cARDs;
                    vch.bankaccounts = baccount;
                    vch.FormClosed += Vch_FormClosed;
                    vch.main = await Task.Run(() => getBankFiche(row.FICHEID.Value));
                    vch.update = true;
                    vch.look = true;
                    vch.Show();
                }
                else if (row.TRCODE.ToString().StartsWith("6"))
                {
                    KasaFisi vch = new KasaFisi();
                    this.Enabled = false;
                    vch.MdiParent = MdiParent;
                    vch.cURRENCIESBindingSource.DataSource = currency;
                    vch.cARDSBindingSource.DataSource = cARDs;
                    vch.sAFESBindingSource.DataSource = safes;
                    vch.FormClosed += Vch_FormClosed;
                    vch.main = await Task.Run(() => getSafeFiche(row.FICHEID.Value));
                    vch.update = true;
                    vch.look = true;
                    vch.Show();
                }
            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "btnGor_ItemClick", "object", this.Name);


            }
        }

        private void ribbonControl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints a slip for the focused bank row. Safe rows (TRCODE not starting with 5) are
        /// ignored.
        /// </summary>
        private void btnFis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                BANKLINES row = null;
                if (tabPane1.SelectedPageIndex == 0)
                {
                    if (gridViewLines.FocusedRowHandle < 0)
                        return;
                    // Only bank rows (codes starting with 5) have a bank line: the one of their
                    // voucher (FICHEID) with the row's ID.
                    KASAHAREKET line = (KASAHAREKET)gridViewLines.GetFocusedRow();
                    if (!line.TRCODE.ToString().StartsWith("5"))
                        return;
                    // The voucher is loaded fresh and the slip uses its BANKLINES entry whose ID
                    // equals the row's ID. First throws if none matches, and the catch below logs
                    // it.
                    row = getBankFiche(line.FICHEID.Value).BANKLINES.First(x => x.ID == line.ID);
                }
                else
                {

                }
                using (garleniaRepository _context = new garleniaRepository())
                {
                    {
                        slipBank slip = new slipBank();
                        // The slip shows only the card's non-zero debit amounts, and only when the
                        // line has a card.
                        if (row.CARDS != null)
                        {
                            List<DebitModel> debt = _context.GetDEBITS(row.CARDS.ID).Where(x => x.amount != 0).ToList();
                            slip.bindingSourceDebits.DataSource = debt;
                        }
                        slip.bANKLINESBindingSource.DataSource = row;
                        // The company picture is added to the slip only when both Pictures and its
                        // Pic bytes exist.
                        if (SingleSharedComplex.ourCARD?.Pictures != null && SingleSharedComplex.ourCARD?.Pictures.Pic != null) slip.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(byteArrayToImage(SingleSharedComplex.ourCARD?.Pictures.Pic));
                        slip.CreateDocument();
                        slip.ShowRibbonPreview();
                    }
                }
            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "btnFis_ItemClick", "object", this.Name);
            }
        }



        /// <summary>
        /// The MemoryStream is left open because an Image created by Image.FromStream needs its
        /// stream for as long as the image is used.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);

            return returnImage;
        }
        private CARDS getCard(int gardid)
        {
            using (garleniaRepository _context = new garleniaRepository())
            {
                return _context.GetCard(gardid);
            }
        }
        /// <summary>
        /// Context-menu action that opens the account movement list (CariHareket) for the focused
        /// row's card, taken from VIRMANID.
        /// </summary>
        private async void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewLines.FocusedRowHandle < 0)
                {
                    return;
                }
                // Rows without a VIRMANID have no card to show, so nothing happens for them.
                if (!(((KASAHAREKET)gridViewLines.GetFocusedRow()).VIRMANID).HasValue)
                {
                    return;
                }
                gridViewLines.LoadingPanelVisible = true;
                CARDS kart = null;
                SAFEFICHIES row = null;
                if (tabPane1.SelectedPageIndex == 0)
                {
                    if (gridViewLines.FocusedRowHandle < 0)
                        return;
                    // The card is loaded on the thread pool. CariHareket receives it both as a
                    // one-item list and as the current card.
                    kart = await Task.Run(() => getCard(((KASAHAREKET)gridViewLines.GetFocusedRow()).VIRMANID.Value));
                }
                else
                {

                }

                if (kart is not null)
                {
                    List<CARDS> crds = new List<CARDS> { kart };
                    CariHareket cListe = new CariHareket();
                    cListe.crd = crds;
                    cListe.crdn = kart;
                    cListe.Show();
                }
            }
            catch (Exception extt)
            {
                XtraMessageBox.Show(" Hata Alındı ! \n\n" + extt.Message);
                Logger.AddLog(extt);
                logop.DataErors(extt.Message + "\n" + extt.StackTrace, "printlist", "object", this.Name);
            }

            gridViewLines.LoadingPanelVisible = false;
        }



        /// <summary>
        /// A right-click release over the grid shows the context menu at the cursor, but only when
        /// a data row is focused. Any other release hides it.
        /// </summary>
        private void gridControl2_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && gridViewLines.FocusedRowHandle >= 0)
            {
                popupMenuGeneral.ShowPopup(barManager1, new Point(Control.MousePosition.X, Control.MousePosition.Y));
            }
            else
            {
                popupMenuGeneral.HidePopup();
            }
        }

        /// <summary>
        /// Hidden in the designer. It opens the same bank-collection FastWorker dialog as
        /// btnBankDeposit_Click.
        /// </summary>
        private void btnFastAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                
                
                if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.BankFicheInsert))
                {
                    XtraMessageBox.Show("Yetkiniz Yok!");
                    return;
                }
                gridViewLines.ShowLoadingPanel();
                FastWorker wk = new FastWorker();
                wk.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                // trCodeFast 0 is used by the collection buttons and 1 by the payment buttons.
                // radioGroup1 gets 5 for bank and 6 for safe, and is locked so the user cannot
                // change it.
                wk.trCodeFast = 0;
                wk.radioGroup1.EditValue = 5;
                wk.radioGroup1.Enabled = false;
                wk.ShowDialog();
                if (wk.DialogResult == DialogResult.OK)
                {
                    btnYenile_ItemClick(null, null);
                }
                else
                    gridViewLines.HideLoadingPanel();

            }
            catch (Exception extt)
            {
                gridViewLines.HideLoadingPanel();
                Logger.AddLog(extt);
                logop.DataErors(extt.Message + "\n" + extt.StackTrace, "btnSafeIn_ItemClick", "object", this.Name);
                XtraMessageBox.Show("HATA");
            }
        }

        /// <summary>
        /// Posts the focused bank row's voucher to the configured external accounting system after
        /// a confirmation.
        /// </summary>
        private async void btnExternalAppInsert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                BANKFICHIES row = null;

                if (tabPane1.SelectedPageIndex == 0)
                {
                    if (gridViewLines.FocusedRowHandle < 0)
                        return;
                    // Only bank rows (codes starting with 5) have a bank voucher behind FICHEID.
                    KASAHAREKET line = (KASAHAREKET)gridViewLines.GetFocusedRow();
                    if (!line.TRCODE.ToString().StartsWith("5"))
                        return;
                    row = getBankFiche(line.FICHEID.Value);
                }
                else
                {

                }
                DialogResult result = MessageBox.Show("Muhasebeye işlemeyi onaylıyor musunuz?", "Uyarı",
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (DialogResult.Yes == result)
                {
                    gridViewLines.ShowLoadingPanel();
                    using (garleniaRepository rp = new garleniaRepository())
                    {
                        // The voucher is read again inside this repository. If it no longer
                        // exists, the list is refreshed instead.
                        var fiche = rp.GetBANKFICHIES(row.ID);

                        if (fiche == null)
                        {
                            btnYenile_ItemClick(null, null);
                            return;
                        }


                        // When MIKRODB is configured, this branch does nothing. The other branches
                        // are chosen by MuhasebeTipi: 7 uses RALVARO and 9 uses DIA.
                        if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config.MIKRODB))
                        {

                        }
                        else if (SingleSharedPrimal.MuhasebeTipi == 7)
                        {
                            RALVARO ork = new RALVARO();
                            // CheckVoucher must return 1 before the voucher is inserted. Any other
                            // value shows that the document is already posted.
                            if (ork.CheckVoucher(fiche, null) == 1)
                            {
                                if (ork.insertORT_DISGELENBELGE(fiche, null))
                                {
                                    XtraMessageBox.Show("İşlendi");
                                    btnYenile_ItemClick(null, null);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(row.DOCUMENTNO + " Zaten işlenmiş");
                            }
                        }
                        else if (SingleSharedPrimal.MuhasebeTipi== 9)
                        {
                            DIA diaport = new DIA();
                            // Same check-then-insert order as the branch above, awaited against
                            // DIA.
                            if (await diaport.CheckDocument(fiche) == 1)
                            {
                                if (await diaport.InsertDocument(fiche))
                                {
                                    XtraMessageBox.Show("İşlendi");
                                    btnYenile_ItemClick(null, null);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(row.DOCUMENTNO + " Zaten işlenmiş");
                            }
                        }
                    }
                    // After a successful post, btnYenile_ItemClick has started a reload that hides
                    // the panel itself when it finishes. The panel is hidden here only when no
                    // reload is running.
                    if (!backgroundWorkerLoad.IsBusy) gridViewLines.HideLoadingPanel();
                }

            }
            catch (Exception exe)
            {
                gridViewLines.HideLoadingPanel();
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "btnEkMuhasebe_ItemClick", "object", this.Name);
            }
        }



        /// <summary>
        /// Colours each data row by direction: IO 1 is reddish and anything else greenish. A row
        /// whose FICHEID is in the external queue IDs turns orange, or red when it is in the
        /// external voucher IDs. The queue check wins.
        /// </summary>
        private void gridViewLines_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Group and filter rows have negative handles and are skipped. When PROGRAMTYPE is 10,
            // the grid's default colours are used.
            if (e.RowHandle < 0 || SingleSharedComplex.config.PROGRAMTYPE == 10) { return; }
            try
            {
                KASAHAREKET row = (KASAHAREKET)gridViewLines.GetRow(e.RowHandle);
                e.Appearance.BackColor = row.IO == 1 ? Color.FromArgb(250, 252, 196, 196) : Color.FromArgb(250, 212, 252, 164);
                if (row is not null)
                    if (externalDBQueList != null && externalQueIDs != null && externalQueIDs.Contains(row.FICHEID.Value))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                    }
                    else if (externalDBVoucherList != null && externalIDs != null && externalIDs.Contains(row.FICHEID.Value))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }
            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "gridView_RowStyle", "object", this.Name);
            }
        }

        /// <summary>
        /// Rebinds the grid from the rows already in memory, without a reload. The amounts keep the
        /// signs applied at load time.
        /// </summary>
        private void radioGroupDoviz_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioGroupDoviz.EditValue != null)
                    bindingSourceKASAHAREKET.DataSource = fishes?.Where(y => y.KASACURRENCY == Convert.ToInt32(radioGroupDoviz.EditValue)).ToList();
            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "gridView_RowStyle", "object", this.Name);
            }
        }

        /// <summary>
        /// Opens a new bank voucher pre-filled from the focused bank row's voucher. It needs
        /// BankFicheInsert, the same permission as adding.
        /// </summary>
        private async void btnCopy2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.BankFicheInsert))
                {
                    XtraMessageBox.Show("Yetkiniz Yok!");
                    return;
                }
                BANKFICHIES row = null;
                if (tabPane1.SelectedPageIndex == 0)
                {
                    if (gridViewLines.FocusedRowHandle < 0)
                        return;
                    // Only bank rows (codes starting with 5) have a bank voucher behind FICHEID.
                    KASAHAREKET line = (KASAHAREKET)gridViewLines.GetFocusedRow();
                    if (!line.TRCODE.ToString().StartsWith("5"))
                        return;
                    row = getBankFiche(line.FICHEID.Value);
                    gridViewLines.ShowLoadingPanel();
                }
                else
                {

                }
                // The voucher is fetched again on the thread pool by its ID. The result goes into
                // mainCopy with update false, so the voucher form works on a new voucher.
                BANKFICHIES newRow = await Task.Run(() => getBankFiche(row.ID));
                row = newRow;
                BankaFisi vch = new BankaFisi();
                this.Enabled = false;
                vch.MdiParent = MdiParent;
                vch.cURRENCIESBindingSource.DataSource = currency;
                vch.cARDSBindingSource.DataSource = cARDs;
                vch.bankaccounts = baccount;
                vch.FormClosed += Vch_FormClosed;
                vch.mainCopy = row;
                vch.update = false;
                vch.look = false;
                vch.Show();
            }
            catch (Exception exe)
            {
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "btnEdit_ItemClick", "object", this.Name);


            }
            // Runs right after the voucher form is shown. The panel does not wait for that form to
            // close.
            gridViewLines.HideLoadingPanel();
        }
        private void btnBankaHesaplar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RalreMex.Forms.Finance.Banka.BankaHesaplar present = new RalreMex.Forms.Finance.Banka.BankaHesaplar();
            present.StartPosition = FormStartPosition.CenterParent;
            present.ShowDialog();
        }

        private void btnKasalar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RalreMex.Forms.Finance.Kasa.Kasalar present = new RalreMex.Forms.Finance.Kasa.Kasalar();
            present.StartPosition = FormStartPosition.CenterParent;
            present.ShowDialog();

        }

        /// <summary>
        /// "Y" key or button. It opens the bank collection dialog (trCodeFast 0, type 5) and
        /// refreshes after OK.
        /// </summary>
        private void btnBankDeposit_Click(object sender, EventArgs e)
        {
            try
            {

                if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.BankFicheInsert))
                {
                    XtraMessageBox.Show("Yetkiniz Yok!");
                    return;
                }
                gridViewLines.ShowLoadingPanel();
                FastWorker wk = new FastWorker();
                wk.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                wk.trCodeFast = 0;
                wk.radioGroup1.EditValue = 5;
                wk.radioGroup1.Enabled = false;
                wk.ShowDialog();
                if (wk.DialogResult == DialogResult.OK)
                {
                    btnYenile_ItemClick(null, null);
                }
                else
                    gridViewLines.HideLoadingPanel();

            }
            catch (Exception extt)
            {
                gridViewLines.HideLoadingPanel();
                Logger.AddLog(extt);
                logop.DataErors(extt.Message + "\n" + extt.StackTrace, "btnSafeIn_ItemClick", "object", this.Name);
                XtraMessageBox.Show("HATA");
            }
        }

        /// <summary>
        /// "C" key or button. Bank payment dialog (trCodeFast 1, type 5).
        /// </summary>
        private void btnBankDraw_Click(object sender, EventArgs e)
        {
            try
            {

                if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.BankFicheInsert))
                {
                    XtraMessageBox.Show("Yetkiniz Yok!");
                    return;
                }
                gridViewLines.ShowLoadingPanel();
                FastWorker wk = new FastWorker();
                wk.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                wk.trCodeFast = 1;
                wk.radioGroup1.EditValue = 5;
                wk.radioGroup1.Enabled = false;
                wk.ShowDialog();
                if (wk.DialogResult == DialogResult.OK)
                {
                    btnYenile_ItemClick(null, null);
                }
                else
                    gridViewLines.HideLoadingPanel();

            }
            catch (Exception extt)
            {
                gridViewLines.HideLoadingPanel();
                Logger.AddLog(extt);
                logop.DataErors(extt.Message + "\n" + extt.StackTrace, "btnSafeIn_ItemClick", "object", this.Name);
                XtraMessageBox.Show("HATA");
            }
        }

        /// <summary>
        /// "T" key or button. Safe collection dialog (trCodeFast 0, type 6). It is the only quick
        /// dialog that receives the fixed rate.
        /// </summary>
        private void btnSafeDeposit_Click(object sender, EventArgs e)
        {
            try
            {

                if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.BankFicheInsert))
                {
                    XtraMessageBox.Show("Yetkiniz Yok!");
                    return;
                }
                gridViewLines.ShowLoadingPanel();
                FastWorker wk = new FastWorker();
                // The rate box is enabled only in "SABİT KUR" mode. Only then is its text passed
                // on as the manual rate.
                if (btnCurrency.Enabled)
                {
                    wk.manualCurrency = Convert.ToDouble(btnCurrency.Text);
                }
                wk.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                wk.trCodeFast = 0;
                wk.radioGroup1.EditValue = 6;
                wk.radioGroup1.Enabled = false;
                wk.ShowDialog();
                if (wk.DialogResult == DialogResult.OK)
                {
                    btnYenile_ItemClick(null, null);
                }
                else
                    gridViewLines.HideLoadingPanel();

            }
            catch (Exception extt)
            {
                gridViewLines.HideLoadingPanel();
                Logger.AddLog(extt);
                logop.DataErors(extt.Message + "\n" + extt.StackTrace, "btnSafeIn_ItemClick", "object", this.Name);
                XtraMessageBox.Show("HATA");
            }
        }

        /// <summary>
        /// "O" key or button. Safe payment dialog (trCodeFast 1, type 6).
        /// </summary>
        private void btnSafeDraw_Click(object sender, EventArgs e)
        {
            try
            {

                if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.BankFicheInsert))
                {
                    XtraMessageBox.Show("Yetkiniz Yok!");
                    return;
                }
                gridViewLines.ShowLoadingPanel();
                FastWorker wk = new FastWorker();
                wk.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                wk.trCodeFast = 1;
                wk.radioGroup1.EditValue = 6;
                wk.radioGroup1.Enabled = false;
                wk.ShowDialog();
                if (wk.DialogResult == DialogResult.OK)
                {
                    btnYenile_ItemClick(null, null);
                }
                else
                    gridViewLines.HideLoadingPanel();

            }
            catch (Exception extt)
            {
                gridViewLines.HideLoadingPanel();
                Logger.AddLog(extt);
                logop.DataErors(extt.Message + "\n" + extt.StackTrace, "btnSafeIn_ItemClick", "object", this.Name);
                XtraMessageBox.Show("HATA");
            }
        }

        /// <summary>
        /// Builds the statement report from the loaded rows of the selected currency, ordered by
        /// DATE then TIME, with the carried-over balances and the chosen date range.
        /// </summary>
        private void btnExtre_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<KASAHAREKET> data = fishes?.Where(y => y.KASACURRENCY == Convert.ToInt32(radioGroupDoviz.EditValue)).ToList();
                hareketRaporu hareketRaporu = new hareketRaporu();
                hareketRaporu.DataSource = data.OrderBy(x => x.DATE).ThenBy(x => x.TIME);
                hareketRaporu.lbltarih.Text = DateTime.Now.ToShortDateString();
                hareketRaporu.bindingSourceKASAHAREKET.DataSource = data.OrderBy(x => x.DATE).ThenBy(x => x.TIME);
                hareketRaporu.bindingSource1.DataSource = safeDevir;
                hareketRaporu.lblRaporBaslangic.Text = ((DateTime)date1.EditValue).Date.ToShortDateString();
                hareketRaporu.lblRaporBitis.Text = ((DateTime)date2.EditValue).Date.ToShortDateString();

                // The TL-specific labels and table cells are kept only when the TL accounts (value
                // 1) are selected.
                if (Convert.ToInt32(radioGroupDoviz.EditValue) != 1)
                {
                    hareketRaporu.lblTL.Visible = false;
                    hareketRaporu.lblTLA.Visible = false;
                    hareketRaporu.lblTlB.Visible = false;
                    hareketRaporu.tabTLAl.Visible = false;
                    hareketRaporu.tabTLB.Visible = false;
                }
                hareketRaporu.CreateDocument();
                hareketRaporu.ShowRibbonPreview();
            }
            catch (Exception exe)
            {
                gridViewLines.HideLoadingPanel();
                Logger.AddLog(exe);
                logop.DataErors(exe.Message + "\n" + exe.StackTrace, "btnSafeIn_ItemClick", "object", this.Name);
                XtraMessageBox.Show("HATA");
            }
        }

        private void btnChangeAgreement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnKurOto_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnKurOto_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches between "OTO KUR" (rate box disabled, yellow-green) and "SABİT KUR" (rate box
        /// enabled, red). Both ways reset the box to the stored USD selling rate, then recompute
        /// and repaint the grid.
        /// </summary>
        private void btnKurOto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!btnCurrency.Enabled)
            {
                btnCurrency.Text = SingleSharedPrimal.usdSatis.ToString("N5");
                btnCurrency.Enabled = true;
                btnKurOto.Properties.Appearance.BackColor = Color.Red;
                btnKurOto.Text = "SABİT KUR";
            }
            else
            {
                btnCurrency.Text = SingleSharedPrimal.usdSatis.ToString("N5");
                btnCurrency.Enabled = false;
                btnKurOto.Properties.Appearance.BackColor = Color.YellowGreen;
                btnKurOto.Text = "OTO KUR";
            }
            calcCurrency();
            gridViewLines.RefreshData();
        }

        /// <summary>
        /// Recomputes the CURRENCYPRICE of the carried-over ("Devir") bank rows from the rate in
        /// btnCurrency. Example for a TL safe row: AMOUNT 3500 at rate 35.00000 gives 3500 / 35 =
        /// 100.
        /// </summary>
        private void calcCurrency()
        {
            if (fishes is not null && btnCurrency.EditValue is not null)
            {
                fishes.Where(y => y.TRCODEEX == "Devir" && y.KASACURRENCY == 1 && y.EX1 == "BANKA" && y.KASACURRENCY == 1).ToList().ForEach(y => y.CURRENCYPRICE = y.AMOUNT / Convert.ToDouble(btnCurrency.Text ?? "1"));
                fishes.Where(y => y.TRCODEEX == "Devir" && y.KASACURRENCY != 1 && y.EX1 == "BANKA" && y.KASACURRENCY == 1).ToList().ForEach(y => y.CURRENCYPRICE = y.AMOUNT * Convert.ToDouble(btnCurrency.Text ?? "1"));
            }
        }

        /// <summary>
        /// Recomputes only while the user is typing in the enabled box. Text set from code, as in
        /// btnKurOto_ButtonClick, does not trigger this, so that method calls calcCurrency itself.
        /// </summary>
        private void btnCurrency_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A typed value that cannot be converted throws inside calcCurrency. The catch
                // below ignores it, and the prices computed before stay.
                if (btnCurrency.Enabled && btnCurrency.IsEditorActive)
                {
                    calcCurrency();
                    gridViewLines.RefreshData();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
