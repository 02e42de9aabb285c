/*
 * Runs the main window's life cycle and its menus. On load, and on refresh, a background worker
 * reads branches, tax totals and exchange rates, then hands over to LoaderLocal on the UI thread.
 * A dataflow loop fetches rates each minute, a timer shows them, and closing cancels the loop and
 * ends the program. Every menu handler keeps its screen in one field: an open screen is brought to
 * the front, otherwise a new one becomes an MDI child of this window. Some screens are also given
 * a transaction code, or events that let them open other screens through these same handlers.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Local;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Common;
using RalreMex.Forms.Common.Receipt;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using System.Windows.Forms;

namespace RalreMex
{
    /// <summary>
    /// The main window's start, timers and closing, and the menu handlers InitializeComponent
    /// wires: each opens the screen its field names, or brings the open one to the front.
    /// </summary>
    public partial class MainPage : RibbonForm
    {
        /// <summary>
        /// The report design screen, set up only by accordionControlTasarim_Click, which opens it
        /// with the invoice design.
        /// </summary>
        raporTasarim rTasarim;

        #region Load

        private void MainPage_Load(object sender, EventArgs e)
        {
            // The reads run on the worker's thread, so the window can paint the progress panel in
            // the meantime.
            progressPanel1.Visible = true;
            backgroundWorkerLoad.RunWorkerAsync();
        }

        /// <summary>The data LoaderLocal expects, read off the UI thread: branches, tax totals, rates.</summary>
        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // One repository serves all four reads and is disposed when they finish or one of them
            // throws; an exception reaches the completion handler as e.Error.
            using (var repository = new garleniaRepository())
            {
                // These fields are written on the worker thread and read after completion, which
                // runs on the UI thread because the worker was started from it.
                bracnhes = repository.GetBRANCH();
                totaltxye = repository.GetTaxTotalYear();
                totaltxmo = repository.GetTaxTotalMonth();
                // The rates go into the shared static holder, not into a field of this window.
                SingleSharedComplex.rates = repository.GetExRate();
            }
        }

        private async void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error is only logged: LoaderLocal still runs, with the fields the worker managed
            // to set holding new values and the rest keeping their old ones.
            if (e.Error != null)
                Logger.AddLog(e.Error);
            await LoaderLocal();
        }

        private void btnYenile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so a click
            // during a load is ignored.
            if (backgroundWorkerLoad.IsBusy) return;
            progressPanel1.Visible = true;
            backgroundWorkerLoad.RunWorkerAsync();
        }

        /// <summary>The branch chosen on the status bar shows its VAT totals (0: all branches).</summary>
        private void lookDepo_EditValueChanged(object sender, EventArgs e)
        {
            // A null or non-integer EditValue gives 0, which selects every branch.
            int branch = lookDepo.EditValue as int? ?? 0;
            // Example: rows (branch 1, 100), (branch 2, 50) and (branch 2, null) give 150 for
            // branch 0 and 50 for branch 2, because a null tax counts as 0. A null list leaves the
            // editor null rather than 0.
            btnYearKDV.EditValue = totaltxye?.Where(x => branch == 0 || x.BRANCHID == branch).Sum(x => x.ToltalTax ?? 0);
            barKDVGuncel.EditValue = totaltxmo?.Where(x => branch == 0 || x.BRANCHID == branch).Sum(x => x.ToltalTax ?? 0);
        }

        /// <summary>
        /// Reads the central bank's rates in the background, once a minute until the window
        /// closes (GetMBCurrency itself fetches at most once a day).
        /// </summary>
        private void RepeatingUpdate()
        {
            // Each call makes a fresh token source, and the closing handler cancels whichever one
            // the field holds last.
            rateUpdateToken = new();
            // The token is copied out, so this loop keeps its own token even if the field is later
            // replaced.
            var token = rateUpdateToken.Token;
            // The block is declared first and assigned afterwards because the lambda posts to its
            // own block, and C# does not let a local be read inside its own initializer.
            ActionBlock<DateTimeOffset> block = null;
            // Each message runs one fetch, waits a minute and then posts the next message. The
            // loop is therefore a chain of single posts, processed one at a time.
            block = new ActionBlock<DateTimeOffset>(async now =>
            {
                // KURMODEL falls back to 0 while config is not yet loaded.
                GetMBCurrency.ExRateUSD(SingleSharedComplex.config?.KURMODEL ?? 0);
                // Cancelling the token ends the delay early with an exception, so the next post is
                // never made and the chain stops.
                await Task.Delay(TimeSpan.FromMinutes(1), token);
                block.Post(DateTimeOffset.Now);
            }, new ExecutionDataflowBlockOptions { CancellationToken = token });
            rateUpdateBlock = block;
            // The first post starts the chain at once instead of after a minute.
            rateUpdateBlock.Post(DateTimeOffset.Now);
        }

        private void timerSaat_Tick(object sender, EventArgs e)
        {
            // The date is day.month.year and the time uses a 24-hour clock, both read again on
            // every tick.
            lblTarih.Caption = DateTime.Now.ToString("dd.MM.yyyy");
            lblSaat.Caption = DateTime.Now.ToString("HH:mm:ss");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>The rates RepeatingUpdate keeps, on the status bar.</summary>
        private void timerLoader_Tick(object sender, EventArgs e)
        {
            // Five decimals: a rate of 32.5 shows as 32.50000.
            lblUSD.Caption = SingleSharedPrimal.usdSatis.ToString("0.00000");
            // The fixed text shows while usdTuple is null. Otherwise the caption is Item2 of
            // usdTupleReal to five decimals, or empty if usdTupleReal is null.
            lblMerkez.Caption = GetMBCurrency.usdTuple == null ? "MB HATALI KUR" : GetMBCurrency.usdTupleReal?.Item2.ToString("0.00000");
        }

        /// <summary>The hidden start form owns the message loop: closing the main window ends the program.</summary>
        private void MainPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The ?. covers the case where no rate loop was ever started.
            rateUpdateToken?.Cancel();
            // Application.Exit closes every open form, which raises this event again with
            // ApplicationExitCall; skipping Exit on that pass keeps it from being called twice.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {
        }

        private void accordionControlElement9_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Stock documents

        /// <summary>
        /// Other screens opened here get this handler on their own events, so they can open the
        /// sales dispatch list too.
        /// </summary>
        public void accordionControlElement4_Click(object sender, EventArgs e)
        {
            // The lambda stores the new form in vrsSatis, because OpenVouchers gets only the
            // field's value and cannot assign the field itself.
            OpenVouchers(vrsSatis, (int)TRCODEENM.SATIS_IRSALIYESI, x => vrsSatis = x);
        }

        public void accordionControlElement5_Click(object sender, EventArgs e)
        {
            // Purchase invoices use the same Vouchers type as the dispatch list, told apart by the
            // transaction code.
            OpenVouchers(ftrAlis, (int)TRCODEENM.ALIM_FATURASI, x => ftrAlis = x);
        }

        public void accordionControlElement15_Click(object sender, EventArgs e)
        {
            // Sales invoices get a third, separate instance, so all three lists can be open at
            // once.
            OpenVouchers(ftrSatis, (int)TRCODEENM.SATIS_FATURASI, x => ftrSatis = x);
        }

        /// <summary>The pattern of accordionControlElement42_Click, for the other document lists.</summary>
        private void OpenVouchers(Vouchers open, int trcode, Action<Vouchers> keep)
        {
            // Created is false before the form is shown and again once its window has been
            // destroyed, so a closed screen is replaced by a new instance instead of being reused.
            if (open != null && open.Created)
            {
                open.BringToFront();
                // An open list is also reloaded here, unlike the plain handlers below, which only
                // bring their screen to the front.
                open.btnYenile_ItemClick(null, null);
            }
            else
            {
                var v = new Vouchers();
                // The transaction code is set before Show, which is when the form loads.
                v.trcode = trcode;
                // These events let the list open the B2B orders, the three document lists and the
                // screen of accordionControlElement42_Click from inside itself.
                v.B2BSiparisClicked += accordionB2BSiparis_Click;
                v.Element4Clicked += accordionControlElement4_Click;
                v.Element5Clicked += accordionControlElement5_Click;
                v.Element15Clicked += accordionControlElement15_Click;
                v.Element42Clicked += accordionControlElement42_Click;
                // The field points at the new form before it is shown, so a click while it loads
                // finds it.
                keep(v);
                // As an MDI child the screen lives inside this window and closes with it.
                v.MdiParent = this;
                v.Show();
            }
        }

        private void accordionControlElement48_Click(object sender, EventArgs e)
        {
            // OpenFiches returns either the open form or a new one, and the result goes back into
            // the field.
            fisAcilis = OpenFiches(fisAcilis, (int)TRCODEENM.ACILIS_FISI);
        }

        private void accordionControlElement57_Click(object sender, EventArgs e)
        {
            fisGirisCikis = OpenFiches(fisGirisCikis, (int)TRCODEENM.GIRIS_CIKIS_FISI);
        }

        private void accordionControlElement53_Click(object sender, EventArgs e)
        {
            fisTransfer = OpenFiches(fisTransfer, (int)TRCODEENM.TRANSFER_FISI);
        }

        private void accordionControlElement52_Click(object sender, EventArgs e)
        {
            fisdolum = OpenFiches(fisdolum, (int)TRCODEENM.DOLUM_FISI);
        }

        private void accordionControlElement54_Click(object sender, EventArgs e)
        {
            // Each slip type keeps its own field, so all five slip lists can be open together.
            uretimFisi = OpenFiches(uretimFisi, (int)TRCODEENM.URETIM_FISI);
        }

        /// <summary>The pattern of accordionControlProductionPlan_Click, for the other slip lists.</summary>
        private Fiches OpenFiches(Fiches open, int trcode)
        {
            // An open slip list only comes to the front: unlike OpenVouchers, it is neither
            // reloaded nor given events.
            if (open != null && open.Created)
            {
                open.BringToFront();
                // Returning the same form leaves the caller's field unchanged.
                return open;
            }
            var f = new Fiches();
            f.trcode = trcode;
            f.MdiParent = this;
            f.Show();
            return f;
        }

        private void accordionControlElement56_Click(object sender, EventArgs e)
        {
            // The handlers from here on repeat one rule: the field holds the only instance of its
            // screen, Created tells whether that instance is still open, and a new one is made
            // only when it is not.
            if (ithalimpors != null && ithalimpors.Created)
            {
                ithalimpors.BringToFront();
            }
            else
            {
                // new() takes its type from the field's declared type.
                ithalimpors = new();
                ithalimpors.MdiParent = this;
                ithalimpors.Show();
            }
        }

        private void accordionControlElement66_Click(object sender, EventArgs e)
        {
            // wp2 and wp3 are separate fields, so each menu entry keeps its own screen.
            if (wp2 != null && wp2.Created)
            {
                wp2.BringToFront();
            }
            else
            {
                wp2 = new();
                wp2.MdiParent = this;
                wp2.Show();
            }
        }

        private void accordionControlElement67_Click(object sender, EventArgs e)
        {
            if (wp3 != null && wp3.Created)
            {
                wp3.BringToFront();
            }
            else
            {
                wp3 = new();
                wp3.MdiParent = this;
                wp3.Show();
            }
        }

        private void barEfatura_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A ribbon item, not an accordion entry, but it follows the same open-or-focus rule.
            if (port != null && port.Created)
            {
                port.BringToFront();
            }
            else
            {
                port = new();
                port.MdiParent = this;
                port.Show();
            }
        }

        #endregion

        #region Scale

        private void accordionControlElement68_Click(object sender, EventArgs e)
        {
            // Only this menu screen is kept in a field; the weighing dialog opened by
            // b2bORders_TartClick is modal and is not kept.
            if (kantarMenu != null && kantarMenu.Created)
            {
                kantarMenu.BringToFront();
            }
            else
            {
                kantarMenu = new();
                kantarMenu.MdiParent = this;
                kantarMenu.Show();
            }
        }

        private void accordionControlElement69_Click(object sender, EventArgs e)
        {
            // kantarRapor has its own field, so the report and kantarMenu can be open side by
            // side.
            if (kantarRapor != null && kantarRapor.Created)
            {
                kantarRapor.BringToFront();
            }
            else
            {
                kantarRapor = new();
                kantarRapor.MdiParent = this;
                kantarRapor.Show();
            }
        }

        #endregion

        #region B2B

        public void accordionB2BSiparis_Click(object sender, EventArgs e)
        {
            // The event handlers are attached only when the instance is made; an open one that is
            // refocused keeps the handlers it already has.
            if (b2bORders != null && b2bORders.Created)
            {
                b2bORders.BringToFront();
            }
            else
            {
                b2bORders = new();
                // Element4Click opens the sales dispatch list, and TartClick weighs the chosen
                // line through b2bORders_TartClick.
                b2bORders.Element4Click += accordionControlElement4_Click;
                b2bORders.TartClick += b2bORders_TartClick;
                b2bORders.MdiParent = this;
                b2bORders.Show();
            }
        }

        /// <summary>
        /// The weighing of a B2B order line: KantarGC's entry in the line's warehouse, with the
        /// line's ID in its order barcode, as the weighbridge menu opens it.
        /// </summary>
        private void b2bORders_TartClick(object sender, (int ID, int? WareHouse) line)
        {
            // A null WareHouse never equals an ID, so a line with no warehouse, an unknown
            // warehouse or an unloaded list all end the click without a dialog.
            var depo = SingleSharedComplex.warehouses?.FirstOrDefault(x => x.ID == line.WareHouse);
            if (depo == null) return;
            // The repository stays open for the whole dialog, and the materials and drivers are
            // read through it before the form shows. ShowDialog does not dispose a form when it
            // closes, so the using releases it.
            using (var rp = new garleniaRepository())
            using (var frm = new RalreMex.Forms.Common.Bascule.KantarGC { giris = true, depo = depo, k = SingleSharedComplex.usrr, malzemeler = rp.GetMainStok(), driverGC = RalreMex.Forms.Common.Bascule.KantarMenu.Drivers(rp) })
            {
                // The weighing records of that warehouse fill the dialog's binding source.
                frm.kantarlarBindingSource.DataSource = rp.GetBASCULE(depo.ID);
                frm.txtBarkod.EditValue = line.ID;
                frm.ShowDialog();
            }
            // This runs only after the dialog closes, so the order list is reloaded once the
            // weighing is done.
            b2bORders.btnYenile_ItemClick(null, null);
        }

        private void btnB2B_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ribbon button reuses the accordion handler, since ItemClickEventArgs is also an
            // EventArgs.
            accordionB2BSiparis_Click(sender, e);
        }

        private void accordionSanalPosTransactions_Click(object sender, EventArgs e)
        {
            // Like the other B2B screens, this one is opened once and refocused on later clicks,
            // without reloading.
            if (sposlar != null && sposlar.Created)
            {
                sposlar.BringToFront();
            }
            else
            {
                sposlar = new();
                sposlar.MdiParent = this;
                sposlar.Show();
            }
        }

        private void accordionB2BUsers_Click(object sender, EventArgs e)
        {
            if (bCariler != null && bCariler.Created)
            {
                bCariler.BringToFront();
            }
            else
            {
                bCariler = new();
                bCariler.MdiParent = this;
                bCariler.Show();
            }
        }

        private void accordionControlPosTaksitSettings_Click(object sender, EventArgs e)
        {
            if (posTayar != null && posTayar.Created)
            {
                posTayar.BringToFront();
            }
            else
            {
                posTayar = new();
                posTayar.MdiParent = this;
                posTayar.Show();
            }
        }

        private void accordionControlSanalPos_Click(object sender, EventArgs e)
        {
            if (sAyarlari != null && sAyarlari.Created)
            {
                sAyarlari.BringToFront();
            }
            else
            {
                sAyarlari = new();
                sAyarlari.MdiParent = this;
                sAyarlari.Show();
            }
        }

        private void accordionB2BExchangeRates_Click(object sender, EventArgs e)
        {
            if (eRate != null && eRate.Created)
            {
                eRate.BringToFront();
            }
            else
            {
                eRate = new();
                eRate.MdiParent = this;
                eRate.Show();
            }
        }

        private void accordionControlKur_Click(object sender, EventArgs e)
        {
            // Both menu entries share eRate, so either one refocuses the same exchange rate
            // screen.
            accordionB2BExchangeRates_Click(sender, e);
        }

        #endregion

        #region Finance

        private void accordionKasalar_Click(object sender, EventArgs e)
        {
            // The shortcuts screen reaches several finance screens through its events, which call
            // these same handlers, so the same instance is refocused whichever way it is opened.
            if (kslar != null && kslar.Created)
            {
                kslar.BringToFront();
            }
            else
            {
                kslar = new();
                kslar.MdiParent = this;
                kslar.Show();
            }
        }

        private void accordionKasaFisleri_Click(object sender, EventArgs e)
        {
            // The shortcuts screen's Element22Clicked also leads here.
            if (kasaFis != null && kasaFis.Created)
            {
                kasaFis.BringToFront();
            }
            else
            {
                kasaFis = new();
                kasaFis.MdiParent = this;
                kasaFis.Show();
            }
        }

        private void accordionBanks_Click(object sender, EventArgs e)
        {
            if (banklar != null && banklar.Created)
            {
                banklar.BringToFront();
            }
            else
            {
                banklar = new();
                banklar.MdiParent = this;
                banklar.Show();
            }
        }

        private void accordionBankAccounts_Click(object sender, EventArgs e)
        {
            // The shortcuts screen's Element18Clicked also leads here.
            if (bHesaplar != null && bHesaplar.Created)
            {
                bHesaplar.BringToFront();
            }
            else
            {
                bHesaplar = new();
                bHesaplar.MdiParent = this;
                bHesaplar.Show();
            }
        }

        private void accordionBankFiches_Click(object sender, EventArgs e)
        {
            // The shortcuts screen's Element30Clicked also leads here.
            if (bfisler != null && bfisler.Created)
            {
                bfisler.BringToFront();
            }
            else
            {
                bfisler = new();
                bfisler.MdiParent = this;
                bfisler.Show();
            }
        }

        private void accordionBelvaroBank_Click(object sender, EventArgs e)
        {
            if (kbank != null && kbank.Created)
            {
                kbank.BringToFront();
            }
            else
            {
                kbank = new();
                kbank.MdiParent = this;
                kbank.Show();
            }
        }

        private void accordionCekSenetListesi_Click(object sender, EventArgs e)
        {
            // CListesi, CekKasalar and CFisleri are separate fields, so the three screens of this
            // group can be open at the same time.
            if (CListesi != null && CListesi.Created)
            {
                CListesi.BringToFront();
            }
            else
            {
                CListesi = new();
                CListesi.MdiParent = this;
                CListesi.Show();
            }
        }

        private void accordionCekSenetKasalari_Click(object sender, EventArgs e)
        {
            if (CekKasalar != null && CekKasalar.Created)
            {
                CekKasalar.BringToFront();
            }
            else
            {
                CekKasalar = new();
                CekKasalar.MdiParent = this;
                CekKasalar.Show();
            }
        }

        private void accordionCekSenetFisleri_Click(object sender, EventArgs e)
        {
            if (CFisleri != null && CFisleri.Created)
            {
                CFisleri.BringToFront();
            }
            else
            {
                CFisleri = new();
                CFisleri.MdiParent = this;
                CFisleri.Show();
            }
        }

        private void accordionOdemeTahsilatPlani_Click(object sender, EventArgs e)
        {
            if (oPlan != null && oPlan.Created)
            {
                oPlan.BringToFront();
            }
            else
            {
                oPlan = new();
                oPlan.MdiParent = this;
                oPlan.Show();
            }
        }

        #endregion

        #region Orders

        private void accordionControlElement64_Click(object sender, EventArgs e)
        {
            // Sales and purchase orders use the same form type with different transaction codes.
            // The code is set only when the form is made, so a refocused list keeps it; the
            // shortcuts screen's Element64Clicked also leads here.
            if (fOrder != null && fOrder.Created)
            {
                fOrder.BringToFront();
            }
            else
            {
                fOrder = new();
                fOrder.trcode = (int)TRCODEENM.SATIS_SIPARISI;
                fOrder.MdiParent = this;
                fOrder.Show();
            }
        }

        private void accordionControlElement72_Click(object sender, EventArgs e)
        {
            // bOrder is its own instance, so a purchase order list can sit beside the sales one.
            if (bOrder != null && bOrder.Created)
            {
                bOrder.BringToFront();
            }
            else
            {
                bOrder = new();
                bOrder.trcode = (int)TRCODEENM.ALIS_SIPARISI;
                bOrder.MdiParent = this;
                bOrder.Show();
            }
        }

        /// <summary>As LoaderLocal opens it for user type 5, but in the main window.</summary>
        private void accordionControlElement74_Click(object sender, EventArgs e)
        {
            // The events are wired as OpenVouchers wires them, but no transaction code is set and
            // a refocused list is not reloaded.
            if (b2bOrdersSevkiyat != null && b2bOrdersSevkiyat.Created)
            {
                b2bOrdersSevkiyat.BringToFront();
            }
            else
            {
                b2bOrdersSevkiyat = new();
                b2bOrdersSevkiyat.B2BSiparisClicked += accordionB2BSiparis_Click;
                b2bOrdersSevkiyat.Element4Clicked += accordionControlElement4_Click;
                b2bOrdersSevkiyat.Element5Clicked += accordionControlElement5_Click;
                b2bOrdersSevkiyat.Element15Clicked += accordionControlElement15_Click;
                b2bOrdersSevkiyat.Element42Clicked += accordionControlElement42_Click;
                b2bOrdersSevkiyat.MdiParent = this;
                b2bOrdersSevkiyat.Show();
            }
        }

        #endregion

        #region Prices

        private void accordionControlElement58_Click(object sender, EventArgs e)
        {
            // Each price screen keeps its own field, and none is reloaded when it is brought back
            // to the front.
            if (fListe != null && fListe.Created)
            {
                fListe.BringToFront();
            }
            else
            {
                fListe = new();
                fListe.MdiParent = this;
                fListe.Show();
            }
        }

        private void accordionControlElement59_Click(object sender, EventArgs e)
        {
            if (bler != null && bler.Created)
            {
                bler.BringToFront();
            }
            else
            {
                bler = new();
                bler.MdiParent = this;
                bler.Show();
            }
        }

        private void accordionControlElement60_Click(object sender, EventArgs e)
        {
            if (bfiyt != null && bfiyt.Created)
            {
                bfiyt.BringToFront();
            }
            else
            {
                bfiyt = new();
                bfiyt.MdiParent = this;
                bfiyt.Show();
            }
        }

        private void accordionControlElement61_Click(object sender, EventArgs e)
        {
            if (bfiytsz != null && bfiytsz.Created)
            {
                bfiytsz.BringToFront();
            }
            else
            {
                bfiytsz = new();
                bfiytsz.MdiParent = this;
                bfiytsz.Show();
            }
        }

        private void accordionControlElement71_Click(object sender, EventArgs e)
        {
            if (dFiyat != null && dFiyat.Created)
            {
                dFiyat.BringToFront();
            }
            else
            {
                dFiyat = new();
                dFiyat.MdiParent = this;
                dFiyat.Show();
            }
        }

        #endregion

        #region Stock and accounts

        private void accordionControlElement55_Click(object sender, EventArgs e)
        {
            if (aKayit != null && aKayit.Created)
            {
                aKayit.BringToFront();
            }
            else
            {
                aKayit = new();
                aKayit.MdiParent = this;
                aKayit.Show();
            }
        }

        private void accordionControlElement24_Click(object sender, EventArgs e)
        {
            // cfisler is kept apart from the bank's bfisler and the cash box slips, so each slip
            // list is its own screen.
            if (cfisler != null && cfisler.Created)
            {
                cfisler.BringToFront();
            }
            else
            {
                cfisler = new();
                cfisler.MdiParent = this;
                cfisler.Show();
            }
        }

        private void accordionControlElement23_Click(object sender, EventArgs e)
        {
            if (tlcari != null && tlcari.Created)
            {
                tlcari.BringToFront();
            }
            else
            {
                tlcari = new();
                tlcari.MdiParent = this;
                tlcari.Show();
            }
        }

        private void accordionControlElement25_Click(object sender, EventArgs e)
        {
            if (dline != null && dline.Created)
            {
                dline.BringToFront();
            }
            else
            {
                dline = new();
                dline.MdiParent = this;
                dline.Show();
            }
        }

        #endregion

        #region Accounting

        private void accordionKDV_Click(object sender, EventArgs e)
        {
            // A refocused screen keeps whatever it showed when it was left.
            if (kBeyan != null && kBeyan.Created)
            {
                kBeyan.BringToFront();
            }
            else
            {
                kBeyan = new();
                kBeyan.MdiParent = this;
                kBeyan.Show();
            }
        }

        private void accordionBA_Click(object sender, EventArgs e)
        {
            // The two forms share a type; the code chooses purchase invoices here and sales
            // invoices in accordionBS_Click.
            if (baForm != null && baForm.Created)
            {
                baForm.BringToFront();
            }
            else
            {
                baForm = new();
                baForm.trcode = (int)TRCODEENM.ALIM_FATURASI;
                baForm.MdiParent = this;
                baForm.Show();
            }
        }

        private void accordionBS_Click(object sender, EventArgs e)
        {
            if (bsForm != null && bsForm.Created)
            {
                bsForm.BringToFront();
            }
            else
            {
                bsForm = new();
                bsForm.trcode = (int)TRCODEENM.SATIS_FATURASI;
                bsForm.MdiParent = this;
                bsForm.Show();
            }
        }

        #endregion

        #region Production

        private void accordionControlElement35_Click(object sender, EventArgs e)
        {
            // barButtonItem7_ItemClick also leads here, so the ribbon button and the accordion
            // entry share productionM.
            if (productionM != null && productionM.Created)
            {
                productionM.BringToFront();
            }
            else
            {
                productionM = new();
                productionM.MdiParent = this;
                productionM.Show();
            }
        }

        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            accordionControlElement35_Click(sender, e);
        }

        private void accordionProductinReport_Click(object sender, EventArgs e)
        {
            if (prodR != null && prodR.Created)
            {
                prodR.BringToFront();
            }
            else
            {
                prodR = new();
                prodR.MdiParent = this;
                prodR.Show();
            }
        }

        #endregion

        #region Definitions

        private void accordionControlElement10_Click(object sender, EventArgs e)
        {
            if (oBirim != null && oBirim.Created)
            {
                oBirim.BringToFront();
            }
            else
            {
                oBirim = new();
                oBirim.MdiParent = this;
                oBirim.Show();
            }
        }

        private void accordionControlElement13_Click(object sender, EventArgs e)
        {
            if (urtstd != null && urtstd.Created)
            {
                urtstd.BringToFront();
            }
            else
            {
                urtstd = new();
                urtstd.MdiParent = this;
                urtstd.Show();
            }
        }

        private void accordionControlElement6_Click(object sender, EventArgs e)
        {
            if (gtanim != null && gtanim.Created)
            {
                gtanim.BringToFront();
            }
            else
            {
                gtanim = new();
                gtanim.MdiParent = this;
                gtanim.Show();
            }
        }

        private void accordionControlElement11_Click(object sender, EventArgs e)
        {
            if (ttanim != null && ttanim.Created)
            {
                ttanim.BringToFront();
            }
            else
            {
                ttanim = new();
                ttanim.MdiParent = this;
                ttanim.Show();
            }
        }

        private void accordionControlElement12_Click(object sender, EventArgs e)
        {
            if (cet != null && cet.Created)
            {
                cet.BringToFront();
            }
            else
            {
                cet = new();
                cet.MdiParent = this;
                cet.Show();
            }
        }

        /// <summary>"Firma / Mağazalar", as the shortcuts screen names it: the warehouses.</summary>
        private void accordionControlElement1_Click(object sender, EventArgs e)
        {
            // Sharing the handler means both entries refocus the same depoAyar screen.
            accordionControlAmbar_Click(sender, e);
        }

        #endregion

        #region Reports

        private void accordionControlElement3_Click(object sender, EventArgs e)
        {
            if (aRapor != null && aRapor.Created)
            {
                aRapor.BringToFront();
            }
            else
            {
                aRapor = new();
                aRapor.MdiParent = this;
                aRapor.Show();
            }
        }

        private void accordionControlElement45_Click(object sender, EventArgs e)
        {
            if (sRapor != null && sRapor.Created)
            {
                sRapor.BringToFront();
            }
            else
            {
                sRapor = new();
                sRapor.MdiParent = this;
                sRapor.Show();
            }
        }

        private void accordionControlElement31_Click(object sender, EventArgs e)
        {
            if (ghareket != null && ghareket.Created)
            {
                ghareket.BringToFront();
            }
            else
            {
                ghareket = new();
                ghareket.MdiParent = this;
                ghareket.Show();
            }
        }

        private void accordionControlElement43_Click(object sender, EventArgs e)
        {
            if (dRapor != null && dRapor.Created)
            {
                dRapor.BringToFront();
            }
            else
            {
                dRapor = new();
                dRapor.MdiParent = this;
                dRapor.Show();
            }
        }

        private void accordionControlElement38_Click(object sender, EventArgs e)
        {
            if (karRapor != null && karRapor.Created)
            {
                karRapor.BringToFront();
            }
            else
            {
                karRapor = new();
                karRapor.MdiParent = this;
                karRapor.Show();
            }
        }

        private void accordionControlElement37_Click(object sender, EventArgs e)
        {
            if (dpdurum != null && dpdurum.Created)
            {
                dpdurum.BringToFront();
            }
            else
            {
                dpdurum = new();
                dpdurum.MdiParent = this;
                dpdurum.Show();
            }
        }

        private void accordionStokHareket_Click(object sender, EventArgs e)
        {
            // stkHareket is the StokHareket report. A second click refocuses it with its chosen
            // dates and grid as they were, because nothing here reloads it.
            if (stkHareket != null && stkHareket.Created)
            {
                stkHareket.BringToFront();
            }
            else
            {
                stkHareket = new();
                stkHareket.MdiParent = this;
                stkHareket.Show();
            }
        }

        private void accordionEnvanterRapor_Click(object sender, EventArgs e)
        {
            if (envRapor != null && envRapor.Created)
            {
                envRapor.BringToFront();
            }
            else
            {
                envRapor = new();
                envRapor.MdiParent = this;
                envRapor.Show();
            }
        }

        private void accordionFisRaporlari_Click(object sender, EventArgs e)
        {
            if (fRapor != null && fRapor.Created)
            {
                fRapor.BringToFront();
            }
            else
            {
                fRapor = new();
                fRapor.MdiParent = this;
                fRapor.Show();
            }
        }

        private void accordionCariHareket_Click(object sender, EventArgs e)
        {
            // The shortcuts screen's cariharClicked also leads here.
            if (cListe != null && cListe.Created)
            {
                cListe.BringToFront();
            }
            else
            {
                cListe = new();
                cListe.MdiParent = this;
                cListe.Show();
            }
        }

        #endregion

        #region Settings

        private void accordionControlAmbar_Click(object sender, EventArgs e)
        {
            if (depoAyar != null && depoAyar.Created)
            {
                depoAyar.BringToFront();
            }
            else
            {
                depoAyar = new();
                depoAyar.MdiParent = this;
                depoAyar.Show();
            }
        }

        private void accordionProductionArea_Click(object sender, EventArgs e)
        {
            if (pSettings != null && pSettings.Created)
            {
                pSettings.BringToFront();
            }
            else
            {
                pSettings = new();
                pSettings.MdiParent = this;
                pSettings.Show();
            }
        }

        private void accordionControlElement47_Click(object sender, EventArgs e)
        {
            if (kMenu != null && kMenu.Created)
            {
                kMenu.BringToFront();
            }
            else
            {
                kMenu = new();
                kMenu.MdiParent = this;
                kMenu.Show();
            }
        }

        private void elementSettings_Click(object sender, EventArgs e)
        {
            if (ayer != null && ayer.Created)
            {
                ayer.BringToFront();
            }
            else
            {
                ayer = new();
                ayer.MdiParent = this;
                ayer.Show();
            }
        }

        private void accordionBazars_Click(object sender, EventArgs e)
        {
            // btnMarket_ItemClick leads here as well.
            if (bazarMenu != null && bazarMenu.Created)
            {
                bazarMenu.BringToFront();
            }
            else
            {
                bazarMenu = new();
                bazarMenu.MdiParent = this;
                bazarMenu.Show();
            }
        }

        private void btnMarket_ItemClick(object sender, ItemClickEventArgs e)
        {
            accordionBazars_Click(sender, e);
        }

        private void accordionVeriAktarim_Click(object sender, EventArgs e)
        {
            if (veriAktar != null && veriAktar.Created)
            {
                veriAktar.BringToFront();
            }
            else
            {
                veriAktar = new();
                veriAktar.MdiParent = this;
                veriAktar.Show();
            }
        }

        private void accordionMuhasebeAKtarim_Click(object sender, EventArgs e)
        {
            if (xmlt != null && xmlt.Created)
            {
                xmlt.BringToFront();
            }
            else
            {
                xmlt = new();
                xmlt.MdiParent = this;
                xmlt.Show();
            }
        }

        private void accordionControlTasarim_Click(object sender, EventArgs e)
        {
            if (rTasarim != null && rTasarim.Created)
            {
                rTasarim.BringToFront();
            }
            else
            {
                // The invoice templates, as the account statement's invoice print opens them (the screen's printer is the invoice printer).
                rTasarim = new() { raporType = "fatura", rapor = new Forms.Design.faturaTasarim() };
                rTasarim.MdiParent = this;
                rTasarim.Show();
            }
        }

        #endregion

        #region Shortcuts and the status bar

        /// <summary>
        /// The shortcuts screen of the edition: the accounting edition's (kind 12) import screen, or
        /// the tiles of the others, whose tiles open the menu's screens.
        /// </summary>
        private void btnKisaYol_ItemClick(object sender, ItemClickEventArgs e)
        {
            // config must already be loaded when this is clicked, since the comparison reads it
            // without a null check.
            if (SingleSharedComplex.config.PROGRAMTYPE == (int)KiviProgramType.KiviMuhasebe)
            {
                // The two editions keep their shortcut screens in separate fields, sturkuvaz and
                // shorTeam.
                if (sturkuvaz != null && sturkuvaz.Created)
                {
                    sturkuvaz.BringToFront();
                }
                else
                {
                    sturkuvaz = new();
                    sturkuvaz.MdiParent = this;
                    sturkuvaz.Show();
                }
            }
            else if (shorTeam != null && shorTeam.Created)
            {
                shorTeam.BringToFront();
            }
            else
            {
                shorTeam = new();
                // Each tile event goes to the handler of its matching menu entry, so a tile and
                // the menu share one open screen: Element21Clicked, for example, opens or
                // refocuses kslar through accordionKasalar_Click.
                shorTeam.B2BSiparisClicked += accordionB2BSiparis_Click;
                shorTeam.Element1Clicked += accordionControlElement1_Click;
                shorTeam.Element4Click += accordionControlElement4_Click;
                shorTeam.Element5Clicked += accordionControlElement5_Click;
                shorTeam.Element15Clicked += accordionControlElement15_Click;
                shorTeam.Element18Clicked += accordionBankAccounts_Click;
                shorTeam.Element21Clicked += accordionKasalar_Click;
                shorTeam.Element22Clicked += accordionKasaFisleri_Click;
                shorTeam.Element30Clicked += accordionBankFiches_Click;
                shorTeam.Element42Clicked += accordionControlElement42_Click;
                shorTeam.Element64Clicked += accordionControlElement64_Click;
                shorTeam.cariharClicked += accordionCariHareket_Click;
                shorTeam.carilerClicked += accordionControlCariler_Click;
                shorTeam.folderDraftsClicked += foldersDrafts_Click;
                shorTeam.MdiParent = this;
                shorTeam.Show();
            }
        }

        private void accordionControlElement65_Click(object sender, EventArgs e)
        {
            // Null arguments are fine here, because btnKisaYol_ItemClick reads neither.
            btnKisaYol_ItemClick(null, null);
        }

        /// <summary>The SMS window, shown when the company has an SMS integrator.</summary>
        private void btnSMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The window is modal, so the main window waits until it is closed.
            new Forms.Common.Extras.SendSms().ShowDialog();
        }

        private void testButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            TestCommand.ExecTest();
        }

        private void lbl_version_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Versiyon : " + SingleSharedPrimal.version);
        }

        /// <summary>The program's help: the maker's site, as the shortcuts screen links it.</summary>
        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.garlenia.example");
        }

        private void barBtn_Help_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The second help item reuses the first one's handler.
            btnHelp_ItemClick(sender, e);
        }

        #endregion
    }
}
