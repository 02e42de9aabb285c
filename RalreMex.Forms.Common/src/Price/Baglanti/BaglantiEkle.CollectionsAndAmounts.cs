/*
 * Manages the payment lines and amount fields of an agreement form. Payment lines reach the
 * tahsilat grid's binding source in three ways: from the FastWorker dialog, from the RelationLines
 * picker, or by reloading from storage when the agreement (main) already has an ID. The amount
 * fields update in a chain. txtPrice changes fill the agreement and summary totals, then call
 * txtAgreementAmount2_EditValueChanged, which recomputes the remaining balance from the grid rows;
 * a change in the grid's row count reruns that same calculation. Deleting a grid line goes through
 * delete, which maps a numeric type code to a repository delete call.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using RalreMex.Common.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Price.Baglanti
{
    public partial class BaglantiEkle : DevExpress.XtraEditors.XtraForm
    {
        

        /// <summary>
        /// Opens FastWorker preloaded with the form's currency, account (crdn) and price model
        /// index as trCodeFast, with its balance hidden. For a saved agreement it also passes the
        /// agreement ID; when the dialog returns OK the grid source is updated.
        /// </summary>
        private async void BtnTahsilat_Click(object sender, EventArgs e)
        {
            try
            {
                Finance.FastWorker ch = new Finance.FastWorker();
                ch.cURRENCIESBindingSource.DataSource = RalreMex.Common.SingleSharedComplex.currency;
                ch.lookCurrency.EditValue = lookCurrency.EditValue;
                ch.crdn = crdn;
                ch.trCodeFast = comboPriceModel.SelectedIndex;
                ch.hideBalance = true;
                if (main != null && main.ID != 0)
                {
                    ch.agreementID = main.ID;
                    ch.LookAgreements.EditValue = main.ID;
                }
                // The null-conditional lets this run for a new agreement, leaving the explanation
                // null.
                ch.txtEx1.Text = main?.EXPLANATION;

                ch.ShowDialog();



                if (ch.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    gridViewTahsilat.ShowLoadingPanel();
                    if (main != null && main.ID != 0)
                    {
                        // For a saved agreement, the full line list is reloaded by ID off the UI
                        // thread, so the new line comes from storage rather than from ch.cHareket.
                        bindingSourceCariHareketReport.DataSource = await Task.Run(() => getPayementDetails(main.ID));
                    }
                    else
                    {
                        // For an unsaved agreement the line exists only in memory. A fresh List is
                        // created when the source is empty because the balance calculation sums
                        // only when DataSource is a List of this type.
                        if(bindingSourceCariHareketReport.DataSource==null || bindingSourceCariHareketReport.Count==0)
                        {
                            List<RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class> li=new List<RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class>();
                            li.Add(ch.cHareket);
                            bindingSourceCariHareketReport.DataSource=li;
                        }
                        else
                        {
                            bindingSourceCariHareketReport.Add(ch.cHareket);
                        }
                    }
                    gridViewTahsilat.HideLoadingPanel();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnPayTahsilat_Click", "object", this.Name);
            }
        }

        /// <summary>
        /// Copies the amount into txtAgreementAmount3, then sets txtKalan to the agreement amount
        /// minus the absolute value of the summed row balances. Any exception after the copy leaves
        /// txtKalan at its previous value.
        /// </summary>
        private void txtAgreementAmount2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtAgreementAmount3.EditValue = txtAgreementAmount2.EditValue;
                if(bindingSourceCariHareketReport.DataSource!=null && bindingSourceCariHareketReport.DataSource is List<RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class>)
                {
                    // Nullable sums skip null rows and give 0 for an empty list. The absolute
                    // value is taken of the total, not of each row: rows with Bakiye -3000 and
                    // -1500 with an agreement amount of 10000 give 10000 - 4500 = 5500.
                    double borc= ((List<RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class>)bindingSourceCariHareketReport.DataSource).Sum(x => x.Bakiye).Value;
                    double borc2 = ((List<RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class>)bindingSourceCariHareketReport.DataSource).Sum(x => x.DovizBakiye).Value;
                    // When the currency lookup value is anything other than 1, the DovizBakiye
                    // column is used; otherwise the Bakiye column is used.
                    if ((int)lookCurrency.EditValue != 1)
                    {
                        txtKalan.EditValue = Convert.ToDouble(txtAgreementAmount.Text) - Math.Abs(borc2);
                    }
                    else
                    {
                        txtKalan.EditValue = Convert.ToDouble(txtAgreementAmount.Text) - Math.Abs(borc);
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Keeps txtKalan in step with rows added or removed by rerunning the balance calculation;
        /// that handler never reads its null arguments.
        /// </summary>
        private void gridViewTahsilat_RowCountChanged(object sender, EventArgs e)
        {
            txtAgreementAmount2_EditValueChanged(null, null);
        }

        /// <summary>
        /// For a new agreement (main null), quantity and amount come straight from the tonnage and
        /// price editors. For a saved one, the delivered tuple teslimSiparis and the open tuple
        /// acikSiparis (each holding quantity, then amount) fill the summary fields, and each is
        /// treated as 0 when null.
        /// </summary>
        private void txtPrice_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (main == null)
                {
                    txtAgreementQuantity.EditValue = txtTonaj.EditValue;
                    txtAgreementAmount.EditValue = txtPrice.EditValue;
                }
                else
                {
                    txtTotalQuantity.EditValue = teslimSiparis?.Item1 ?? 0;
                    txtTotalAmount.EditValue = teslimSiparis?.Item2?? 0;
                    txtOpenQuantity.EditValue = acikSiparis?.Item1?? 0;
                    txtOpenAmount.EditValue = acikSiparis?.Item2?? 0;
                    // Agreement totals are the delivered values plus main's own values; for
                    // example, a delivered amount of 4000 and an AMOUNT of 6000 give 10000.
                    txtAgreementQuantity.EditValue = (teslimSiparis?.Item1 ?? 0) + main?.STOCKAMOUNT;
                    txtAgreementAmount.EditValue = (teslimSiparis?.Item2 ?? 0) + main?.AMOUNT;
                    // Suitable values are main's values minus open orders; for example, a
                    // STOCKAMOUNT of 50 with 20 open leaves 30.
                    txtSuitableQuantity.EditValue = (main?.STOCKAMOUNT ?? 0) - (acikSiparis?.Item1 ?? 0);
                    txtSuitableAmount.EditValue = (main?.AMOUNT ?? 0) - (acikSiparis?.Item2 ?? 0);
                }
                // Reruns the remaining-balance calculation because txtAgreementAmount may just
                // have changed.
                txtAgreementAmount2_EditValueChanged(null, null);
            }
            catch (Exception ex)
            {
               
            }
        }

        /// <summary>
        /// Maps a type code to a repository delete and returns whether it succeeded. Code 2 deletes
        /// a voucher, 18 an order, 90 debit lines and 1 a stock fiche. For 4, 5 and 6 (card, bank
        /// and safe lines), the parent fiche is deleted only when the line is its only one;
        /// otherwise, and for any unlisted code, it returns false without deleting.
        /// </summary>
        private bool delete(int a, object result)
        {
            // A new repository is created on each call; btnDeleteLine_Click runs this method
            // inside Task.Run.
            RalreMex.Common.garleniaRepository r = new RalreMex.Common.garleniaRepository();
            if (a == 2)//FICHE! VOUCHER
            {
                if (r.deleteVOUCHER((RalreMex.Data.Model.Model.VOUCHER)result))
                    return true;
                else return false;
            }
            else if (a == 18)//FICHE! ORDER
            {
                if (r.deleteORDER((RalreMex.Data.Model.Model.ORDER)result))
                    return true;
                else return false;
            }
            else if (a == 90)
            {
                if (r.deleteDebitLines((RalreMex.Data.Model.Model.DebitLines)result))
                    return true;
                else return false;
            }
            else if (a == 4)
            {
                if (((RalreMex.Data.Model.Model.CARDFICHELINES)result).CARDFICHES.CARDFICHELINES.Count == 1)
                {
                    if (r.deleteCARDFICHES(((RalreMex.Data.Model.Model.CARDFICHELINES)result).CARDFICHES))
                        return true;
                    return false;
                }
            }
            else if (a == 5)
            {
                if (((RalreMex.Data.Model.Model.BANKLINES)result).BANKFICHIES.BANKLINES.Count == 1)
                {
                    if (r.deleteBANKFICHIES(((RalreMex.Data.Model.Model.BANKLINES)result).BANKFICHIES))
                        return true;
                    return false;
                }
            }
            else if (a == 6)
            {
                if (((RalreMex.Data.Model.Model.SAFELINES)result).SAFEFICHIES.SAFELINES.Count == 1)
                {
                    if (r.deleteSAFEFICHIES(((RalreMex.Data.Model.Model.SAFELINES)result).SAFEFICHIES))
                        return true;
                    return false;
                }
            }
            // STOCK FICHE
            else if (a == 1)
            {
                if (r.deleteFICHES((RalreMex.Data.Model.Model.FICHES)result))
                    return true;
                return false;
            }
            else if(a==80)
            {
                // Code 80 deletes the whole PaymentPlan the line belongs to, not just the single
                // line.
                if (r.deletePaymentPlan(((RalreMex.Data.Model.Model.PaymentPlanLines)result).PaymentPlan))
                    return true;
                return false;
            }
            return false;
        }



        /// <summary>
        /// Asks for confirmation, then deletes the focused row's record off the UI thread and
        /// removes the row locally only if the delete succeeds. A TRCODE starting with 5 is sent as
        /// a bank line and one starting with 6 as a safe line, so a TRCODE of 51 goes to delete(5,
        /// ...); any other code changes nothing.
        /// </summary>
        private async void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example on an empty grid.
                if (gridViewTahsilat.FocusedRowHandle < 0)
                    return;
                if (DialogResult.Yes != MessageBox.Show("Silme işlemini onaylıyor musunuz?", "Silme Uyarısı",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                    return;

                gridViewTahsilat.ShowLoadingPanel();


                RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class cr = (RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class)gridViewTahsilat.GetFocusedRow();
                bool ok = false;
                if (cr.TRCODE.ToString().StartsWith("5"))
                {

                    if (await Task.Run(() => delete(5, cr.result)))
                    {
                        MessageBox.Show("Silindi.");
                        ok = true;
                    }
                    else
                    {
                        MessageBox.Show("HATA Silinemedi.");
                    }
                }
                else if (cr.TRCODE.ToString().StartsWith("6"))
                {

                    if (await Task.Run(() => delete(6, cr.result)))
                    {
                        MessageBox.Show("Silindi.");
                        ok = true;
                    }
                    else
                    {
                        MessageBox.Show("HATA Silinemedi.");
                    }
                }
                if (ok)
                {
                    // Removing the row changes the grid's row count, which triggers the balance
                    // recalculation.
                    bindingSourceCariHareketReport.Remove(cr);
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnDeleteLine_Click", "object", this.Name);
            }
            // Sits after the catch so the loading panel shown earlier is hidden even when the
            // delete throws.
            gridViewTahsilat.HideLoadingPanel();
        }

        /// <summary>
        /// Requires a selected account, then opens RelationLines for it, plus the saved agreement
        /// ID if there is one. On OK, the chosen lines are appended to the grid, creating a new
        /// List when the source is empty so the balance calculation can still sum them.
        /// </summary>
        private void btnB2bOpens_Click(object sender, EventArgs e)
        {
            try
            {
                if(crdn==null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Cari Seçiniz.");
                    return;
                }
                RalreMex.Forms.Price.Baglanti.RelationLines s = new RalreMex.Forms.Price.Baglanti.RelationLines();
                s.crdn = crdn;
                if (main != null && main.ID != 0)
                {
                    s.agreeemntID = main.ID;
                }
                s.ShowDialog();
                if (s.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    if (bindingSourceCariHareketReport.DataSource == null || bindingSourceCariHareketReport.Count == 0)
                    {
                        List<RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class> li = new List<RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class>();
                        li.AddRange(s.list);
                        bindingSourceCariHareketReport.DataSource = li;
                    }
                    else
                    {
                        foreach (var item in s.list)
                        {
                            bindingSourceCariHareketReport.Add(item);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnB2bOpens_Click", "object", this.Name);
            }
        }

        /// <summary>
        /// Recomputes the due date as now plus the day count plus the days from now until the
        /// supply date. For example, 30 days with a supply date 10 days ahead gives now plus 40
        /// days. Day text that is not numeric parses to 0.
        /// </summary>
        private void txtVadeGun_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
               // The && binds tighter than the ||, so this runs either while the day editor is
               // active with a value, or whenever the supply-date editor is active. Programmatic
               // loads with neither editor active leave txtVadeDate untouched.
               if (txtVadeGun.EditValue != null && txtVadeGun.IsEditorActive ||txtTeminSuresi.IsEditorActive)
                {
                    int.TryParse(txtVadeGun.Text, out int SS);
                    double _isAmount1 = 0;

                    if (txtTeminSuresi.EditValue != null)
                        _isAmount1 =
                            (txtTeminSuresi.DateTime - System.DateTime.Now).TotalDays;
                    txtVadeDate.EditValue = System.DateTime.Now.AddDays(SS + _isAmount1);


                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "txtExpireDay_EditValueChanged", "object", this.Name);
            }
        }

        private void txtKalan_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the remaining amount into a second display field.
            txtKalan2.EditValue = txtKalan.EditValue;
        }

        private void txtAgreementAmount3_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtTonaj_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter moves focus to the next control by sending a Tab keystroke.
        /// </summary>
        private void comboPriceModel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }

            }
        }
    }
}
