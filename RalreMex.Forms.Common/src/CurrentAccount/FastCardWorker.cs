/*
 * Deletes the movement focused in a current-account grid and formats the status columns of an
 * order grid. The delete handler reads the row's underlying record, refuses invoiced vouchers,
 * closed or printed invoices and delivered orders, then asks for confirmation. It then turns the
 * row's TRCODE into a numeric kind, passes it to delete on a worker thread, and calls cardSelected
 * after a success. The gridView3 handlers turn 0/1/2 status codes into Turkish labels and cell
 * colours. The code relies on shared form state: gridView2's loading panel, the crdn card whose ID
 * is compared against fiche lines, and the logop logger.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Common;
using RalreMex.Forms.Reports;
using RalreMex.Forms.Stock;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;

namespace RalreMex.Forms.Common.CurrentAccount
{
    public partial class FastCardWorker : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Deletes the focused gridView2 movement after type-specific checks and a Yes/No
        /// confirmation, then reloads the card on success.
        /// </summary>
        private async void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A negative handle means no data row is focused, for example a group row, so there is
            // nothing to delete.
            if (gridView2.FocusedRowHandle < 0) return;

            try
            {
                // A direct cast, so a focused row of any other type throws InvalidCastException,
                // which the catch block below logs.
                Cari_Hareket_Rapor_Class cr = (Cari_Hareket_Rapor_Class)gridView2.GetFocusedRow();
                // These checks run before the confirmation dialog, so a blocked record never
                // reaches the prompt.
                if (cr.result is VOUCHER || cr.result is INVOICE || cr.result is ORDER)
                {
                    if (cr.result is VOUCHER)
                    {
                        // A voucher that already has invoice lines is refused; the message points
                        // the user to the 'Kullanılan' column to find the invoiced items.
                        if (((VOUCHER)cr.result).INVOICELINES != null && ((VOUCHER)cr.result).INVOICELINES.Count > 0)
                        {
                            XtraMessageBox.Show("İçeriğinde bazı ürünler Fatura edilmiş. Ürünleri Aşağıda 'Kullanılan' sütünundan tespit edebilirisniz.");
                            gridView2.LoadingPanelVisible = false;
                            return;
                        }
                    }
                    else if (cr.result is INVOICE)
                    {
                        // Only invoices with STATUS and PUBLISHED both not equal to 1 pass; either
                        // flag at 1 blocks deletion.
                        if (((INVOICE)cr.result).STATUS == 1 || ((INVOICE)cr.result).PUBLISHED == 1)
                        {
                            XtraMessageBox.Show("Sadece Açık ve Basılmayan Faturalar Silinebilir.");
                            gridView2.LoadingPanelVisible = false;
                            return;
                        }
                    }
                    else if (cr.result is ORDER)
                    {
                        // An order with STATUS 1 is refused; any other status may be deleted.
                        if (((ORDER)cr.result).STATUS == 1)
                        {
                            XtraMessageBox.Show("Sadece Teslim Edilmemiş Siparişler Silinebilir.");
                            gridView2.LoadingPanelVisible = false;
                            return;
                        }
                    }
                }
                // Yes is the default button, so pressing Enter confirms the deletion.
                if (DialogResult.Yes == MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                {
                    // Shown before the background delete; every failure path below hides it again.
                    gridView2.LoadingPanelVisible = true;
                    // Branches are tested in this order and the first match wins. TRCODE 25
                    // becomes "25" and matches here, and any code starting with "2" never reaches
                    // the enum comparisons below.
                    if (cr.TRCODE.ToString().StartsWith("2"))
                    {
                        // Task.Run keeps the UI thread free while delete runs. The first argument
                        // tells delete what kind of record it receives, here 2.
                        if (await Task.Run(() => delete(2, cr.result)))
                        {
                            MessageBox.Show("Silindi.");
                            cardSelected();
                        }
                        else
                        {
                            MessageBox.Show("HATA Silinemedi.");
                            gridView2.LoadingPanelVisible = false;
                        }
                    }
                    else if (cr.TRCODE == (int)TRCODEENM.SATIS_SIPARISI)
                    {
                        // Sales orders are passed to delete as kind 18.
                        if (await Task.Run(() => delete(18, cr.result)))
                        {
                            MessageBox.Show("Silindi.");
                            cardSelected();
                        }
                        else
                        {
                            MessageBox.Show("HATA Silinemedi.");
                            gridView2.LoadingPanelVisible = false;
                        }
                    }
                    else if (cr.TRCODE == (int)TRCODEENM.BORC_HAREKETI)
                    {
                        // Debt movements are passed to delete as kind 90.
                        if (await Task.Run(() => delete(90, cr.result)))
                        {
                            MessageBox.Show("Silindi.");
                            cardSelected();
                        }
                        else
                        {
                            MessageBox.Show("HATA Silinemedi.");
                            gridView2.LoadingPanelVisible = false;
                        }
                    }
                    else if (cr.TRCODE.ToString().StartsWith("4")) //CARDFICHELINES
                    {
                        // Only a card fiche with exactly one line can be deleted from here; larger
                        // fiches get a message asking the user to edit them from the fiche screen.
                        if (((CARDFICHELINES)cr.result).CARDFICHES.CARDFICHELINES.Count == 1)
                        {
                            // The single line must belong to the card in crdn; a line for another
                            // card is refused with the same message.
                            if (((CARDFICHELINES)cr.result).CARDFICHES.CARDFICHELINES.Any(x => x.CARDID != crdn.ID))
                            {
                                MessageBox.Show("İşlemi Fişlerden bulup düzenleyiniz \nFiş üzerinde farklı carilerin işlemi bulunmaktadır.");
                                gridView2.LoadingPanelVisible = false;
                            }
                            else
                            {
                                if (await Task.Run(() => delete(4, cr.result)))
                                {
                                    MessageBox.Show("Silindi.");
                                    cardSelected();
                                }
                                else
                                {
                                    MessageBox.Show("HATA Silinemedi.");
                                    gridView2.LoadingPanelVisible = false;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("İşlemi Fişlerden bulup düzenleyiniz \nFiş üzerinde farklı carilerin işlemi bulunmaktadır.");
                            gridView2.LoadingPanelVisible = false;
                        }
                    }
                    else if (cr.TRCODE.ToString().StartsWith("5"))//BANKLINES
                    {
                        // Bank lines follow the same single-line rule, but they match the card
                        // through VIRMANID rather than CARDID.
                        if (((BANKLINES)cr.result).BANKFICHIES.BANKLINES.Count == 1)
                        {
                            if (((BANKLINES)cr.result).BANKFICHIES.BANKLINES.Any(x => x.VIRMANID != crdn.ID))
                            {
                                MessageBox.Show("İşlemi Fişlerden bulup düzenleyiniz \nFiş üzerinde farklı carilerin işlemi bulunmaktadır.");
                                gridView2.LoadingPanelVisible = false;
                            }
                            else
                            {
                                if (await Task.Run(() => delete(5, cr.result)))
                                {
                                    MessageBox.Show("Silindi.");
                                    cardSelected();
                                }
                                else
                                {
                                    MessageBox.Show("HATA Silinemedi.");
                                    gridView2.LoadingPanelVisible = false;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("İşlemi Fişlerden bulup düzenleyiniz \nFiş üzerinde farklı carilerin işlemi bulunmaktadır.");
                            gridView2.LoadingPanelVisible = false;
                        }
                    }
                    else if (cr.TRCODE.ToString().StartsWith("6"))//SAFELINES
                    {
                        // Safe lines use the same one-line and VIRMANID checks as bank lines.
                        if (((SAFELINES)cr.result).SAFEFICHIES.SAFELINES.Count == 1)
                        {
                            if (((SAFELINES)cr.result).SAFEFICHIES.SAFELINES.Any(x => x.VIRMANID != crdn.ID))
                            {
                                MessageBox.Show("İşlemi Fişlerden bulup düzenleyiniz \nFiş üzerinde farklı carilerin işlemi bulunmaktadır.");
                                gridView2.LoadingPanelVisible = false;
                            }
                            else
                            {
                                if (await Task.Run(() => delete(6, cr.result)))
                                {
                                    MessageBox.Show("Silindi.");
                                    cardSelected();
                                }
                                else
                                {
                                    MessageBox.Show("HATA Silinemedi.");
                                    gridView2.LoadingPanelVisible = false;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("İşlemi Fişlerden bulup düzenleyiniz \nFiş üzerinde farklı carilerin işlemi bulunmaktadır.");
                            gridView2.LoadingPanelVisible = false;
                        }
                    }
                    else if (cr.TRCODE.ToString().StartsWith("10") || cr.TRCODE.ToString().StartsWith("14"))//STFICHE
                    {
                        // Codes starting with "10" or "14" go to delete as kind 1. For example,
                        // 101 becomes "101" and matches the "10" prefix.
                        if (await Task.Run(() => delete(1, cr.result)))
                        {
                            MessageBox.Show("Silindi.");
                            cardSelected();
                        }
                        else
                        {
                            MessageBox.Show("HATA Silinemedi.");
                            gridView2.LoadingPanelVisible = false;
                        }
                    }
                    else
                    {
                        // A TRCODE matching no branch is reported as a failure and nothing is
                        // deleted.
                        MessageBox.Show("HATA Silinemedi.");
                        gridView2.LoadingPanelVisible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                // The panel may be visible if the exception came from the delete path, so it is
                // hidden before logging. The error goes to both Logger and logop, and logop
                // receives the label "btnOrder_ItemClick".
                gridView2.LoadingPanelVisible = false;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnOrder_ItemClick", "object", this.Name);
            }

        }

        /// <summary>
        /// Replaces coded values in gridView3 cells with Turkish labels.
        /// </summary>
        void gridView3_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Cells whose display text is already empty are left blank.
            if (e.DisplayText == string.Empty)
                return;

            // This is a separate if, not part of the chain below, so ACTIVE is handled on its own.
            // "0" shows Pasif and any other value shows Aktif.
            if (e.Column.FieldName == "ACTIVE")
            {
                // Appending string.Empty turns any value into text without a cast, and null
                // becomes "", so int 0 compares as "0".
                if (e.Value + string.Empty == "0")
                    e.DisplayText = "Pasif";
                else
                    e.DisplayText = "Aktif";
            }

            if (e.Column.FieldName == "ORDER.STATUS")
            {
                if (e.Value + string.Empty == "0")
                    e.DisplayText = "Teslim Edilmedi";
                else
                    e.DisplayText = "Teslim Edildi";
            }
            else if (e.Column.FieldName == "ORDER.IMPORTANCE")
            {
                // Importance 0 shows RESMI and anything else shows GAYRI RESMI.
                if (e.Value + string.Empty == "0")
                    e.DisplayText = "RESMI";
                else
                    e.DisplayText = "GAYRI RESMI";
            }
            else if (e.Column.FieldName == "ORDER.PUBLISHED")
            {
                if (e.Value + string.Empty == "0")
                    e.DisplayText = "Basılmadı";
                else
                    e.DisplayText = "Basıldı";
            }
            else if (e.Column.FieldName == "ORDER.PAYSTATUS")
            {
                // 0, -1 and empty all show Yapılmadı, 1 shows Yapıldı and 2 shows Pazarda. Any
                // other value keeps the grid's own text.
                if (e.Value + string.Empty == "0" || e.Value + string.Empty == "-1" || e.Value + string.Empty == string.Empty)
                    e.DisplayText = "Yapılmadı";
                else if (e.Value + string.Empty == "1")
                    e.DisplayText = "Yapıldı";
                else if (e.Value + string.Empty == "2")
                    e.DisplayText = "Pazarda";
            }

        }
        /// <summary>
        /// Colours the ORDER.STATUS and ORDER.PAYSTATUS cells in gridView3 to match the labels set
        /// by the display-text handler.
        /// </summary>
        private void gridView3_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {

                // Negative handles are group or special rows, which keep their default look.
                if (e.RowHandle < 0)
                    return;

                if (e.Column.FieldName == "ORDER.STATUS")
                {
                    // A null status gets no colour; the cast below would fail on it.
                    if (e.CellValue == null)
                    {
                        return;
                    }
                    // An unboxing cast, so a cell value that is not a boxed int throws and is
                    // logged by the catch block.
                    if ((int)e.CellValue == 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if ((int)e.CellValue == 1)
                    {
                        // Status 1 gets green-yellow with black text, matching the "delivered"
                        // label.
                        e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else if (e.Column.FieldName == "ORDER.PAYSTATUS")
                {
                    // Unlike STATUS, a null PAYSTATUS is coloured red like 0, which matches the
                    // display handler treating empty as not done.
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
                        // Pay status 2 is coloured orange; values other than null, 0, 1 and 2 keep
                        // the default look.
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }

            }
            catch (Exception ex)
            {
                // Style errors are only logged, so the grid keeps drawing with default colours.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView_RowCellStyle", "object", this.Name);
            }
        }

    }
}
