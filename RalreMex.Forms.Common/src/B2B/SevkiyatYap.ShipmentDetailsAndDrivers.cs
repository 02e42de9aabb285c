/*
 * Drives the detail side of the shipment screen. Selecting a receiver group builds one row per
 * stock with its ordered, koli and palet quantities, then adds the quantities already scanned by
 * barcode. Clicking a row confirms it by hand unless barcodes are forced. Once no open row is left
 * for an order, the receiver group's status flag is set, and the list and grid colour handlers
 * read that flag. The same partial also holds the driver and user pickers, the delivery and
 * payment cell colours, and Invoice2Html, which renders a UBL document through the XSLT embedded
 * in it.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Crew;
using RalreMex.Forms.Extras;
using NReco.PdfGenerator;
using Saxon.Api;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace RalreMex.Forms.Common.B2B
{
    public partial class SevkiyatYap : DevExpress.XtraEditors.XtraForm
    {


        private void listboxSevkiyatDetails_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The label, grid, planList and progress are reset before the rebuild, so an empty
                // selection leaves a cleared grid and zero progress.
                lblInfo.Text = " ";
                bindingDetailLines.DataSource = null;
                planList = null;
                progressBarControl1.Position = 0;

                if (listboxSevkiyatDetails.SelectedItem != null)
                {
                    // Lines are grouped per MAINSTOCK object. The status and both OK quantities
                    // come from the receiver group's flag, which is looked up by the first line's
                    // RECEIVERID, so a completed receiver shows every row as fully confirmed. Koli
                    // is quantity divided by koliAdet, and palet is koli divided by PaletAdet. For
                    // example, 240 units at 24 per koli and 5 koli per palet give 10 koli and 2
                    // palets.
                    List<orderitems> grp = (listboxSevkiyatDetails.SelectedItem as orderGrup)?.lines?.GroupBy(m => m.MAINSTOCK).Select(m =>
                    new orderitems
                    {
                        status = (listboxSevkiyatDetails.DataSource as List<orderGrup>).FirstOrDefault(y => y.ID == m.First().ORDER.RECEIVERID).status,
                        TRACKINGCODE = m.First().ORDER.TRACKINGCODE,
                        ORDERID = m.First().ORDERID.Value,
                        CARDID = m.First().CARDID.Value,
                        ID = m.Key.ID,
                        PRODUCT = m.Key.PRODUCT,
                        STOCK = m.Key,
                        QUANTITY = m.Sum(y => y.QUANTITY),
                        QUANTITYKoli = m.Sum(a => (a.QUANTITY / (a.MAINSTOCK.koliAdet))),
                        QUANTITYPalet = m.Sum(a => (a.QUANTITY / (a.MAINSTOCK.koliAdet)) / a.MAINSTOCK.PaletAdet),
                        QUANTITYPALETOK = (listboxSevkiyatDetails.DataSource as List<orderGrup>).FirstOrDefault(y => y.ID == m.First().ORDER.RECEIVERID).status ? m.Sum(a => (a.QUANTITY / (a.MAINSTOCK.koliAdet)) / a.MAINSTOCK.PaletAdet) : 0,
                        QUANTITYOK = (listboxSevkiyatDetails.DataSource as List<orderGrup>).FirstOrDefault(y => y.ID == m.First().ORDER.RECEIVERID).status ? m.Sum(y => y.QUANTITY) : 0,
                    }).ToList();


                    // barkodFiches holds the scanned entries as code, quantity and stock. Each
                    // entry adds its quantity to the row that has the same stock ID.
                    List<Tuple<string, double, MAINSTOCK>> lns = (listboxSevkiyatDetails.SelectedItem as orderGrup)?.barkodFiches;
                    if (lns != null && lns.Count > 0)
                    {
                        foreach (var line in lns)
                        {
                            var stockRow = grp.FirstOrDefault(y => y.STOCK?.ID == line.Item3?.ID);
                            stockRow.QUANTITYOK += line.Item2;
                            // The palet share is added only when both divisors are non-zero. For
                            // example, 48 scanned units at koliAdet 24 and PaletAdet 5 add 0.4
                            // palets.
                            if (line.Item3.koliAdet != 0 && line.Item3.PaletAdet != 0)
                                stockRow.QUANTITYPALETOK += ((line.Item2 / line.Item3.koliAdet) / line.Item3.PaletAdet);

                            // Progress is assigned, not summed, so it shows the last scanned row's
                            // confirmed palets times ten. For example, 0.4 becomes 4.
                            progressBarControl1.Position = Convert.ToInt32(stockRow.QUANTITYPALETOK * 10);

                            // A row is marked complete only when the ordered and confirmed
                            // quantities are exactly equal, so scanning more than was ordered
                            // leaves it open.
                            if (stockRow.QUANTITY == stockRow.QUANTITYOK)
                            {
                                stockRow.status = true;
                            }
                        }
                    }

                    // planList and the grid hold the same list object, so later changes to a row,
                    // such as a manual confirmation, appear in both.
                    bindingDetailLines.DataSource = (planList = grp);
                }

                // In forced-barcode mode, focus returns to the barcode button so scanning can
                // continue without a mouse click.
                if (forceBarcode)
                {
                    btnFindBarcode.Focus();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "listboxSevkiyatDetails_SelectedIndexChanged", "object", Name);

            }
        }

        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles belong to group or new-item rows, which have no orderitems
                // object behind them.
                if (gridView1.FocusedRowHandle < 0)
                {
                    return;
                }
                orderitems row = (orderitems)gridView1.GetFocusedRow();
                lblInfo.Text = " ";

                // Manual confirmation is offered only for an open row and only when barcodes are
                // not forced. Answering Yes sets the confirmed quantities to the full ordered
                // ones, with null counted as 0.
                if (!row.status && !forceBarcode)
                {
                    if (DialogResult.Yes == MessageBox.Show(row.PRODUCT + " \nAdet     " + row.QUANTITY + " \nKoli     " + (row.QUANTITYKoli == null ? "0" : row.QUANTITYKoli.Value.ToString("N0")) + " \nPalet    " + (row.QUANTITYPalet == null ? "0" : row.QUANTITYPalet.Value.ToString("N0")) + " işlemini onaylıyor musunuz?", "Onay Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                    {
                        row.status = true;
                        row.QUANTITYOK = new double?(row.QUANTITY.GetValueOrDefault());
                        row.QUANTITYPALETOK = new double?((row.QUANTITYPalet).GetValueOrDefault());
                    }
                }

                // This check runs even when nothing was confirmed. If no open row remains for this
                // ORDERID, the receiver group whose card ID matches the row's CARDID is marked
                // complete, and the list then draws it green-yellow.
                orderitems gridtcont = (bindingDetailLines.DataSource as List<orderitems>).FirstOrDefault(y => y.status == false && y.ORDERID == row.ORDERID);
                if (gridtcont == null)
                {
                    var receiverGroup = (listboxSevkiyatDetails.DataSource as List<orderGrup>).FirstOrDefault(y => y.crdn.ID == row.CARDID);
                    receiverGroup.status = true;
                }

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView1_RowClick", "object", Name);
            }
        }


        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0) return;
                // Only the status column is coloured, together with any cell whose value is null.
                if (e.Column.FieldName == "status" || e.CellValue == null)
                {
                    // Red means not confirmed. An open row turns orange when its QUANTITYOK is
                    // anything but 0, meaning it is partly scanned. A confirmed row is
                    // green-yellow.
                    if (e.CellValue == null || (bool)e.CellValue == false)
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;

                        if (e.CellValue != null)
                        {
                            orderitems rw = (orderitems)gridView1.GetRow(e.RowHandle);
                            if (rw != null)
                            {
                                if (rw.QUANTITYOK != 0)
                                {
                                    e.Appearance.BackColor = Color.Orange;
                                    e.Appearance.ForeColor = Color.Black;
                                }
                            }
                        }
                    }
                    else if ((bool)e.CellValue)
                    {
                        e.Appearance.BackColor = Color.GreenYellow;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView1_RowCellStyle", "object", Name);
            }
        }


        private void listboxSevkiyatDetails_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {

            // Each list item is taken as an int and matched to a group ID, and a completed group
            // is drawn green-yellow.
            var completed = (listboxSevkiyatDetails.DataSource as List<orderGrup>).FirstOrDefault(y => y.ID == (int)e.Item).status;
            if (completed) e.Appearance.BackColor = Color.GreenYellow;
        }

        #region driver
        private void lookDriver_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {

                // Button index 1 opens the driver editor over the drivers already bound. A driver
                // chosen there becomes the lookup's value.
                if (e.Button.Index == 1)
                {
                    DriverEdit newc = new DriverEdit();
                    newc.Drivers = (List<Driver>)bindingSourceDrivers.DataSource;
                    newc.ShowDialog();
                    if (newc.result != null)
                    {
                        lookDriver.EditValue = newc.result.ID;
                    }
                }

            }
            catch (Exception ex)
            { Logger.AddLog(ex); }
        }

        /// <summary>
        /// When the driver list closes with Handled set, data is reloaded off the UI thread and the
        /// drivers are bound again, sorted by name. The loading panel and the driver list are
        /// hidden in every case.
        /// </summary>
        private async void driverList1_Closed(object sender, HandledEventArgs e)
        {
            try
            {
                if (e.Handled)
                {
                    gridView1.ShowLoadingPanel();
                    await System.Threading.Tasks.Task.Run(() => loadData());
                    bindingSourceDrivers.DataSource = drvrs.OrderBy(x => x.Name).ToList();
                }
                gridView1.HideLoadingPanel();
                driverList1.Visible = false;



            }
            catch
            {

            }
        }

        private void driverList1_VisibleChanged(object sender, EventArgs e)
        {
            // Showing or hiding the driver list binds its drivers and keeps drvrs in step.
            // driverList1_Closed later sorts drvrs after its reload.
            bindingSourceDrivers.DataSource = driverList1.Drivers;
            drvrs = driverList1.Drivers;
        }
        #endregion
        private void lookupUser_Click(object sender, EventArgs e)
        {
            try
            {
                UserChooser usr = new UserChooser();
                usr.pTip = 5;
                usr.ShowDialog();
                // The picker's chosen user ID becomes the lookup value, and closing the picker
                // without a choice leaves the value unchanged.
                if (usr.mChoosen != null)
                {
                    lookupUser.EditValue = usr.mChoosen.ID;
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnAddPersonel_Click", "object", Name);
            }
        }

        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0) return;
                // gridColumn9 is red only for the exact text TESLİM EDİLMEDİ, and green-yellow for
                // any other value, null included.
                if (e.Column == gridColumn9)
                {
                    if ((e.CellValue?.ToString() ?? "") == "TESLİM EDİLMEDİ")
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.GreenYellow;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
                else if (e.Column.FieldName == "PAYSTATUS")
                {
                    // PAYSTATUS null or 0 is red, 1 is green-yellow and 2 is orange. Any other
                    // value keeps the default colours.
                    if (e.CellValue == null || (int)e.CellValue == 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else if ((int)e.CellValue == 1)
                    {
                        e.Appearance.BackColor = Color.GreenYellow;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if ((int)e.CellValue == 2)
                    {
                        e.Appearance.BackColor = Color.Orange;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView_RowCellStyle", "object", Name);
            }
        }

        private List<VOUCHER> getVoucher(ORDERLINES line)
        {
            try
            {
                lines = null;
                using (garleniaRepository del = new garleniaRepository())
                {
                    int? orderid = line.ORDERID;
                }

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "getFisLines", "object", Name);
            }
            return null;
        }

        /// <summary>
        /// Turns a UBL document into HTML using the stylesheet embedded in the document. The first
        /// EmbeddedDocumentBinaryObject marked DocumentType XSLT or mimeCode application/xml
        /// supplies the base64 stylesheet, and Saxon applies it to the whole document. Any text
        /// before the first '&lt;' is cut from both the input and the decoded stylesheet. When test
        /// is true, a TEST watermark background is added, but only if the body style text matches
        /// exactly. Errors are shown, logged together with the input, and thrown again.
        /// </summary>
        public static string Invoice2Html(string invoiceXmlIcerik, bool test)
        {

            try
            {

                XmlDocument belgeSs = new XmlDocument();
                // The cut happens only when '<' is found past position 0, so input that already
                // starts with '<' is left unchanged.
                if (invoiceXmlIcerik.IndexOf('<') > 0)
                    invoiceXmlIcerik = invoiceXmlIcerik.Substring(invoiceXmlIcerik.IndexOf('<'));
                belgeSs.LoadXml(invoiceXmlIcerik);

                string htmlSource = string.Empty;
                XmlNodeList xnl = belgeSs.GetElementsByTagName("EmbeddedDocumentBinaryObject", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");

                string base64text = string.Empty;
                foreach (XmlNode node in xnl)
                {
                    if (node.Attributes["DocumentType"] != null && node.Attributes["DocumentType"].Value == "XSLT")
                    {
                        base64text = node.InnerText;
                        break;
                    }
                    if (node.Attributes["mimeCode"] != null && node.Attributes["mimeCode"].Value == "application/xml")
                    {
                        base64text = node.InnerText;
                        break;
                    }
                }
                htmlSource = Encoding.UTF8.GetString(Convert.FromBase64String(base64text));
                if (htmlSource.IndexOf('<') > 0)
                    htmlSource = htmlSource.Substring(htmlSource.IndexOf('<'));

                StringWriter stringWriter = new StringWriter();
                if (!string.IsNullOrEmpty(htmlSource))
                {
                    Processor processor = new Processor();
                    XsltCompiler compiler = processor.NewXsltCompiler();
                    XsltExecutable executable = compiler.Compile(new StringReader(htmlSource));
                    XsltTransformer transformer = executable.Load();
                    Serializer serializer = processor.NewSerializer();
                    serializer.SetOutputWriter(stringWriter);

                    using (MemoryStream stInCiro = new MemoryStream(Encoding.UTF8.GetBytes(invoiceXmlIcerik)))
                    {
                        // The temp folder serves as the base URI for any relative references that
                        // the stylesheet resolves.
                        transformer.SetInputStream(stInCiro, new Uri(Path.GetTempPath()));
                        transformer.Run(serializer);
                    }
                }
                // The serialized text has any utf-16 charset declaration swapped for utf-8.
                string dvcht = stringWriter.ToString().Replace("charset=utf-16", "charset=utf-8");

                if (test)
                    dvcht = dvcht.Replace("body { margin:0 auto; padding:0; height: 100%;}", "body { margin:0 auto; padding:0; height: 100%;background-image: url(\"data:image/svg+xml;utf8,<svg xmlns='http://www.w3.org/2000/svg' version='1.1' height='300px' width='300px'><text transform='translate(60, 200) rotate(-45)' fill='rgb(180,180,180)' font-size='80'>TEST</text></svg>\");}");


                return dvcht;
            }
            catch (Exception exep)
            {
                XtraMessageBox.Show(" Oluşturulamadı ! \n\n" + exep.Message);
                Logger.AddLog(exep, invoiceXmlIcerik);
                throw exep;
            }
        }
    }

}
