/*
 * Shows a tile menu on a DevExpress tab form. Clicks either raise a public event for the hosting
 * form, or open a dialog, a report preview or a child form directly. The data-loading tiles follow
 * one sequence: disable tileControl1, show the marquee, await loadValues on the thread pool, bind
 * the freshly loaded lists and the lookup lists from SingleSharedComplex to a new form, hide the
 * marquee, then show that form. The fields mainStok, debitlist, cardList and rp are shared by
 * every handler. Each handler reads them only after its own await, so loadValues must finish
 * before any binding source is set.
 */
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.CurrentAccount;
using RalreMex.Forms.Common.Documents;
using RalreMex.Forms.Common.Finance;
using RalreMex.Forms.Common.Finance.OdemePlan;
using RalreMex.Forms.Common.Order;
using RalreMex.Forms.Common.Receipt;
using RalreMex.Forms.Common.Reports;
using RalreMex.Forms.Order;
using RalreMex.Forms.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Shortcuts
{
    /// <summary>
    /// Shortcut screen made of tiles. Most tiles only raise an event so the host form can open the
    /// matching view. The rest load data and then open a dialog or report themselves. Tiles that
    /// load data disable tileControl1 first, so a second click cannot start another load over the
    /// same fields.
    /// </summary>
    public class shortcutsTeam : TabForm
    {
        /// <summary>
        /// These lists are filled by loadValues on a worker thread and read on the UI thread after
        /// the await. They keep their last values between clicks.
        /// </summary>
        private List<MAINSTOCK> mainStok;
        /// <summary>
        /// Assigned only by loadValues code 5, and read by tileItem9_ItemClick, which hands it to
        /// FastCardWorker.
        /// </summary>
        private List<DEBIT_LIST> debitlist;
        /// <summary>
        /// Assigned only by loadValues code 6, and bound to the UyeSpecialCodes and Uyeler reports.
        /// </summary>
        private List<CARDS> cardList;

        /// <summary>
        /// tabFormControl1 and the form point at each other: TabForm = this, and TabFormControl =
        /// tabFormControl1. The control takes the top 71 pixels, and the content container fills
        /// the rest.
        /// </summary>
        private TabFormControl tabFormControl1;
        private TabFormContentContainer tabFormContentContainer1;
        private TabFormPage tabFormPage1;
        private TileItem tileItem3;
        private TileItem tileItem4;
        /// <summary>
        /// Holds the Tahsilat, Ödeme, Kasa Fişleri and Banka Fişleri tiles, shown under the group
        /// caption Ödeme / Tahsilat.
        /// </summary>
        private TileGroup tileGroup3;
        private TileItem btnSafeIn;
        private TileItem btnSafeOut;
        /// <summary>
        /// The Üyeler group holds the member list, company and quick-operation tiles. It is added
        /// to tileControl1 first, so it is drawn first.
        /// </summary>
        private TileGroup tileGroup2;
        /// <summary>
        /// Besides showing the tiles, its Enabled flag is the busy lock that the load handlers set
        /// and clear. It fills the space between the tab strip and tileBar1, with ColumnCount 2 and
        /// groups added in the order tileGroup2, tileGroup5, tileGroup3, grupFatura.
        /// </summary>
        private TileControl tileControl1;
        /// <summary>
        /// Docked to the bottom, 101 pixels high. Its items only raise events; none of them loads
        /// data.
        /// </summary>
        private TileBar tileBar1;
        private TileBarGroup tileBarGroup2;
        private TileBarItem btnSafes;
        private TileBarItem btnBanks;
        private TileBarItem btnReminders;
        /// <summary>
        /// Anchored to the top right. Its Click handler launches a web address and ignores any
        /// failure.
        /// </summary>
        private PictureEdit pictureEdit1;
        /// <summary>
        /// Holds the Aidat İşlemleri, Belgeler, KAN Grubu Belgesi and Üye Raporu tiles.
        /// </summary>
        private TileGroup tileGroup5;
        /// <summary>
        /// Starts hidden. Handlers always set Visible and Properties.Stopped as a pair: Visible
        /// true with Stopped false while busy, and the reverse when done.
        /// </summary>
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private TileItem tileItem6;
        private TileItem tileItem5;
        /// <summary>
        /// The invoice group with both sales tiles and both purchase tiles. shortcuts_Load may hide
        /// it, which hides all four tiles at once.
        /// </summary>
        private TileGroup grupFatura;
        private TileItem btnInvoiceOut;
        private TileItem btnInvoicesOut;
        /// <summary>
        /// Created with the components container, so Dispose releases it together with the other
        /// components.
        /// </summary>
        private BehaviorManager behaviorManager1;
        /// <summary>
        /// The Cari Hesap Hareketi bar item, which raises cariharClicked.
        /// </summary>
        private TileBarItem tileBarItem4;
        private TileItem btnInvoiceIn;
        private TileItem btnInvoicesIn;
        private TileItem tileItem8;
        private TileItem tileItem7;
        private TileItem tileItem9;
        private TileItem tileItem1;
        private TileItem tileItem10;
        private TileItem btnKanGrubu;
        private TileItem btnUyeler;

        /// <summary>
        /// Every failure is written twice: once to Logger and once through logop, with the handler
        /// name and the form Name.
        /// </summary>
        logOperator logop = new logOperator();
        /// <summary>
        /// Replaced by loadValues on each load and disposed in shortcuts_FormClosed. The instance
        /// disposed there is whichever one was created last.
        /// </summary>
        garleniaRepository rp = new garleniaRepository();

        /// <summary>
        /// Components registered here, including behaviorManager1, are disposed in Dispose(bool).
        /// </summary>
        private IContainer components = null;

        public shortcutsTeam()
        {
            // Builds every control, sets the tile Ids and images, and wires the ItemClick, Load
            // and FormClosed handlers. Nothing else is set up in the constructor.
            InitializeComponent();
        }

        #region Post-init wiring

        /// <summary>
        /// These events are always raised with null EventArgs, so subscribers must not read e.
        /// </summary>
        public event EventHandler B2BSiparisClicked;
        /// <summary>
        /// Raised by these handlers: Element1 by tileItem7, Element5 by btnInvoicesIn, Element15 by
        /// btnInvoicesOut, Element18 by btnBanks, Element21 by btnSafes, Element22 by tileItem5,
        /// Element30 by tileItem6, Element42 by btnVouchersIn, and Element64 by tileItem2.
        /// </summary>
        public event EventHandler Element1Clicked;
        public event EventHandler Element5Clicked;
        public event EventHandler Element15Clicked;
        public event EventHandler Element18Clicked;
        public event EventHandler Element21Clicked;
        public event EventHandler Element22Clicked;
        public event EventHandler Element30Clicked;
        public event EventHandler Element42Clicked;
        public event EventHandler Element64Clicked;

        #endregion

        #region Genel Hareket

        /// <summary>
        /// Loads main stock in the background, then opens Voucher modally with trcode 21. An
        /// exception from the background load is rethrown at the await and caught below.
        /// </summary>
        private async void btnVoucherIn_ItemClick(object sender, TileItemEventArgs e)
        {
            // The try covers the load, the Voucher construction and ShowDialog. A failure at any
            // of these steps is logged the same way, and the tiles are re-enabled.
            try
            {
                // Disabled before the await, so a second click on any tile cannot run loadValues
                // while this load is still replacing rp and mainStok.
                tileControl1.Enabled = false;
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Properties.Stopped = false;

                // Runs on the thread pool so the marquee keeps animating while the repository
                // query runs.
                await Task.Run(() => loadValues(4));

                // After the await the code continues on the UI thread, because the WinForms
                // synchronization context was captured. That is why the Voucher form can be
                // created and bound here.
                Voucher vch = new Voucher();

                // The lookup lists come from SingleSharedComplex as they are, and none of them is
                // reloaded here. Only mainStok was refreshed by the await above.
                vch.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                vch.dEBITTYPESBindingSource.DataSource = SingleSharedComplex.debittyps;
                vch.tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                vch.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                vch.mAINSTOCKBindingSource.DataSource = mainStok;
                vch.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;

                // The progress bar is stopped before ShowDialog, because ShowDialog blocks until
                // the voucher form closes.
                marqueeProgressBarControl1.Visible = false;
                marqueeProgressBarControl1.Properties.Stopped = true;
                // Set after the binding sources and before ShowDialog. The twin handler
                // btnVoucherIn_ItemClick_1 differs only by using 20 here.
                vch.trcode = 21;
                vch.ShowDialog();
                // Tiles stay disabled for as long as the dialog is open.
                tileControl1.Enabled = true;
            }
            catch (Exception ex)
            {
                tileControl1.Enabled = true;
                Logger.AddLog(ex);
                // The log entry joins the message and the stack trace with a newline, then adds
                // the handler name, the literal "object" and this form's Name ("shortcutsTeam" as
                // set by the designer).
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnVoucherIn_ItemClick", "object", Name);
            }
        }

        /// <summary>
        /// Raised here and also relayed from Order and FastCardWorker, so one host handler serves
        /// all three.
        /// </summary>
        private void btnVoucherOut_ItemClick(object sender, TileItemEventArgs e)
        {
            // Raises Element4Click with null EventArgs, like every event raised in this file.
            Element4Click?.Invoke(this, null);
        }

        /// <summary>
        /// This handler has no await, so it blocks the UI thread until FastWorker closes. The
        /// marquee stays visible during that time because it is hidden only after ShowDialog
        /// returns.
        /// </summary>
        private void btnSafeIn_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                tileControl1.Enabled = false;
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Properties.Stopped = false;

                // Only the currency list is bound, and loadValues is not called, so no repository
                // query runs for this tile.
                FastWorker fsw = new FastWorker();
                fsw.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                // 0 is used for the Tahsilat tile and 1 for the Ödeme tile.
                fsw.trCodeFast = 0;
                fsw.ShowDialog();

                marqueeProgressBarControl1.Visible = false;
                marqueeProgressBarControl1.Properties.Stopped = true;
                tileControl1.Enabled = true;
            }
            catch (Exception ex)
            {
                tileControl1.Enabled = true;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSafeIn_ItemClick", "object", Name);
            }
        }

        private void btnSafeOut_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                tileControl1.Enabled = false;
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Properties.Stopped = false;

                FastWorker fsw = new FastWorker();
                fsw.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                // Code 1 marks the Ödeme (outgoing) direction; btnSafeIn uses 0 for Tahsilat.
                fsw.trCodeFast = 1;
                fsw.ShowDialog();

                marqueeProgressBarControl1.Visible = false;
                marqueeProgressBarControl1.Properties.Stopped = true;
                tileControl1.Enabled = true;
            }
            catch (Exception ex)
            {
                tileControl1.Enabled = true;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSafeOut_ItemClick", "object", Name);
            }
        }

        /// <summary>
        /// Same as btnSafeIn except that radioGroup1 is preset to 5. The bank tiles differ from the
        /// cash tiles only by that preset.
        /// </summary>
        private void btnBankIn_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                tileControl1.Enabled = false;
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Properties.Stopped = false;

                FastWorker fsw = new FastWorker();
                fsw.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                fsw.trCodeFast = 0;
                // Set before ShowDialog, because nothing can be passed to the form once the modal
                // loop starts.
                fsw.radioGroup1.EditValue = 5;
                fsw.ShowDialog();

                marqueeProgressBarControl1.Visible = false;
                marqueeProgressBarControl1.Properties.Stopped = true;
                tileControl1.Enabled = true;
            }
            catch (Exception ex)
            {
                tileControl1.Enabled = true;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnBankIn_ItemClick", "object", Name);
            }
        }

        /// <summary>
        /// Combines trCodeFast 1 (Ödeme) with radioGroup1 set to 5, making it the outgoing
        /// counterpart of btnBankIn_ItemClick.
        /// </summary>
        private void btnBankOut_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                tileControl1.Enabled = false;
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Properties.Stopped = false;

                FastWorker fsw = new FastWorker();
                fsw.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                fsw.trCodeFast = 1;
                fsw.radioGroup1.EditValue = 5;
                fsw.ShowDialog();

                marqueeProgressBarControl1.Visible = false;
                marqueeProgressBarControl1.Properties.Stopped = true;
                tileControl1.Enabled = true;
            }
            catch (Exception ex)
            {
                tileControl1.Enabled = true;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnBankOut_ItemClick", "object", Name);
            }
        }

        private void btnSafes_ItemClick(object sender, TileItemEventArgs e)
        {
            // The Kasalar bar item opens its view through the host's Element21Clicked handler.
            Element21Clicked?.Invoke(this, null);
        }

        private void btnBanks_ItemClick(object sender, TileItemEventArgs e)
        {
            // The Banka Hesapları bar item opens its view through the host's Element18Clicked
            // handler.
            Element18Clicked?.Invoke(this, null);
        }

        /// <summary>
        /// The tile is created with Enabled = false, so this handler is not reached from the UI.
        /// </summary>
        private void btnReminders_ItemClick(object sender, TileItemEventArgs e)
        {
            // rezerve — UI'da disabled
        }

        #endregion

        #region Siparisler

        /// <summary>
        /// Opens Order with trcode 18 after loading main stock. Tiles are re-enabled before the
        /// dialog opens, so other tiles stay clickable while it is open.
        /// </summary>
        private async void tileItem1_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                tileControl1.Enabled = false;
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Properties.Stopped = false;

                // Code 1 runs the same branch body as code 4: it reloads main stock and nothing
                // else.
                await Task.Run(() => loadValues(1));

                Order.Order vch = new Order.Order();

                // Relays the order form's events as this form's own, so the host does not need a
                // reference to the dialog.
                vch.Element4Click += (o, args) => { Element4Click?.Invoke(this, null); };
                // The lambdas capture this form, so the relayed events name shortcutsTeam as
                // sender instead of the Order form.
                vch.B2BSiparisClicked += (o, args) => { B2BSiparisClicked?.Invoke(this, null); };

                vch.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                vch.dEBITTYPESBindingSource.DataSource = SingleSharedComplex.debittyps;
                vch.tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                vch.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                vch.mAINSTOCKBindingSource.DataSource = mainStok;
                vch.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;

                marqueeProgressBarControl1.Visible = false;
                marqueeProgressBarControl1.Properties.Stopped = true;
                // Unlike the voucher and invoice handlers, the marquee and tiles are restored
                // before ShowDialog, not after it returns.
                tileControl1.Enabled = true;
               
                vch.trcode = 18;
                vch.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "tileItem1_ItemClick", "object", Name);
            }
        }

        /// <summary>
        /// Must run off the UI thread (it is called through Task.Run). Codes 1 and 4 load main
        /// stock; 5 loads main stock and the debit list; 6 loads cards. Codes 2, 3 and any other
        /// value load nothing and leave the fields as they were.
        /// </summary>
        private void loadValues(int fnc)
        {
            // Each load gets a new repository, so no data from an earlier query is reused.
            rp.Dispose();
            // The old repository is disposed before its replacement is created.
            // shortcuts_FormClosed disposes whatever instance this field holds at that moment.
            rp = new garleniaRepository();

            // Branches run their getters in sequence. For code 5, mainStok is assigned before
            // GetDEBIT_LIST runs. If that second call throws, mainStok already holds the new list
            // while debitlist keeps its earlier value, and the exception reaches the awaiting
            // handler.
            switch (fnc)
            {
                case 1:
                    mainStok = rp.GetMainStok();
                    break;

                case 2:
                    break;

                case 3:
                    break;

                case 4:
                    mainStok = rp.GetMainStok();
                    break;

                case 5:
                    mainStok = rp.GetMainStok();
                    debitlist = rp.GetDEBIT_LIST();
                    break;

                case 6:
                    cardList = rp.GetCards();
                    break;

                default:
                    break;
            }
        }

        #endregion

        #region Carili Islemler

        /// <summary>
        /// Raises Element64Clicked, leaving the view it opens to the host.
        /// </summary>
        private void tileItem2_ItemClick(object sender, TileItemEventArgs e)
        {
            Element64Clicked?.Invoke(this, null);
        }

        /// <summary>
        /// carilerClicked is raised here and also by tileItem8_ItemClick, so both tiles lead to the
        /// same host action.
        /// </summary>
        private void btnCariler_ItemClick(object sender, TileItemEventArgs e)
        {
            carilerClicked?.Invoke(this, null);
        }

        /// <summary>
        /// Raises folderDraftsClicked; the handler itself opens nothing.
        /// </summary>
        private void btnStoklar_ItemClick(object sender, TileItemEventArgs e)
        {
            folderDraftsClicked?.Invoke(this, null);
        }

        #endregion

        #region Others

        /// <summary>
        /// USERTYPE 3 hides the whole invoice group. If no user is set, the null-conditional makes
        /// the comparison false and the group stays visible. Any exception here is swallowed so the
        /// form still opens.
        /// </summary>
        private void shortcuts_Load(object sender, EventArgs e)
        {
            try
            {
                if (SingleSharedComplex.usrr?.USERTYPE == 3)
                {
                    // Only the group's visibility changes. The tiles keep their handlers, and
                    // loadValues is not affected.
                    grupFatura.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as btnVoucherIn_ItemClick but with trcode 20.
        /// </summary>
        private async void btnVoucherIn_ItemClick_1(object sender, TileItemEventArgs e)
        {
            try
            {
                tileControl1.Enabled = false;
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Properties.Stopped = false;

                // Loads main stock with code 4, exactly as btnVoucherIn_ItemClick does.
                await Task.Run(() => loadValues(4));

                Voucher vch = new Voucher();
                vch.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                vch.dEBITTYPESBindingSource.DataSource = SingleSharedComplex.debittyps;
                vch.tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                vch.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                vch.mAINSTOCKBindingSource.DataSource = mainStok;
                vch.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;

                marqueeProgressBarControl1.Visible = false;
                marqueeProgressBarControl1.Properties.Stopped = true;
                // trcode 20 is the only value that separates this handler from
                // btnVoucherIn_ItemClick, which uses 21.
                vch.trcode = 20;
                vch.ShowDialog();
                tileControl1.Enabled = true;
            }
            catch (Exception ex)
            {
                tileControl1.Enabled = true;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnVoucherIn_ItemClick", "object", Name);
            }
        }

        private void btnVouchersIn_ItemClick(object sender, TileItemEventArgs e)
        {
            Element42Clicked?.Invoke(this, null);
        }

        private void tileItem5_ItemClick(object sender, TileItemEventArgs e)
        {
            Element22Clicked?.Invoke(this, null);
        }

        private void tileItem6_ItemClick(object sender, TileItemEventArgs e)
        {
            Element30Clicked?.Invoke(this, null);
        }

        /// <summary>
        /// Sales invoice tile (trcode 31); btnInvoiceIn_ItemClick uses 30 for purchases. Both load
        /// main stock through code 4.
        /// </summary>
        private async void btnInvoiceOut_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                tileControl1.Enabled = false;
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Properties.Stopped = false;

                await Task.Run(() => loadValues(4));

                // Invoice takes the same six binding sources as Voucher, filled from the same
                // lists.
                Invoice vch = new Invoice();
                vch.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                vch.dEBITTYPESBindingSource.DataSource = SingleSharedComplex.debittyps;
                vch.tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                vch.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                vch.mAINSTOCKBindingSource.DataSource = mainStok;
                vch.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;

                marqueeProgressBarControl1.Visible = false;
                marqueeProgressBarControl1.Properties.Stopped = true;
                // 31 selects the sales invoice; the purchase handler below sets 30 on an otherwise
                // identical path.
                vch.trcode = 31;
                vch.ShowDialog();
                tileControl1.Enabled = true;
            }
            catch (Exception ex)
            {
                tileControl1.Enabled = true;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnVoucherIn_ItemClick", "object", Name);
            }
        }

        private void btnInvoicesOut_ItemClick(object sender, TileItemEventArgs e)
        {
            Element15Clicked?.Invoke(this, null);
        }

        /// <summary>
        /// Element4Click is raised only when BarcodeToVoucher closes with OK. Cancel or close
        /// raises nothing.
        /// </summary>
        private void btnBarkod_ItemClick(object sender, TileItemEventArgs e)
        {
            // There is no try/catch here, so an exception from BarcodeToVoucher or its ShowDialog
            // leaves this handler unlogged. The tiles are not disabled while this dialog is open.
            var vch = new BarcodeToVoucher();
            vch.ShowDialog();
            // DialogResult is read after ShowDialog returns, and the form's state is still
            // readable at that point.
            if (vch.DialogResult == DialogResult.OK)
            {
                Element4Click?.Invoke(this, null);
            }
        }

        private void tileBarItem4_ItemClick(object sender, TileItemEventArgs e)
        {
            cariharClicked?.Invoke(this, null);
        }

        private async void btnInvoiceIn_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                tileControl1.Enabled = false;
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Properties.Stopped = false;

                await Task.Run(() => loadValues(4));

                Invoice vch = new Invoice();
                vch.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                vch.dEBITTYPESBindingSource.DataSource = SingleSharedComplex.debittyps;
                vch.tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                vch.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                vch.mAINSTOCKBindingSource.DataSource = mainStok;
                vch.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;

                marqueeProgressBarControl1.Visible = false;
                marqueeProgressBarControl1.Properties.Stopped = true;
                // 30 selects the purchase invoice; btnInvoiceOut_ItemClick uses 31.
                vch.trcode = 30;
                vch.ShowDialog();
                tileControl1.Enabled = true;
            }
            catch (Exception ex)
            {
                tileControl1.Enabled = true;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnVoucherIn_ItemClick", "object", Name);
            }
        }

        private void btnInvoicesIn_ItemClick(object sender, TileItemEventArgs e)
        {
            Element5Clicked?.Invoke(this, null);
        }

        /// <summary>
        /// Any exception from disposal is swallowed so closing the form cannot fail.
        /// </summary>
        private void shortcuts_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // If no load ran, this disposes the repository created by the field initializer.
                // Otherwise it disposes the last one made by loadValues.
                rp?.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Failure to start the browser is ignored.
        /// </summary>
        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.garlenia.example");
            }
            catch (Exception)
            {
            }
        }

        private void tileItem7_ItemClick(object sender, TileItemEventArgs e)
        {
            Element1Clicked?.Invoke(this, null);
        }

        private void tileItem8_ItemClick(object sender, TileItemEventArgs e)
        {
            carilerClicked?.Invoke(this, null);
        }

        /// <summary>
        /// Member certificate. The report is built only after a card is chosen with OK. The one
        /// selected card is wrapped in a single-item list because the report and its binding source
        /// both take a list.
        /// </summary>
        private void tileItem1_ItemClick_1(object sender, TileItemEventArgs e)
        {
            try
            {
                // The card picker is modal. Its crd property is read only when it closes with OK.
                var form = new RalreMex.Forms.Common.ServerSide.carilerServer();
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    // If crd is null, the list still holds one entry, and that entry is null.
                    List<CARDS> l = new List<CARDS> { form.crd };
                    UyeBelgesi u = new UyeBelgesi { DataSource = l };
                    u.cARDSBindingSource.DataSource = l;

                    raporTasarim r = new raporTasarim();
                    // raporType is a plain string key. The values used in this file are uyeBelge,
                    // UyeSpecialCodes and Uyeler.
                    r.raporType = "uyeBelge";
                    r.rapor = u;
                    // The tiles and marquee are not touched in this handler, so other tiles stay
                    // clickable while the report preview is open.
                    r.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "buttonEdit1_ButtonClick", "object", Name);
            }
        }

        /// <summary>
        /// Loads with code 5 (main stock and debit list) and hands both lists to FastCardWorker.
        /// Its Element4Click and B2BSiparisClicked are relayed as this form's events.
        /// </summary>
        private async void tileItem9_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                tileControl1.Enabled = false;
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Properties.Stopped = false;

                // Code 5 fills both mainStok and debitlist before FastCardWorker is created.
                await Task.Run(() => loadValues(5));

                FastCardWorker vch = new FastCardWorker();
                tileControl1.Enabled = false;
                vch.Element4Click += (o, args) => { Element4Click?.Invoke(this, null); };
                vch.B2BSiparisClicked += (o, args) => { B2BSiparisClicked?.Invoke(this, null); };

                // The form receives this form's list references, so it works on the same list
                // objects that were just loaded.
                vch.debitlist = debitlist;
                vch.mainStok = mainStok;

                marqueeProgressBarControl1.Visible = false;
                marqueeProgressBarControl1.Properties.Stopped = true;
                // Tiles stay disabled until FastCardWorker closes, and then they are re-enabled.
                vch.ShowDialog();
                tileControl1.Enabled = true;
            }
            catch (Exception ex)
            {
                tileControl1.Enabled = true;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnFastCari_ItemClick", "object", Name);
            }
        }

        /// <summary>
        /// Loads with code 6, so the report always binds to a freshly read card list. The same list
        /// is set as both the report DataSource and its binding source.
        /// </summary>
        private async void btnKanGrubu_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                tileControl1.Enabled = false;
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Properties.Stopped = false;

                // Code 6 replaces cardList with a fresh read. Main stock and the debit list are
                // left as they were.
                await Task.Run(() => loadValues(6));

                marqueeProgressBarControl1.Visible = false;
                marqueeProgressBarControl1.Properties.Stopped = true;

                // The report's DataSource and its cARDSBindingSource get the same list instance.
                UyeSpecialCodes kc = new UyeSpecialCodes { DataSource = cardList };
                kc.cARDSBindingSource.DataSource = cardList;

                raporTasarim rt = new raporTasarim();
                rt.raporType = "UyeSpecialCodes";
                rt.rapor = kc;
                rt.ShowDialog();

                // Reached only after the report preview is closed, so the tiles stay locked while
                // it is open.
                tileControl1.Enabled = true;
            }
            catch (Exception ex)
            {
                tileControl1.Enabled = true;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnVoucherIn_ItemClick", "object", Name);
            }
        }

        /// <summary>
        /// Same flow as btnKanGrubu_ItemClick, with the Uyeler report.
        /// </summary>
        private async void btnUyeler_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                tileControl1.Enabled = false;
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Properties.Stopped = false;

                await Task.Run(() => loadValues(6));

                marqueeProgressBarControl1.Visible = false;
                marqueeProgressBarControl1.Properties.Stopped = true;

                Uyeler kc = new Uyeler { DataSource = cardList };
                kc.cARDSBindingSource.DataSource = cardList;

                raporTasarim rt = new raporTasarim();
                rt.raporType = "Uyeler";
                rt.rapor = kc;
                rt.ShowDialog();

                tileControl1.Enabled = true;
            }
            catch (Exception ex)
            {
                tileControl1.Enabled = true;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnVoucherIn_ItemClick", "object", Name);
            }
        }

        /// <summary>
        /// The payment plans list opens as a non-modal sibling under this form's MdiParent. Show returns at
        /// once, so the tiles are disabled only briefly. If this form has no MdiParent, the new
        /// form opens top-level.
        /// </summary>
        private void tileItem10_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                tileControl1.Enabled = false;
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Properties.Stopped = false;

                // PayPlans gets no data from this form; nothing is loaded before it opens.
                PayPlans op = new PayPlans();
                // Copying MdiParent is what makes the new form a sibling in the same MDI
                // container.
                op.MdiParent = MdiParent;
                op.Show();

                marqueeProgressBarControl1.Visible = false;
                marqueeProgressBarControl1.Properties.Stopped = true;
                tileControl1.Enabled = true;
            }
            catch (Exception ex)
            {
                tileControl1.Enabled = true;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnVoucherIn_ItemClick", "object", Name);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Browsable with a category, so the event appears under Action in the designer's property
        /// grid.
        /// </summary>
        [Browsable(true), DescriptionAttribute("Invoked When Element4Click"), CategoryAttribute("Action")]
        public event EventHandler Element4Click;

        /// <summary>
        /// Raised by the Cari Hesap Hareketi bar item (tileBarItem4).
        /// </summary>
        public event EventHandler cariharClicked;
        /// <summary>
        /// Raised by both btnCariler_ItemClick and tileItem8_ItemClick (Üye Listesi).
        /// </summary>
        public event EventHandler carilerClicked;
        /// <summary>
        /// Raised by btnStoklar_ItemClick.
        /// </summary>
        public event EventHandler folderDraftsClicked;

        #endregion

        /// <summary>
        /// Releases only the designer components. rp is disposed in shortcuts_FormClosed instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran. The null check lets
            // Dispose still reach base.Dispose in that case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the tile elements, groups and bars. Images are loaded from the form's resources
        /// by key, and each tile is wired to its handler here. Layout: the tab strip sits at the
        /// top, tileControl1 starts at y 71 and fills the middle, and tileBar1 is docked at the
        /// bottom. The marquee and picture are added first so they sit above the tiles. Load runs
        /// shortcuts_Load, and FormClosed runs shortcuts_FormClosed.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            TileItemElement tileItemElement1 = new TileItemElement();
            TileItemElement tileItemElement2 = new TileItemElement();
            TileItemElement tileItemElement3 = new TileItemElement();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(shortcutsTeam));
            TileItemElement tileItemElement4 = new TileItemElement();
            TileItemElement tileItemElement5 = new TileItemElement();
            TileItemElement tileItemElement6 = new TileItemElement();
            TileItemElement tileItemElement7 = new TileItemElement();
            TileItemElement tileItemElement8 = new TileItemElement();
            TileItemElement tileItemElement9 = new TileItemElement();
            TileItemElement tileItemElement10 = new TileItemElement();
            TileItemElement tileItemElement11 = new TileItemElement();
            TileItemElement tileItemElement12 = new TileItemElement();
            TileItemElement tileItemElement13 = new TileItemElement();
            TileItemElement tileItemElement14 = new TileItemElement();
            TileItemElement tileItemElement15 = new TileItemElement();
            TileItemElement tileItemElement16 = new TileItemElement();
            TileItemElement tileItemElement17 = new TileItemElement();
            TileItemElement tileItemElement18 = new TileItemElement();
            TileItemElement tileItemElement19 = new TileItemElement();
            TileItemElement tileItemElement20 = new TileItemElement();
            TileItemElement tileItemElement21 = new TileItemElement();
            tileItem3 = new TileItem();
            tileItem4 = new TileItem();
            tileItem6 = new TileItem();
            tileGroup3 = new TileGroup();
            btnSafeIn = new TileItem();
            btnSafeOut = new TileItem();
            tileItem5 = new TileItem();
            tileGroup2 = new TileGroup();
            tileItem8 = new TileItem();
            tileItem7 = new TileItem();
            tileItem9 = new TileItem();
            tileControl1 = new TileControl();
            tileGroup5 = new TileGroup();
            tileItem10 = new TileItem();
            tileItem1 = new TileItem();
            btnKanGrubu = new TileItem();
            btnUyeler = new TileItem();
            grupFatura = new TileGroup();
            btnInvoiceOut = new TileItem();
            btnInvoicesOut = new TileItem();
            btnInvoiceIn = new TileItem();
            btnInvoicesIn = new TileItem();
            tileBar1 = new TileBar();
            tileBarGroup2 = new TileBarGroup();
            btnSafes = new TileBarItem();
            btnBanks = new TileBarItem();
            tileBarItem4 = new TileBarItem();
            btnReminders = new TileBarItem();
            marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            behaviorManager1 = new BehaviorManager(components);
            pictureEdit1 = new PictureEdit();
            tabFormControl1 = new TabFormControl();
            tabFormContentContainer1 = new TabFormContentContainer();
            tabFormPage1 = new TabFormPage();
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            ((ISupportInitialize)behaviorManager1).BeginInit();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)tabFormControl1).BeginInit();
            SuspendLayout();
            // tileItem3
            tileItemElement1.Text = "tileItem1";
            tileItem3.Elements.Add(tileItemElement1);
            tileItem3.Id = 3;
            tileItem3.ItemSize = TileItemSize.Medium;
            tileItem3.Name = "tileItem3";
            // tileItem4
            tileItemElement2.Text = "tileItem1";
            tileItem4.Elements.Add(tileItemElement2);
            tileItem4.Id = 3;
            tileItem4.ItemSize = TileItemSize.Medium;
            tileItem4.Name = "tileItem4";
            // tileItem6
            tileItemElement3.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage");
            tileItemElement3.Text = "Banka Fişleri";
            tileItem6.Elements.Add(tileItemElement3);
            tileItem6.Id = 20;
            tileItem6.ItemSize = TileItemSize.Medium;
            tileItem6.Name = "tileItem6";
            tileItem6.ItemClick += new TileItemClickEventHandler(tileItem6_ItemClick);
            // tileGroup3
            tileGroup3.Items.Add(btnSafeIn);
            tileGroup3.Items.Add(btnSafeOut);
            tileGroup3.Items.Add(tileItem5);
            tileGroup3.Items.Add(tileItem6);
            tileGroup3.Name = "tileGroup3";
            tileGroup3.Text = "Ödeme / Tahsilat";
            // btnSafeIn
            tileItemElement4.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage1");
            tileItemElement4.Text = "Tahsilat";
            btnSafeIn.Elements.Add(tileItemElement4);
            btnSafeIn.Id = 5;
            btnSafeIn.ItemSize = TileItemSize.Medium;
            btnSafeIn.Name = "btnSafeIn";
            btnSafeIn.ItemClick += new TileItemClickEventHandler(btnSafeIn_ItemClick);
            // btnSafeOut
            tileItemElement5.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage2");
            tileItemElement5.Text = "Ödeme";
            btnSafeOut.Elements.Add(tileItemElement5);
            btnSafeOut.Id = 6;
            btnSafeOut.ItemSize = TileItemSize.Medium;
            btnSafeOut.Name = "btnSafeOut";
            btnSafeOut.ItemClick += new TileItemClickEventHandler(btnSafeOut_ItemClick);
            // tileItem5
            tileItemElement6.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage3");
            tileItemElement6.Text = "Kasa Fişleri";
            tileItem5.Elements.Add(tileItemElement6);
            tileItem5.Id = 19;
            tileItem5.ItemSize = TileItemSize.Medium;
            tileItem5.Name = "tileItem5";
            tileItem5.ItemClick += new TileItemClickEventHandler(tileItem5_ItemClick);
            // tileGroup2
            tileGroup2.Items.Add(tileItem8);
            tileGroup2.Items.Add(tileItem7);
            tileGroup2.Items.Add(tileItem9);
            tileGroup2.Name = "tileGroup2";
            tileGroup2.Text = "Üyeler";
            // tileItem8
            tileItemElement7.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage4");
            tileItemElement7.Text = "Üye Listesi";
            tileItem8.Elements.Add(tileItemElement7);
            tileItem8.Id = 31;
            tileItem8.ItemSize = TileItemSize.Wide;
            tileItem8.Name = "tileItem8";
            tileItem8.ItemClick += new TileItemClickEventHandler(tileItem8_ItemClick);
            // tileItem7
            tileItemElement8.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage5");
            tileItemElement8.Text = "Firma / Mağazalar";
            tileItem7.Elements.Add(tileItemElement8);
            tileItem7.Id = 30;
            tileItem7.ItemSize = TileItemSize.Medium;
            tileItem7.Name = "tileItem7";
            tileItem7.ItemClick += new TileItemClickEventHandler(tileItem7_ItemClick);
            // tileItem9
            tileItemElement9.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage6");
            tileItemElement9.Text = "Hızlı İşlem";
            tileItem9.Elements.Add(tileItemElement9);
            tileItem9.Id = 32;
            tileItem9.ItemSize = TileItemSize.Medium;
            tileItem9.Name = "tileItem9";
            tileItem9.ItemClick += new TileItemClickEventHandler(tileItem9_ItemClick);
            // tileControl1
            tileControl1.AllowDrag = false;
            tileControl1.AllowDragTilesBetweenGroups = false;
            tileControl1.AllowGroupHighlighting = true;
            tileControl1.AppearanceGroupText.Font = new Font("Segoe UI Black", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            tileControl1.AppearanceGroupText.ForeColor = Color.DimGray;
            tileControl1.AppearanceGroupText.Options.UseFont = true;
            tileControl1.AppearanceGroupText.Options.UseForeColor = true;
            tileControl1.AppearanceItem.Normal.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            tileControl1.AppearanceItem.Normal.Options.UseFont = true;
            tileControl1.BackColor = Color.Gainsboro;
            tileControl1.BackgroundImageLayout = ImageLayout.Center;
            tileControl1.ColumnCount = 2;
            tileControl1.Dock = DockStyle.Fill;
            tileControl1.Groups.Add(tileGroup2);
            tileControl1.Groups.Add(tileGroup5);
            tileControl1.Groups.Add(tileGroup3);
            tileControl1.Groups.Add(grupFatura);
            tileControl1.IndentBetweenGroups = 30;
            tileControl1.IndentBetweenItems = 5;
            tileControl1.ItemContentAnimation = TileItemContentAnimationType.SegmentedFade;
            tileControl1.ItemSize = 100;
            tileControl1.Location = new Point(0, 71);
            tileControl1.MaxId = 38;
            tileControl1.Name = "tileControl1";
            tileControl1.ScrollMode = TileControlScrollMode.ScrollButtons;
            tileControl1.ShowGroupText = true;
            tileControl1.ShowText = true;
            tileControl1.Size = new Size(1098, 442);
            tileControl1.TabIndex = 0;
            tileControl1.Text = "Kısayollar";
            // tileGroup5
            tileGroup5.Items.Add(tileItem10);
            tileGroup5.Items.Add(tileItem1);
            tileGroup5.Items.Add(btnKanGrubu);
            tileGroup5.Items.Add(btnUyeler);
            tileGroup5.Name = "tileGroup5";
            tileGroup5.Text = "Aidat - Belge İşelemleri";
            // tileItem10
            tileItemElement10.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage7");
            tileItemElement10.Text = "Aidat İşlemleri";
            tileItem10.Elements.Add(tileItemElement10);
            tileItem10.Id = 35;
            tileItem10.ItemSize = TileItemSize.Wide;
            tileItem10.Name = "tileItem10";
            tileItem10.ItemClick += new TileItemClickEventHandler(tileItem10_ItemClick);
            // tileItem1
            tileItemElement11.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage8");
            tileItemElement11.Text = "Belgeler";
            tileItem1.Elements.Add(tileItemElement11);
            tileItem1.Id = 33;
            tileItem1.ItemSize = TileItemSize.Wide;
            tileItem1.Name = "tileItem1";
            tileItem1.ItemClick += new TileItemClickEventHandler(tileItem1_ItemClick_1);
            // btnKanGrubu
            tileItemElement12.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage9");
            tileItemElement12.Text = "KAN Grubu Belgesi";
            btnKanGrubu.Elements.Add(tileItemElement12);
            btnKanGrubu.Id = 36;
            btnKanGrubu.ItemSize = TileItemSize.Medium;
            btnKanGrubu.Name = "btnKanGrubu";
            btnKanGrubu.ItemClick += new TileItemClickEventHandler(btnKanGrubu_ItemClick);
            // btnUyeler
            tileItemElement13.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage10");
            tileItemElement13.Text = "Üye Raporu";
            btnUyeler.Elements.Add(tileItemElement13);
            btnUyeler.Id = 37;
            btnUyeler.ItemSize = TileItemSize.Medium;
            btnUyeler.Name = "btnUyeler";
            btnUyeler.ItemClick += new TileItemClickEventHandler(btnUyeler_ItemClick);
            // grupFatura
            grupFatura.Items.Add(btnInvoiceOut);
            grupFatura.Items.Add(btnInvoicesOut);
            grupFatura.Items.Add(btnInvoiceIn);
            grupFatura.Items.Add(btnInvoicesIn);
            grupFatura.Name = "grupFatura";
            grupFatura.Text = "Faturalar";
            // btnInvoiceOut
            tileItemElement14.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage11");
            tileItemElement14.Text = "Satış Faturası";
            btnInvoiceOut.Elements.Add(tileItemElement14);
            btnInvoiceOut.Id = 21;
            btnInvoiceOut.ItemSize = TileItemSize.Medium;
            btnInvoiceOut.Name = "btnInvoiceOut";
            btnInvoiceOut.ItemClick += new TileItemClickEventHandler(btnInvoiceOut_ItemClick);
            // btnInvoicesOut
            tileItemElement15.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage12");
            tileItemElement15.Text = "Satış Faturaları";
            btnInvoicesOut.Elements.Add(tileItemElement15);
            btnInvoicesOut.Id = 22;
            btnInvoicesOut.ItemSize = TileItemSize.Medium;
            btnInvoicesOut.Name = "btnInvoicesOut";
            btnInvoicesOut.ItemClick += new TileItemClickEventHandler(btnInvoicesOut_ItemClick);
            // btnInvoiceIn
            tileItemElement16.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage13");
            tileItemElement16.Text = "Alım Faturası";
            btnInvoiceIn.Elements.Add(tileItemElement16);
            btnInvoiceIn.Id = 26;
            btnInvoiceIn.ItemSize = TileItemSize.Medium;
            btnInvoiceIn.Name = "btnInvoiceIn";
            btnInvoiceIn.ItemClick += new TileItemClickEventHandler(btnInvoiceIn_ItemClick);
            // btnInvoicesIn
            tileItemElement17.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage14");
            tileItemElement17.Text = "Alım Faturaları";
            btnInvoicesIn.Elements.Add(tileItemElement17);
            btnInvoicesIn.Id = 27;
            btnInvoicesIn.ItemSize = TileItemSize.Medium;
            btnInvoicesIn.Name = "btnInvoicesIn";
            btnInvoicesIn.ItemClick += new TileItemClickEventHandler(btnInvoicesIn_ItemClick);
            // tileBar1
            tileBar1.AllowDragTilesBetweenGroups = false;
            tileBar1.Dock = DockStyle.Bottom;
            tileBar1.DropDownOptions.BeakColor = Color.Empty;
            tileBar1.Groups.Add(tileBarGroup2);
            tileBar1.Location = new Point(0, 513);
            tileBar1.MaxId = 10;
            tileBar1.Name = "tileBar1";
            tileBar1.ScrollMode = TileControlScrollMode.ScrollButtons;
            tileBar1.Size = new Size(1098, 101);
            tileBar1.TabIndex = 2;
            tileBar1.Text = "tileBar1";
            // tileBarGroup2
            tileBarGroup2.Items.Add(btnSafes);
            tileBarGroup2.Items.Add(btnBanks);
            tileBarGroup2.Items.Add(tileBarItem4);
            tileBarGroup2.Items.Add(btnReminders);
            tileBarGroup2.Name = "tileBarGroup2";
            // btnSafes
            btnSafes.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement18.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage15");
            tileItemElement18.Text = "Kasalar";
            btnSafes.Elements.Add(tileItemElement18);
            btnSafes.Id = 3;
            btnSafes.ItemSize = TileBarItemSize.Wide;
            btnSafes.Name = "btnSafes";
            btnSafes.ItemClick += new TileItemClickEventHandler(btnSafes_ItemClick);
            // btnBanks
            btnBanks.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement19.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage16");
            tileItemElement19.Text = "Banka Hesapları";
            btnBanks.Elements.Add(tileItemElement19);
            btnBanks.Id = 4;
            btnBanks.ItemSize = TileBarItemSize.Wide;
            btnBanks.Name = "btnBanks";
            btnBanks.ItemClick += new TileItemClickEventHandler(btnBanks_ItemClick);
            // tileBarItem4
            tileBarItem4.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement20.ImageOptions.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage17");
            tileItemElement20.Text = "Cari Hesap Hareketi";
            tileBarItem4.Elements.Add(tileItemElement20);
            tileBarItem4.Id = 9;
            tileBarItem4.ItemSize = TileBarItemSize.Wide;
            tileBarItem4.Name = "tileBarItem4";
            tileBarItem4.ItemClick += new TileItemClickEventHandler(tileBarItem4_ItemClick);
            // btnReminders
            btnReminders.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement21.Text = "Hatırlatmalar";
            btnReminders.Elements.Add(tileItemElement21);
            btnReminders.Enabled = false;
            btnReminders.Id = 6;
            btnReminders.ItemSize = TileBarItemSize.Wide;
            btnReminders.Name = "btnReminders";
            btnReminders.ItemClick += new TileItemClickEventHandler(btnReminders_ItemClick);
            // marqueeProgressBarControl1
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new Point(396, 26);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 30;
            marqueeProgressBarControl1.Size = new Size(272, 47);
            marqueeProgressBarControl1.TabIndex = 5;
            marqueeProgressBarControl1.Visible = false;
            // pictureEdit1
            pictureEdit1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureEdit1.Location = new Point(0, 0);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Size = new Size(100, 96);
            pictureEdit1.TabIndex = 6;
            // tabFormControl1
            tabFormControl1.Location = new Point(0, 0);
            tabFormControl1.Name = "tabFormControl1";
            tabFormControl1.Pages.Add(tabFormPage1);
            tabFormControl1.SelectedPage = tabFormPage1;
            tabFormControl1.Size = new Size(1098, 71);
            tabFormControl1.TabForm = this;
            tabFormControl1.TabIndex = 7;
            tabFormControl1.TabStop = false;
            // tabFormContentContainer1
            tabFormContentContainer1.Dock = DockStyle.Fill;
            tabFormContentContainer1.Location = new Point(0, 71);
            tabFormContentContainer1.Name = "tabFormContentContainer1";
            tabFormContentContainer1.Size = new Size(1098, 543);
            tabFormContentContainer1.TabIndex = 8;
            // tabFormPage1
            tabFormPage1.ContentContainer = tabFormContentContainer1;
            tabFormPage1.Name = "tabFormPage1";
            tabFormPage1.Text = "Page 0";
            // shortcutsTeam
            ClientSize = new Size(1098, 614);
            Controls.Add(marqueeProgressBarControl1);
            Controls.Add(pictureEdit1);
            Controls.Add(tileControl1);
            Controls.Add(tileBar1);
            Controls.Add(tabFormContentContainer1);
            Controls.Add(tabFormControl1);
            IconOptions.ShowIcon = false;
            Name = "shortcutsTeam";
            TabFormControl = tabFormControl1;
            Text = "-";
            FormClosed += new FormClosedEventHandler(shortcuts_FormClosed);
            Load += new EventHandler(shortcuts_Load);
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ((ISupportInitialize)behaviorManager1).EndInit();
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((ISupportInitialize)tabFormControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
