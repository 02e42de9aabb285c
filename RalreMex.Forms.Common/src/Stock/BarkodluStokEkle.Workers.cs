/*
 * Validates the entry form and saves one barcoded stock record on a BackgroundWorker, updating the
 * loaded `main` when it has a nonzero ID and inserting a new one otherwise, with a serial-number
 * uniqueness check before writing. Bundle handling uses the same pattern: a bundle serial is
 * looked up, a BUNDLES row linking it to this record's serial is inserted or deleted, and the
 * shared `bundles` list is rebound to the grid in each completion handler. A load worker checks
 * whether `main.SERINO` already belongs to a bundle and, if so, chains into the find worker and
 * disables the bundle panel. Each DoWork hands its outcome to its RunWorkerCompleted through
 * e.Result, as an entity or one of the marker strings "ok", "hata" or "no". A separate worker
 * fetches movement rows for the serial between two chosen days.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodluStokEkle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Checks required inputs in a fixed order and stops at the first missing one, so only that
        /// control gets an error mark. It returns true only when bazaarProductControl1 validates
        /// and every check passes.
        /// </summary>
        private bool control()
        {
            // When the embedded product control rejects its input, this returns false without
            // setting any error mark here.
            if (bazaarProductControl1.DoValidations() == false)
                return false;

            if (lookMainStok.EditValue == null)
                dxErrorProvider1.SetError(lookMainStok, "Seçiniz");
            else if (lookStokSpec.EditValue == null)
                dxErrorProvider1.SetError(lookStokSpec, "Seçiniz");
            else if (lookGazTipi.EditValue == null && RalreMex.Common.SingleSharedComplex.config.PROGRAMTYPE == 1)
                dxErrorProvider1.SetError(lookGazTipi, "Seçiniz");
            else if (crdn == null)
                dxErrorProvider1.SetError(buttonEdit1, "Seçiniz");
            else if (txtSeriNo.Text.Trim() == string.Empty)
                dxErrorProvider1.SetError(txtSeriNo, "Boş Olamaz");
            else if (lookDepo.EditValue == null) dxErrorProvider1.SetError(lookDepo, "Boş Olamaz");
            else return true;

            // Reached whenever one of the branches above set an error mark.
            return false;
        }

        /// <summary>
        /// Clears old error marks, asks for confirmation when `my` is null or empty, then validates
        /// and starts the save worker. Exceptions are logged to both Logger.AddLog and
        /// logop.DataErors.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            dxErrorProvider1.ClearErrors();

            try
            {
                if (this.my == null || this.my.Count == 0)
                {
                    // Yes falls through the empty block to validation. Any other answer returns
                    // before anything is validated or saved.
                    if (DialogResult.Yes == MessageBox.Show(" Tüp Test İşlemleri yapılmamış kayıt işlemini onaylıyor musunuz?", "TEST Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
            {
                    }
                    else
                    {
                        return;
                    }
                }

                if (control())
                {
                    progressPanel1.Visible = true;
                    // RunWorkerAsync throws InvalidOperationException if the worker is still busy.
                    // That exception lands in the catch below and is only logged.
                    backgroundWorkerSave.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", this.Name);
            }
        }

        private void backgroundWorkerSave_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                garleniaRepository repo = new garleniaRepository();
                if (main != null && main.ID != 0)
                {
                    // AKTIF and the other combo-backed fields store the selected index itself.
                    main.AKTIF = comboAktif.SelectedIndex;
                    main.BAKIMARALIGI = Convert.ToInt32(txtBakimAraligi.EditValue);
                    main.BOSAGIRLIK = Convert.ToDouble(txtBosAgirlik.Text);
                    main.CALISMABASINCI = Convert.ToDouble(txtCalismaBasinc.Text);
                    main.DOLUAGIRLIK = Convert.ToDouble(txtDoluAgirlik.Text);
                    main.DOLUMBASINCI = Convert.ToDouble(txtDolumBasinci.Text);
                    main.ETKALINLIK = Convert.ToDouble(txtEtKalinligi.Text);
                    main.EXPLANATION = txtExplanation.Text;
                    // Index 0 becomes false and any other index becomes true.
                    main.FULLNESS = Convert.ToBoolean(comboFULLNESS.SelectedIndex);
                    main.GAZAMOUNT = Convert.ToDouble(txtGazMiktari.Text);
                    main.GAZTYPE = (int?)lookGazTipi.EditValue;
                    // Guid.Parse throws on text that is not a GUID, which ends the save in the
                    // catch block.
                    if (txtTTSGUID.Text != string.Empty) main.GUID = Guid.Parse(txtTTSGUID.Text);
                    main.IMPORTER = importer?.ID;
                    main.MAINSTOCK = (int?)lookMainStok.EditValue;
                    main.OWNER = crdn.ID;
                    main.PRODUCEDATE = Convert.ToDateTime(txtProduceDate.EditValue);
                    main.PRODUCER = producer?.ID;
                    main.TakipNo = txtTakipNo.Text;
                    // control() has already rejected a null lookStokSpec, so this non-nullable
                    // unboxing does not see null.
                    main.SPEC = (int)lookStokSpec.EditValue;
                    main.TESTBASINCI = Convert.ToDouble(txtTestBasinc.Text);
                    main.URETIMSTDNO = (int?)lookUretimSTD.EditValue;
                    main.UYGUNLUKISARETI = comboUygunluk.SelectedIndex;
                    main.WAREHOUSE = (int?)lookDepo.EditValue;
                    main.MUAYENE = my;
                    main.STATUS = comboStatus.SelectedIndex;

                    // Together with the parse above, the stored GUID comes from the box when it
                    // has a value and is otherwise regenerated on each update.
                    if (string.IsNullOrWhiteSpace(txtTTSGUID.EditValue?.ToString() ?? ""))
                    {
                        main.GUID = Guid.NewGuid();
                    }

                    // Resets SONUC to 0 on each item of `my`. The null-conditional call skips this
                    // when `my` is null.
                    this.my?.ForEach(x => x.SONUC = 0);
                    // Compares serials case-insensitively. Changing "ab12" to "AB12" skips the
                    // uniqueness check and saves the new casing through the else branch.
                    if (main.SERINO.ToLower() != txtSeriNo.Text.ToLower())
                    {
                        // A true result lets the update proceed. False shows a message and returns
                        // with e.Result unset, so the completion handler also reports an error and
                        // the form stays open.
                        if (repo.CheckBARCODESTOCK(txtSeriNo.Text))
                        {
                            main.SERINO = txtSeriNo.Text;
                            // `main` is replaced by the entity the repository returns, so later
                            // steps work on that instance.
                            main = repo.updateBARCODESTOCK(main);
                            e.Result = "ok";
                        }
                        else
                        {
                            XtraMessageBox.Show("Serino Daha Önceden Girilmiş");
                            return;
                        }
                    }
                    else
                    {
                        main.SERINO = txtSeriNo.Text;
                        main = repo.updateBARCODESTOCK(main);
                        e.Result = "ok";
                    }
                    // Reached only after one of the update branches saved, because the rejection
                    // branch returns first.
                    e.Result = "ok";
                }
                else
                {
                    // New records get the creation time, the branch ID from SingleSharedPrimal and
                    // a fixed QUANTITY of 1 in addition to the fields the update path copies.
                    main = new BARCODESTOCK();
                    main.CREATEDATE = DateTime.Now;
                    main.SUBEID = SingleSharedPrimal.subeID;
                    main.AKTIF = comboAktif.SelectedIndex;
                    main.BAKIMARALIGI = Convert.ToInt32(txtBakimAraligi.EditValue);
                    main.BOSAGIRLIK = Convert.ToDouble(txtBosAgirlik.Text);
                    main.CALISMABASINCI = Convert.ToDouble(txtCalismaBasinc.Text);
                    main.DOLUAGIRLIK = Convert.ToDouble(txtDoluAgirlik.Text);
                    main.DOLUMBASINCI = Convert.ToDouble(txtDolumBasinci.Text);
                    main.ETKALINLIK = Convert.ToDouble(txtEtKalinligi.Text);
                    main.EXPLANATION = txtExplanation.Text;
                    main.FULLNESS = Convert.ToBoolean(comboFULLNESS.SelectedIndex);
                    main.GAZAMOUNT = Convert.ToDouble(txtGazMiktari.Text);
                    main.GAZTYPE = (int?)lookGazTipi.EditValue;
                    // The GUID comes from the box when it has text and is generated otherwise.
                    if (txtTTSGUID.Text != string.Empty) main.GUID = Guid.Parse(txtTTSGUID.Text);
                    else
                    {
                        main.GUID = Guid.NewGuid();
                    }
                    main.IMPORTER = importer?.ID;
                    main.MAINSTOCK = (int?)lookMainStok.EditValue;
                    main.OWNER = crdn.ID;
                    main.PRODUCEDATE = Convert.ToDateTime(txtProduceDate.EditValue);
                    main.PRODUCER = producer?.ID;
                    main.SERINO = txtSeriNo.Text;
                    main.SPEC = (int)lookStokSpec.EditValue;
                    main.TESTBASINCI = Convert.ToDouble(txtTestBasinc.Text);
                    main.URETIMSTDNO = (int?)lookUretimSTD.EditValue;
                    main.UYGUNLUKISARETI = comboUygunluk.SelectedIndex;
                    main.WAREHOUSE = (int?)lookDepo.EditValue;
                    main.QUANTITY = 1;
                    main.STATUS = comboStatus.SelectedIndex;
                    main.TakipNo = txtTakipNo.Text;
                    main.MUAYENE = my;
                    this.my?.ForEach(x => x.SONUC = 0);

                    // The insert runs only after the serial passes the same uniqueness check used
                    // on update.
                    if (repo.CheckBARCODESTOCK(main.SERINO))
                    {
                        main = repo.InsertBARCODESTOCK(main);
                        e.Result = "ok";
                    }
                    else
                    {
                        XtraMessageBox.Show("Serino Daha Önceden Girilmiş");
                        return;
                    }
                }

                // Runs after either save path with the same repository. It is skipped when a
                // duplicate serial returned early or an exception occurred.
                setBazarDetailData(repo);
            }
            catch (Exception err)
            {
                RalreMex.Common.Shared.Logger.AddLog(err);
                logop.DataErors(err.Message + "\n" + err.StackTrace, "backgroundWorkerSave_DoWork", "object", this.Name);
            }
        }

        /// <summary>
        /// Appending string.Empty turns a null result into "", so the comparison cannot throw. Any
        /// result other than "ok", including null after a failure or duplicate serial, hides the
        /// progress panel and shows a message.
        /// </summary>
        private void backgroundWorkerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result?.ToString() + string.Empty == "ok")
                {
                    // The caller sees DialogResult.OK only after a save that set "ok".
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    progressPanel1.Visible = false;
                    XtraMessageBox.Show("Hata");
                }
            }
            catch (Exception ex)
            {
                progressPanel1.Visible = false;
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_RunWorkerCompleted", "object", this.Name);
            }
        }

        /// <summary>
        /// Index 0 shows gray and any other index shows green.
        /// </summary>
        private void comboAktif_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboAktif.SelectedIndex == 0)
                comboAktif.BackColor = System.Drawing.Color.DarkGray;
            else
                comboAktif.BackColor = System.Drawing.Color.DarkGreen;
        }

        /// <summary>
        /// Same coloring rule as comboAktif: index 0 gray, anything else green.
        /// </summary>
        private void comboFULLNESS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboFULLNESS.SelectedIndex == 0)
                comboFULLNESS.BackColor = System.Drawing.Color.DarkGray;
            else
                comboFULLNESS.BackColor = System.Drawing.Color.DarkGreen;
        }

        /// <summary>
        /// Copies capacity and unit from the selected MAINSTOCK row. Nothing changes when there is
        /// no value or no row behind it.
        /// </summary>
        private void lookDemet_EditValueChanged(object sender, EventArgs e)
        {
            if (lookDemet.EditValue != null)
            {
                MAINSTOCK ms = (MAINSTOCK)lookDemet.GetSelectedDataRow();

                if (ms != null)
                {
                    txtKapasiteDemet.EditValue = ms.CAPACITY;
                    lookBirimDemet.EditValue = ms.CUNIT;
                }
            }
        }

        /// <summary>
        /// Only the button at index 1 starts a search, and the editor's other buttons are ignored.
        /// </summary>
        private void lookDemetBul_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                find();
            }
        }

        /// <summary>
        /// Requires a bundle serial first and then a stock. Only the first missing one is marked.
        /// </summary>
        private bool controlDemet()
        {
            if (lookDemetBul.EditValue == null)
                dxErrorProvider1.SetError(lookDemetBul, "Seçiniz");

            else if (lookDemet.EditValue == null) dxErrorProvider1.SetError(lookDemet, "Seçiniz");
            else return true;

            return false;
        }

        /// <summary>
        /// Shared by the search button and the Enter key. Blank text does nothing, and otherwise
        /// the typed text is passed to the find worker as its argument.
        /// </summary>
        private void find()
        {
            dxErrorProvider1.ClearErrors();

            try
            {
                if (lookDemetBul.Text != string.Empty)
                {
                    progressPanel1.Visible = true;
                    backgroundWorkerFind.RunWorkerAsync(lookDemetBul.Text);
                }
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", this.Name);
            }
        }

        /// <summary>
        /// Looks up the bundle record by the typed serial. When found, it stores the bundle's
        /// linked rows in the shared `bundles` field for the completion handler to bind. An
        /// exception leaves e.Result null.
        /// </summary>
        private void backgroundWorkerFind_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                garleniaRepository repo = new garleniaRepository();
                // Appending string.Empty turns a null argument into "" before the lookup.
                BARCODESTOCK bs = repo.GetBUNDLE(e.Argument?.ToString() + string.Empty);
                if (bs != null)
                {
                    this.bundles = repo.GetBUNDLES(bs.SERINO);
                    e.Result = bs;
                }
                else
                {
                    e.Result = "hata";
                }
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerFind_DoWork", "object", this.Name);
            }
        }

        /// <summary>
        /// "hata" clears every bundle field and marks the search box as not found. A BARCODESTOCK
        /// result fills the lookups. A null result from an exception matches neither branch and
        /// only hides the progress panel.
        /// </summary>
        private void backgroundWorkerFind_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result?.ToString() + string.Empty == "hata")
                {
                    lookDemetBul.Properties.DataSource = null;
                    lookDemet.EditValue = null;
                    lookBirimDemet.EditValue = null;
                    txtKapasiteDemet.EditValue = 0;
                    bUNDLESBindingSource.DataSource = null;
                    this.bundles = null;
                    dxErrorProvider1.SetError(lookDemetBul, "Bulunamadı");

                }
                else
                {
                    if (e.Result is BARCODESTOCK)
                    {
                        // The lookup's data source holds just the bundle's MAINSTOCK1, so setting
                        // EditValue to its ID can resolve to a displayed row.
                        List<MAINSTOCK> mss = new List<MAINSTOCK>();
                        mss.Add(((BARCODESTOCK)e.Result).MAINSTOCK1);
                        lookDemet.Properties.DataSource = mss;
                        lookDemet.EditValue = ((BARCODESTOCK)e.Result).MAINSTOCK1.ID;
                        lookBirimDemet.EditValue = ((BARCODESTOCK)e.Result).MAINSTOCK1.CUNIT;
                        txtKapasiteDemet.EditValue = ((BARCODESTOCK)e.Result).MAINSTOCK1.CAPACITY;

                        bUNDLESBindingSource.DataSource = this.bundles;

                        List<BARCODESTOCK> bs = new List<BARCODESTOCK>();
                        bs.Add((BARCODESTOCK)e.Result);

                        // Uses the same single-item source trick, so lookDemetBul can show the
                        // found bundle.
                        lookDemetBul.Properties.DataSource = bs;
                        lookDemetBul.EditValue = ((BARCODESTOCK)e.Result).ID;

                        // Stamps the current time with seconds and milliseconds zeroed, so
                        // 14:37:52 becomes 14:37:00. This happens only while panelControl4 is
                        // visible.
                        if (panelControl4.Visible)
                            txtTarihDemet.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 00, 00);

                    }
                }


                progressPanel1.Visible = false;
            }
            catch (Exception ex)
            {
                progressPanel1.Visible = false;
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerFind_RunWorkerCompleted", "object", this.Name);
            }
        }

        /// <summary>
        /// Asks whether main.SERINO is already in a bundle and returns the BUNDLES row or "no". A
        /// null `main` throws here, is logged, and leaves e.Result null.
        /// </summary>
        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                garleniaRepository repo = new garleniaRepository();
                BUNDLES bun = repo.checkBUNDLES(main.SERINO);
                if (bun != null)
                    e.Result = bun;
                else
                    e.Result = "no";
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);
            }
        }

        /// <summary>
        /// A null result becomes "", which is not "no", so the cast yields null and reading
        /// BUNDLESERINO throws into the catch below.
        /// </summary>
        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result?.ToString() + string.Empty != "no")
                {
                    BUNDLES bun = (BUNDLES)e.Result;
                    lookDemetBul.Text = bun.BUNDLESERINO;
                    txtDemetAciklama.Text = bun.EXPLANATION;
                    txtTarihDemet.EditValue = bun.BUNDLEDATE;

                    // Chains into the find worker with the stored bundle serial, so the lookups
                    // and grid fill as if the user had searched.
                    progressPanel1.Visible = true;
                    backgroundWorkerFind.RunWorkerAsync(bun.BUNDLESERINO);

                    // While the serial already belongs to a bundle, panelControl4 stays disabled.
                    // The delete completion enables it again.
                    panelControl4.Enabled = false;


                }
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_RunWorkerCompleted", "object", this.Name);
            }

            // Hidden right after the find worker starts, and that worker's completion hides it
            // again.
            progressPanel1.Visible = false;
        }

        private void lookDemetBul_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the bundle search box runs the same search as button index 1.
            if (e.KeyCode == Keys.Return)
            {
                find();
            }
        }

        /// <summary>
        /// Validates the bundle inputs and then starts the worker that links this serial to the
        /// bundle.
        /// </summary>
        private void btnDemeteEkle_Click(object sender, EventArgs e)
        {
            dxErrorProvider1.ClearErrors();


            try
            {

                if (controlDemet())
                {
                    progressPanel1.Visible = true;
                    backgroundWorkerSetBundle.RunWorkerAsync();
                }

            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", this.Name);
            }
        }

        /// <summary>
        /// Builds a BUNDLES row linking the bundle serial typed in lookDemetBul to this record's
        /// txtSeriNo, with CHECKTTS false. A non-null return from InsertBUNDLES counts as success,
        /// and the bundle's rows are then reloaded into `bundles`.
        /// </summary>
        private void backgroundWorkerSetBundle_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                garleniaRepository repo = new garleniaRepository();
                BUNDLES bundle = new BUNDLES();
                // Convert.ToDateTime returns DateTime.MinValue when EditValue is null.
                bundle.BUNDLEDATE = Convert.ToDateTime(txtTarihDemet.EditValue);
                bundle.BUNDLESERINO = lookDemetBul.Text;
                bundle.EXPLANATION = txtDemetAciklama.Text;
                bundle.SERINO = txtSeriNo.Text;
                bundle.CHECKTTS = false;
                if (repo.InsertBUNDLES(bundle) != null)
                {
                    this.bundles = repo.GetBUNDLES(bundle.BUNDLESERINO);
                    e.Result = bundle;
                }
                else
                {
                    e.Result = "hata";
                }
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSetBundle_DoWork", "object", this.Name);
                // Unlike most workers here, the catch sets "hata" explicitly, so the completion
                // handler reports the failure.
                e.Result = "hata";
            }
        }

        /// <summary>
        /// On success it rebinds the reloaded bundle rows and hides panelControl4, because the link
        /// now exists.
        /// </summary>
        private void backgroundWorkerSetBundle_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result?.ToString() + string.Empty == "hata")
                {
                    XtraMessageBox.Show("HATA !");
                }
                else
                {
                    bUNDLESBindingSource.DataSource = this.bundles;
                    panelControl4.Visible = false;
                }

                progressPanel1.Visible = false;
            }
            catch (Exception ex)
            {
                progressPanel1.Visible = false;
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSetBundle_RunWorkerCompleted", "object", this.Name);
            }
        }


        /// <summary>
        /// A negative focused row handle means no data row is focused. Only a bundle row whose
        /// SERINO equals main.SERINO may be deleted, and others get a message.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.gridView2.FocusedRowHandle < 0) return;

            try
            {

                BUNDLES bun = (BUNDLES)this.gridView2.GetFocusedRow();
                if (bun.SERINO == this.main.SERINO)
                {
                    progressPanel1.Visible = true;

                    backgroundWorkerDelete.RunWorkerAsync();
                }
                else
                {
                    XtraMessageBox.Show("Bu Barkod üzerinden sadece kendi seri numarası silinebilir.");
                }


            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", this.Name);
            }
        }

        /// <summary>
        /// Reads the focused row again inside the worker. Success leaves e.Result null, which the
        /// completion handler treats as success because it checks only for "hata".
        /// </summary>
        private void backgroundWorkerDelete_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                garleniaRepository repo = new garleniaRepository();
                BUNDLES bun = (BUNDLES)this.gridView2.GetFocusedRow();
                if (repo.deleteBUNDLES(bun))
                {
                }
                else
                {
                    e.Result = "hata";
                }
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerDelete_DoWork", "object", this.Name);
                e.Result = "hata";
            }
        }

        /// <summary>
        /// After a successful delete, the bundle list is cleared and panelControl4 is enabled and
        /// shown again, so a new bundle can be attached.
        /// </summary>
        private void backgroundWorkerDelete_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result?.ToString() + string.Empty == "hata")
                {
                    XtraMessageBox.Show("HATA !");
                }
                else
                {
                    this.bundles = null;
                    this.bUNDLESBindingSource.DataSource = this.bundles;
                    panelControl4.Enabled = true;
                    panelControl4.Visible = true;
                }

                progressPanel1.Visible = false;
            }
            catch (Exception ex)
            {
                progressPanel1.Visible = false;
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerDelete_RunWorkerCompleted", "object", this.Name);
            }
        }

        private void txtBakimAraligi_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the focused gridView4 row through the view. No repository call is made here.
        /// </summary>
        private void repositoryItemButtonSil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.gridView4.FocusedRowHandle < 0) return;

            this.gridView4.DeleteRow(this.gridView4.FocusedRowHandle);
        }

        private void lookMainStok_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control by sending a TAB keystroke.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }




        /// <summary>
        /// Does nothing while a fetch is running. tuphareket is cleared first, so a failed fetch
        /// binds an empty source.
        /// </summary>
        private void btnGetir_Click(object sender, EventArgs e)
        {
            if (backgroundWorkerGet.IsBusy == false)
            {
                gridViewHareket.LoadingPanelVisible = true;
                this.tuphareket = null;
                backgroundWorkerGet.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Widens the two picked days to a full range, from 00:00:00.001 on the first day to
        /// 23:59:59.001 on the last. Unboxing a null or non-DateTime EditValue throws, which is
        /// logged and leaves tuphareket null.
        /// </summary>
        private void backgroundWorkerGet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                garleniaRepository repo = new garleniaRepository();
                DateTime first = new DateTime(((DateTime)txtDate1.EditValue).Year, ((DateTime)txtDate1.EditValue).Month, ((DateTime)txtDate1.EditValue).Day, 00, 00, 00, 01);
                DateTime last = new DateTime(((DateTime)txtDate2.EditValue).Year, ((DateTime)txtDate2.EditValue).Month, ((DateTime)txtDate2.EditValue).Day, 23, 59, 59, 01);

                this.tuphareket = repo.GetTup_Movement(txtSeriNo.Text, first, last);
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerGet_DoWork", "object", this.Name);
            }
        }

        /// <summary>
        /// Binds whatever tuphareket holds, which is null after a failed fetch. The loading panel
        /// is hidden outside the try, so it clears even if binding throws.
        /// </summary>
        private void backgroundWorkerGet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                bindingSourceTup_hareket.DataSource = this.tuphareket;
                gridViewHareket.RefreshData();

            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerGet_RunWorkerCompleted", "object", this.Name);
            }

            gridViewHareket.LoadingPanelVisible = false;
        }
    }
}
