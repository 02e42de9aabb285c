/*
 * Handles the operator side of a production form: shift totals, operator sign-in, and product
 * lookup by barcode. Picking a job in the shift lookup filters the loaded lines to that job and
 * shows produced and target counts in units, cases and pallets. The sign-in button stores the
 * checked user in shared static state. A scanned barcode, entered by button or Enter key, is
 * looked up in the repository off the UI thread and accepted only if it is in the form's plan
 * list. It then fills the product labels, progress bar and `mStok` before recalculating average
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Bascule;
using RalreMex.Common.Shared.ExtraCodes;

namespace RalreMex.Forms.Common.Production
{
    public partial class ProductionModel : XtraForm
    {
        private void lookVardiya2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // All six counters are zeroed first, so clearing the selection or finding no lines
                // leaves zeros rather than the previous job's figures.
                txtVardiyaAdet.Text = "0";
                txtVardiyaAdetHedef.Text = "0";
                txtVardiyaKoli.EditValue = 0;
                txtVardiyaPalet.EditValue = 0;
                txtVardiyaKoliHedef.EditValue = 0;
                txtVardiyaPaletHedef.EditValue = 0;
                if (lookVardiya2.EditValue != null)
                {
                    // `linesJobs` is kept in a field, so other code on the form sees the selected
                    // job's lines.
                    linesJobs = linesAll?.Where(y => y.FICHES.JOBID == (int)lookVardiya2.EditValue).ToList();
                    if (linesJobs != null)
                    {
                        // Only lines with `IO == 0` count as produced. Case and pallet figures
                        // divide units by `koliAdet` and then by `PaletAdet`. For example, 120
                        // units at 12 per case give 10 cases, and at 5 cases per pallet give 2
                        // pallets.
                        txtVardiyaAdet.EditValue = linesJobs?.Where(y => y.IO == 0)?.Sum(y => y.QUANTITY)
                                    ?.ToString("n0");
                        txtVardiyaKoli.EditValue = linesJobs?.Where(y => y.IO == 0)
                            ?.Sum(y => y.QUANTITY / y.MAINSTOCK.koliAdet);
                        txtVardiyaPalet.EditValue = linesJobs?.Where(y => y.IO == 0)
                            ?.Sum(y => (y.QUANTITY / y.MAINSTOCK.koliAdet) / y.MAINSTOCK.PaletAdet);
                        if (prodPlanMainStockAll != null)
                        {
                            // Targets come from the whole `prodPlanMainStockAll` list, not
                            // filtered by the selected job.
                            txtVardiyaAdetHedef.EditValue = prodPlanMainStockAll.Sum(y => y.QUANTITY);
                            txtVardiyaKoliHedef.EditValue =
                                 prodPlanMainStockAll.Sum(y => (y.QUANTITY / y.koliAdet));
                            txtVardiyaPaletHedef.EditValue =
                                prodPlanMainStockAll.Sum(y => (y.QUANTITY / y.koliAdet) / y.PaletAdet);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Failures are written to both the local logger and the `logop` store, and the
                // handler then returns normally.
                Logger.AddLog(exception);
                logop.DataErors(exception.Message + "\n" + exception.StackTrace,
                    "lookVardiya_EditValueChanged", "object", Name);
            }
        }

        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                kantarKullanici userCheck = new kantarKullanici();
                // `ShowDialog` blocks until the sign-in dialog closes, so `foundUser` is read only
                // after the user has finished with it.
                userCheck.ShowDialog();
                // The sign-in dialog leaves foundUser null when the user could not be verified.
                if (userCheck.foundUser == null)
                {
                    XtraMessageBox.Show("Kullanıcı Denetimden Geçemedi!");
                    return;
                }

                // Signing in requires the `PersonelDelete` permission in addition to a verified
                // user.
                if (userCheck.foundUser == null || !userCheck.foundUser.HasPermission(PermissionSystem.PersonelDelete))
                {
                    XtraMessageBox.Show("Yetkiniz Yok. Yöneticiye Başvurun");
                    return;
                }

                // The accepted user is published to static shared state, so later code picks up
                // this operator and ID.
                SingleSharedComplex.usrr = userCheck.foundUser;
                buttonEdit1.Text = userCheck.foundUser.NAME;
                SingleSharedPrimal.userID = userCheck.foundUser.ID;
            }
            catch (Exception exception)
            {
                Logger.AddLog(exception);
                logop.DataErors(exception.Message + "\n" + exception.StackTrace,
                    "lookVardiya_EditValueChanged", "object", Name);
            }
        }

        private MAINSTOCK getMainStockID(string barkod)
        {
            // Each lookup opens its own repository and disposes it once the row is returned.
            using (garleniaRepository hak = new garleniaRepository())
                return hak.GetMainStokBarkod(barkod);
        }

        private async void btnProductBarcode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(btnProductBarcode.Text))
                {
                    // The lookup runs on a worker thread so the form stays responsive while the
                    // database is queried.
                    var row = await Task.Run(() =>
                        getMainStockID(btnProductBarcode.Text));
                    if (row != null)
                    {
                        MAINSTOCK mChoosen = row;
                        if (mChoosen == null)
                            return;

                        // The scanned product must already appear in the list bound to
                        // `bindingSource1`. Otherwise the field is cleared and nothing on the form
                        // changes.
                        if (((List<customMainList>)bindingSource1.DataSource).FirstOrDefault(y =>
                                y.main?.ID == row.ID) == null)
                        {
                            XtraMessageBox.Show(
                                "Üretim Planında Olmayan ÜRÜN! \nYetkiniz dahilinde ise 'ÜRETİM DĞEİŞTİR' BUOTUNUNU KULLANINIZ.");
                            btnProductBarcode.Text = "";
                            return;
                        }

                        picProduct.Image = byteArrayToImage(mChoosen?.MAINSTOCK_PICTURE?.FirstOrDefault()
                            ?.PicData);
                        lblCode.Text = mChoosen.CODE + " ";
                        lblProduct.Text = mChoosen.PRODUCT + " ";
                        lblRenk.Text = mChoosen.COLORMAIN + " ";
                        lblTur.Text = mChoosen.MAINSTOCK_SPEC?.SPEC + " ";
                        // The progress bar appears only when the product has a nonzero quantity,
                        // and its maximum is set to that quantity.
                        if (mChoosen.QUANTITY != null && mChoosen.QUANTITY != 0)
                        {
                            progressBarItem.Visible = true;
                            progressBarItem.Properties.Maximum = Convert.ToInt32(mChoosen.QUANTITY.Value);
                        }
                        else
                        {
                            progressBarItem.Visible = false;
                        }

                        // `mStok` must be set before `caclAVGTime` runs.
                        mStok = mChoosen;
                        caclAVGTime();
                    }

                    // Selecting the text lets the next scan overwrite it.
                    btnProductBarcode.SelectAll();
                }
            }

            catch (Exception exception)
            {
                Logger.AddLog(exception);
                logop.DataErors(exception.Message + "\n" + exception.StackTrace,
                    "btnProductBarcode_ButtonClick", "object", Name);
            }
        }

        private void btnProductBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter runs the same lookup as the button. The handler does not use
                // `sender` or `e`, so null is passed for both, and the async call is not awaited.
                btnProductBarcode_ButtonClick(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // `components` holds designer-created resources and is disposed only on an explicit
            // dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
