/*
 * Handles the production screen's band (line) and staff controls: choosing a band or shift resets
 * the product panel, applies the band's unit, staff and barcode settings, and reloads the day's
 * production lines for that band. Staff are assigned to or released from a band by writing each
 * user's PAREAID through updateUser, which also reloads the shared areaList. Adding staff,
 * clearing staff and closing the screen can first require a user check through kantarKullanici
 * when the branch and warehouse config sets PersonelSecure. Label printing starts a 15-second
 * cooldown that timer1_Tick shows on btvSave, keyed off the shared lastupdatetime field.
 */
#pragma warning disable CS0168
#pragma warning disable CS0219
#pragma warning disable CS1030
#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Common.Production
{
    using RalreMex.Forms.Production;
    using Shared = RalreMex.Common.Shared;

    public partial class ProductionModel
    {
        /// <summary>
        /// Runs when the band changes, and lookVardiya_EditValueChanged also calls it directly.
        /// Because it is async void, callers cannot await it, and only the code before its first
        /// await runs before they continue.
        /// </summary>
        private async void lookBant_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears the selected product, its labels, the progress bar and the grid first, so
                // nothing from the previous band stays on screen while the new data loads.
                mStok = null;
                picProduct.Image = null;
                lblCode.Text = "";
                lblProduct.Text = "";
                lblRenk.Text = "";
                lblTur.Text = "";
                lblProductQuantity.Text = "0";
                lblProductKoli.Text = "0";
                lblProductPalet.Text = "0";
                progressBarItem.Position = 0;
                btvSave.Enabled = false;
                bindingSource1.DataSource = null;

                JobRotation job = (JobRotation)lookVardiya.GetSelectedDataRow();
                if (job != null)
                {
                    // A shift is highlighted dark red on white when the current time of day falls
                    // between its StartTime and EndTime. Otherwise it is shown in white on red.
                    // For example, with a 08:00–16:00 shift, the check at 10:30 gives white and
                    // dark red, and the check at 17:00 gives red.
                    if (job.StartTime <= DateTime.Now.TimeOfDay && job.EndTime >= DateTime.Now.TimeOfDay)
                    {
                        lookVardiya.Properties.Appearance.BackColor = Color.White;
                        lookVardiya.Properties.Appearance.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lookVardiya.Properties.Appearance.BackColor = Color.Red;
                        lookVardiya.Properties.Appearance.ForeColor = Color.White;
                    }
                }
                // Looks up the band's settings in the cached areaList. If no band matches, the
                // unit, staff and barcode settings from the previous band are left as they were.
                var bant = areaList.FirstOrDefault(x => x.ID == (int?)lookBant.EditValue);
                if (bant != null)
                {
                    // DEFAULTUNIT is used directly as the combo's index, so it must fall inside
                    // the combo's item range.
                    if (bant.DEFAULTUNIT != null) comboUnit.SelectedIndex = (int)bant.DEFAULTUNIT;
                    if (bant.UNITENABLED != null) comboUnit.Enabled = (bool)bant.UNITENABLED;

                    listboxPersonel.Items.Clear();
                    foreach (var useritem in bant.USERS)
                    {
                        listboxPersonel.Items.Add(useritem);
                    }

                    // A BASCULE value of 1 turns off forced barcode entry and enables the product
                    // plan layout. Other values take their barcode behaviour from the prodConfig
                    // entry for the current branch and the user's default warehouse.
                    if (bant.BASCULE == 1)
                    {
                        forceBarcode = false;
                        layoutProductPlan.Enabled = true;
                    }
                    else
                    {
                        // UseBarcodeForce only matters when UseBarcode is true for that entry.
                        // When forced, the product plan layout is disabled, so products are taken
                        // by barcode.
                        if (SingleSharedComplex.prodConfig?.FirstOrDefault(y => y.BrancID == SingleSharedPrimal.subeID && y.WareHouseID == SingleSharedComplex.usrr.DEFAULTDEPO)?.UseBarcode == true)
                        {
                            useBarcode = true;
                            if (SingleSharedComplex.prodConfig?.FirstOrDefault(y => y.BrancID == SingleSharedPrimal.subeID && y.WareHouseID == SingleSharedComplex.usrr.DEFAULTDEPO)?.UseBarcodeForce == true)
                            {
                                forceBarcode = true;
                                layoutProductPlan.Enabled = false;
                            }

                            btnProductBarcode.Focus();
                        }
                    }
                }

                // A null band stops the method here, after the UI has been reset and before any
                // data is loaded.
                if (lookBant.EditValue == null) return;

                lookBand2.EditValue = (int?)lookBant.EditValue;
                progressPanel1.Visible = true;
                // Loads today's lines for the band and shift on a worker thread and keeps only
                // rows with IO equal to 0 for the grid.
                fICHELINESBindingSource.DataSource = (await Task.Run(() => getFisLines(DateTime.Now, DateTime.Now, (int)lookBant.EditValue, (int?)lookVardiya.EditValue)))
                    ?.Where(y => y.IO == 0)?.OrderByDescending(x => x.DATE).OrderByDescending(x => x.TIME).ToList();

                try
                {
                    // loadData(2) runs off the UI thread, and the UI-bound lists are rebound after
                    // it returns. It is wrapped in its own try so that a failure is logged and the
                    // progress panel and save button are still reset below.
                    await Task.Run(() => loadData(2));
                    pRODUCTION_AREABindingSource.DataSource = areaList;
                    loadValuesCustomMainList();
                    lookVardiya2_EditValueChanged(null, null);
                }
                catch (Exception ex)
                {
                    Shared.Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "ProductionModel_Load", "object", Name);
                }

                progressPanel1.Visible = false;
                // Moving lastupdatetime 100 years back puts its year below 2000, so timer1_Tick
                // returns early and leaves btvSave alone until the next label is printed.
                if (lookBant.EditValue != null) this.lastupdatetime = DateTime.Now.AddYears(-100);
                this.btvSave.Enabled = true;

                btvSave.Text = "Barkod Hazır";

                caclAVGTime();
            }
            catch (Exception ex)
            {
                Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "lookBant_EditValueChanged", "object", Name);
            }
            // Runs even after a logged exception, so the save button is never left disabled by a
            // failed reload.
            this.btvSave.Enabled = true;

            if (layoutProductBarcode.Visible)
            {
                btnProductBarcode.Focus();
            }
        }

        /// <summary>
        /// Releases every user listed for the band by setting PAREAID to null and saving each one
        /// in turn, then empties the list. The user must confirm first, and needs the
        /// PersonelDelete permission when PersonelSecure is on.
        /// </summary>
        private async void btnCleanPersonel_Click(object sender, EventArgs e)
        {
            try
            {
                if (SingleSharedComplex.prodConfig?.FirstOrDefault(y => y.BrancID == SingleSharedPrimal.subeID && y.WareHouseID == SingleSharedComplex.usrr.DEFAULTDEPO)?.PersonelSecure == true)
                {
                    var userCheck = new Forms.Bascule.kantarKullanici();
                    userCheck.ShowDialog();
                    // foundUser stays null when the user check in kantarKullanici was not passed.
                    if (userCheck.foundUser == null)
                    {
                        XtraMessageBox.Show("Kullanıcı Denetimden Geçemedi!");
                        return;
                    }
                    if (userCheck.foundUser == null || !userCheck.foundUser.HasPermission(Shared.ExtraCodes.PermissionSystem.PersonelDelete))
                    {
                        XtraMessageBox.Show("Yetkiniz Yok. Yöneticiye Başvurun");
                        return;
                    }

                }
                if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Temizleme işlemini onaylıyor musunuz?", "Temizleme Uyarısı",
                  System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1))
                {
                    progressPanel1.Visible = true;
                    // Each save is awaited before the next starts. Each save also reloads
                    // areaList, so the cache reflects every release once the loop ends.
                    foreach (USERS item in listboxPersonel.Items)
                    {
                        item.PAREAID = null;
                        await Task.Run(() => this.updateUser(item));
                    }
                    listboxPersonel.Items.Clear();

                }
            }
            catch (Exception ex)
            {
                Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnCleanPersonel_Click", "object", Name);
            }
            progressPanel1.Visible = false;
        }

        /// <summary>
        /// Saves the user's band assignment, then refreshes areaList for the user's default
        /// warehouse, or for -1 when none is set. It runs on a worker thread from the staff
        /// handlers, and its new areaList replaces the cached list that lookBant_EditValueChanged
        /// reads.
        /// </summary>
        void updateUser(USERS usr)
        {
            using (var repo = new garleniaRepository())
            {
                repo.updateUSERSParea(usr);
                areaList = repo.GetPRODUCTION_AREA(SingleSharedComplex.usrr.DEFAULTDEPO ?? -1);
            }
        }

        /// <summary>
        /// Assigns a chosen user to the current band. A band must be selected. When PersonelSecure
        /// is on, the checked user needs PersonelAdd and becomes the shared current user in
        /// SingleSharedComplex.usrr.
        /// </summary>
        private async void btnAddPersonel_Click(object sender, EventArgs e)
        {
            try
            {
                if (lookBant.EditValue == null)
                {
                    XtraMessageBox.Show("Bant Seçiniz");
                    return;
                }
                if (SingleSharedComplex.prodConfig?.FirstOrDefault(y => y.BrancID == SingleSharedPrimal.subeID && y.WareHouseID == SingleSharedComplex.usrr.DEFAULTDEPO)?.PersonelSecure == true)
                {
                    var userCheck = new Forms.Bascule.kantarKullanici();
                    userCheck.ShowDialog();
                    if (userCheck.foundUser == null)
                    {
                        XtraMessageBox.Show("Kullanıcı Denetimden Geçemedi!");
                        return;
                    }
                    if (userCheck.foundUser == null || !userCheck.foundUser.HasPermission(Shared.ExtraCodes.PermissionSystem.PersonelAdd))
                    {
                        XtraMessageBox.Show("Yetkiniz Yok. Yöneticiye Başvurun");
                        return;
                    }

                    SingleSharedComplex.usrr = userCheck.foundUser;

                }

                var uc = new Forms.Crew.UserChooser();
                uc.pTip = 4;
                uc.ShowDialog();

                if (uc.mChoosen != null)
                {
                    // add becomes true when the chosen user is already listed. For example,
                    // choosing user 7 with users 3 and 7 listed still saves PAREAID, but does not
                    // add a second list entry.
                    bool add = false;
                    foreach (USERS item in listboxPersonel.Items)
                    {
                        if (uc.mChoosen.ID == item.ID)
                        {
                            add = true;
                        }
                    }

                    progressPanel1.Visible = true;
                    uc.mChoosen.PAREAID = (int?)lookBant.EditValue;
                    await Task.Run(() => this.updateUser(uc.mChoosen));

                    if (add == false || listboxPersonel.Items.Count == 0)
                    {
                        listboxPersonel.Items.Add(uc.mChoosen);

                    }
                }
            }
            catch (Exception ex)
            {
                Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnAddPersonel_Click", "object", Name);
            }
            progressPanel1.Visible = false;
        }

        /// <summary>
        /// lastUser is cleared before the check. A failed or unauthorised check returns before
        /// this.Close(), so the screen stays open. An exception is logged and the screen still
        /// closes.
        /// </summary>
        private void btnClose_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                SingleSharedPrimal.lastUser = "";

                if (SingleSharedComplex.prodConfig?.FirstOrDefault(y => y.BrancID == SingleSharedPrimal.subeID && y.WareHouseID == SingleSharedComplex.usrr.DEFAULTDEPO)?.PersonelSecure == true)
                {
                    var userCheck = new Forms.Bascule.kantarKullanici();
                    userCheck.ShowDialog();
                    if (userCheck.foundUser == null)
                    {
                        XtraMessageBox.Show("Kullanıcı Denetimden Geçemedi!");
                        return;
                    }
                    if (userCheck.foundUser == null || !userCheck.foundUser.HasPermission(Shared.ExtraCodes.PermissionSystem.PersonelAdd))
                    {
                        XtraMessageBox.Show("Yetkiniz Yok. Yöneticiye Başvurun");
                        return;
                    }

                    SingleSharedComplex.usrr = userCheck.foundUser;

                }

            }
            catch (Exception ex)
            {
                Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnClose_ItemClick", "object", Name);
            }
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Does nothing until a label has been printed, since the sentinel set on band change
            // has a year below 2000.
            if (lastupdatetime.Year < 2000) return;
            if ((DateTime.Now - lastupdatetime).TotalSeconds >= 15)
            {
                btvSave.Enabled = true;
                btvSave.Text = "Barkoda Hazır";
            }
            else
            {
                btvSave.Enabled = false;
                // Shows the seconds left, rounded and padded to two digits. For example, 6.4 s
                // after printing, 15 − 6.4 = 8.6 rounds to 9, giving "Sıradaki Barkod 00:09".
                btvSave.Text = "Sıradaki Barkod 00:" + Math.Round((15 - (DateTime.Now - lastupdatetime).TotalSeconds), 0).ToString()?.PadLeft(2, '0');
            }
        }

        /// <summary>
        /// Prints one barcode label for the focused grid row, using the current product picture. It
        /// requires a company account (ourCARD) and a focused row.
        /// </summary>
        private void btnBarkod_Click(object sender, EventArgs e)
        {
            if (SingleSharedComplex.ourCARD == null)
            {
                XtraMessageBox.Show("Şirket Carisi Seçili Değil");
                return;
            }
            if (gridView.FocusedRowHandle < 0)
            {
                XtraMessageBox.Show("Seçim Yapınız");
                return;
            }
            progressPanel1.Visible = true;
            try
            {
                FICHELINES model = (FICHELINES)gridView.GetFocusedRow();
                if (model != null)
                {
                    var mydata = new List<FICHELINES> { model };
                    var label = new ProductionBarkod { DataSource = mydata };
                    label.fICHELINESBindingSource.DataSource = mydata;
                    label.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(picProduct.Image);
                    label.CreateDocument();
                    print(1, label);
                    // Saves the current band as the profile's default band and restarts the
                    // 15-second cooldown that timer1_Tick counts down.
                    Shared.BelvaroProfileManager.SelectedProfileConfig.defaultBand = (int)lookBant.EditValue;
                    lastupdatetime = DateTime.Now;
                }
                else
                {
                    XtraMessageBox.Show("Hata! Üretim Yapılamadı");
                }
                timer1.Enabled = true;
            }
            catch (Exception ex)
            {
                Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnBarkod_Click", "object", Name);
            }

            progressPanel1.Visible = false;
        }

        /// <summary>
        /// Searches the date range for the band and shift chosen in the second set of lookups
        /// (lookBand2 and lookvardiya3), which lookBant_EditValueChanged and
        /// lookVardiya_EditValueChanged keep in step with the main ones. As with the band reload,
        /// only IO 0 rows are shown.
        /// </summary>
        private async void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                progressPanel1.Visible = true;

                DateTime dt1 = txtDate1.DateTime;
                DateTime dt2 = txtDate2.DateTime;
                fICHELINESBindingSource.DataSource =
                    (await Task.Run(() => getFisLines(dt1, dt2, (int)lookBand2.EditValue, (int?)lookvardiya3.EditValue)))
                    ?.Where(y => y.IO == 0)?.ToList();

                progressPanel1.Visible = false;
                gridView.RefreshData();
            }
            catch (Exception ex)
            {
                Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnFind_Click", "object", Name);
            }
        }

        /// <summary>
        /// Opens the report designer on an empty ProductionBarkod label of type "barkodu", so the
        /// label layout can be edited without print data.
        /// </summary>
        private void tileBarItem1_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                var label = new ProductionBarkod { DataSource = new List<FICHELINES>() };
                label.fICHELINESBindingSource.DataSource = new List<FICHELINES>();
                label.CreateDocument();
                var designer = new raporTasarim();
                designer.raporType = "barkodu";
                designer.rapor = label;
                designer.ShowDialog();
            }
            catch (Exception ex)
            {
                Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "tileBarItem1_ItemClick", "object", Name);
            }
        }

        private void tileView1_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
        {
        }
        private void tileView1_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
        }

        /// <summary>
        /// Turns a tile row handle into its customMainList.main stock item, shows its picture,
        /// code, name, colour and spec, and makes it the current mStok. Any exception in here is
        /// caught and dropped without logging.
        /// </summary>
        private void chooseItemTileView(int itemrowid)
        {
            try
            {
                var item = ((customMainList)tileView1.GetRow(itemrowid))?.main;
                if (item == null) return;

                picProduct.Image = byteArrayToImage(item?.MAINSTOCK_PICTURE?.FirstOrDefault()?.PicData);
                lblCode.Text = item.CODE + " ";
                lblProduct.Text = item.PRODUCT + " ";
                lblRenk.Text = item.COLORMAIN + " ";
                lblTur.Text = item.MAINSTOCK_SPEC?.SPEC + " ";
                // The progress bar is shown only for a non-zero QUANTITY, which becomes its
                // maximum. For example, 250.0 gives a maximum of 250. A null or zero quantity
                // hides the bar.
                if (item.QUANTITY != null && item.QUANTITY != 0)
                {
                    progressBarItem.Visible = true;
                    progressBarItem.Properties.Maximum = Convert.ToInt32(item.QUANTITY.Value);
                }
                else
                {
                    progressBarItem.Visible = false;
                }
                mStok = item;

                caclAVGTime();

            }
            catch (Exception ex)
            { }

        }

        private void tileView1_ItemPress(object sender, TileViewItemClickEventArgs e)
        {
            chooseItemTileView(e.Item.RowHandle);
        }

        /// <summary>
        /// A shift change only acts once a band is chosen. It reloads through the band handler and
        /// copies the shift into lookVardiya2 and lookvardiya3, so the other panels follow the same
        /// shift.
        /// </summary>
        private void lookVardiya_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (lookBant.EditValue != null)
                {
                    lookBant_EditValueChanged(null, null);
                    lookVardiya2.EditValue = lookVardiya.EditValue;
                    lookvardiya3.EditValue = lookVardiya.EditValue;
                }
            }
            catch (Exception ex)
            {
                Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "lookVardiya_EditValueChanged", "object", Name);
            }
        }
    }
}
