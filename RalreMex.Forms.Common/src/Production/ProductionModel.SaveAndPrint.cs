/*
 * Saves a production record from the form's current selections and prints a barcode label for it.
 * The save handler validates input and, for a band flagged for weighing, takes a weighing from a
 * scale dialog. It then builds and stores a production fiche on a worker thread: one input line
 * per recipe material consumed and one output line for the product. After a successful save it
 * reloads today's output lines, prints a label for the new output line and hands the fiche to an
 * external voucher step chosen by configuration. The fiche builder writes the class field fis and
 * reads the update flag and the unit, band, shift, staff and party controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Data.Model.Model;
using RalreMex.Common.Ado;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using RalreMex.Forms.Reports;
using Newtonsoft.Json;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using RalreMex.Forms.Production;
using RalreMex.Forms.Extras;
using RalreMex.Forms.Bascule;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.CustomModels;
using Shared = RalreMex.Common.Shared;

namespace RalreMex.Forms.Common.Production
{
    public partial class ProductionModel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the header and lines, then inserts it, or updates it when update is set; any
        /// exception is logged and null is returned, which the save handler reports as a failed
        /// production.
        /// </summary>
        private FICHES InsertFiche(BASCULELINES bline)
        {
            try
            {
                using (garleniaRepository db = new garleniaRepository())
                {
                    fis = new FICHES();
                    var fisLines = new List<FICHELINES>();

                    // Currency id written to the header; it stays 1.
                    int d = 1;

                    ICollection<GAZTYPE> gaz = mStok.GAZTYPE;

                    double coefficient = 1;

                    // The unit combo sets how many base units one save represents. Index 0 is 1,
                    // index 1 is koliAdet, and index 2 is PaletAdet times koliAdet, so 10 per
                    // pallet and 12 per box gives 120. Index 3 is the weighed net times 1000, and
                    // stays 1 without a weighing.
                    if (comboUnit.SelectedIndex == 0)
                    {
                        coefficient = 1;
                    }
                    else if (comboUnit.SelectedIndex == 1)
                    {
                        coefficient = (double)mStok.koliAdet;
                    }
                    else if (comboUnit.SelectedIndex == 2)
                    {
                        coefficient = mStok.PaletAdet.Value * mStok.koliAdet.Value;
                    }
                    else if (comboUnit.SelectedIndex == 3)
                    {
                        // With no scale line the coefficient stays 1 rather than being derived
                        // from weight.
                        if (bline != null)
                            coefficient = (double)(bline.NET.Value * 1000);
                    }

                    // Unit cost of the product, summed from the recipe's material percentages
                    // times each material's DYNAMICCOST.
                    double cost = 0;


                    if (gaz != null)
                        if (gaz.Count > 0)
                        {
                            // The first recipe is the default. When there are several, the one
                            // whose PareaID matches the selected band wins if it exists.
                            GAZTYPE s = gaz.FirstOrDefault();

                            if (gaz.Count > 1)
                            {
                                if (mStok.GAZTYPE?.FirstOrDefault(x => x.PareaID == (int?)lookBant.EditValue) != null)
                                    s = mStok.GAZTYPE?.FirstOrDefault(x => x.PareaID == (int?)lookBant.EditValue);
                            }



                            if (s != null)
                                if (Convert.ToBoolean(s.ACTIVE))
                                {
                                    // Recipe lines are added only for an active recipe. Each one
                                    // consumes PERCENTAGE times the coefficient of its material.
                                    // For example, 0.4 with a coefficient of 120 gives a quantity
                                    // of 48.
                                    foreach (GAZMAINSTOCK item in s.GAZMAINSTOCK)
                                    {
                                        cost += (double)item.PERCENTAGE * item.MAINSTOCK1.DYNAMICCOST;

                                        fisLines.Add(new FICHELINES
                                        {
                                            MAINSTOKID = item.MAINSTOCK,
                                            UNIT = item.MAINSTOCK1.UNIT,
                                            QUANTITY = (((double)item.PERCENTAGE) * coefficient),
                                            PRICE = item.MAINSTOCK1.DYNAMICCOST,
                                            LINEEXTENSIONAMOUNT = ((double)item.PERCENTAGE * item.MAINSTOCK1.DYNAMICCOST) * coefficient,
                                            IO = 1,
                                            DEBIT = false,
                                            WAREHOUSESOURCE = RalreMex.Common.SingleSharedComplex.usrr.DEFAULTDEPO,
                                            LINEINFO = 0

                                        });
                                    }

                                }




                        }
                    // Output line for the produced item. Its price is the per-unit recipe cost and
                    // its amount is that cost times the coefficient. It carries the scale line
                    // when there is one, and it follows the material lines, so its LINEINFO is the
                    // last index.
                    fisLines.Add(new FICHELINES
                    {
                        MAINSTOKID = mStok.ID,
                        UNIT = mStok.UNIT,
                        QUANTITY = ((1) * coefficient),
                        PRICE = cost,
                        LINEEXTENSIONAMOUNT = cost * coefficient,
                        IO = 0,
                        DEBIT = false,
                        WAREHOUSESOURCE = RalreMex.Common.SingleSharedComplex.usrr.DEFAULTDEPO,
                        LINEINFO = 0,
                        BASCULELINES = bline != null ? bline : null,
                        BASCULELINEID = bline?.ID
                    });

                    fis.SERI = "URT";

                    fis.DOCUMENTNUMBER = "";
                    // Next document number for series URT. A null or empty list, a missing URT
                    // entry, or an unparsable or zero SIRANO all give 000000001.
                    List<DOCUMENTNOS> DOCUMENTNOS = db.GetDOCUMENTNOS(14);

                    if (DOCUMENTNOS != null)
                    {
                        var DOCUMENTNO = DOCUMENTNOS.FirstOrDefault();

                        if (DOCUMENTNO == null)
                        {
                            fis.DOCUMENTNUMBER = "000000001";
                        }
                        else
                        {
                            // Latest URT entry by DATE; its SIRANO is the last number used.
                            var DOCUMENTNO2 = DOCUMENTNOS.OrderByDescending(x => x.DATE).FirstOrDefault(x => x.SERINO == fis.SERI)?.SIRANO;

                            int lastNo = 0;

                            if (DOCUMENTNO2 != null)
                            {
                                int.TryParse(DOCUMENTNOS.OrderByDescending(x => x.DATE).FirstOrDefault(x => x.SERINO == fis.SERI).SIRANO, out lastNo);


                                // The incremented number is left-padded with zeros to the old
                                // string's length, so 000000041 becomes 000000042. If it outgrows
                                // that length, the loop pads nothing, so 999 becomes 1000.
                                if (lastNo != 0)
                                {
                                    lastNo++;
                                    string begining = string.Empty;


                                    for (int i = 0; i < DOCUMENTNO2.ToString().Length - lastNo.ToString().Length; i++)
                                        begining += "0";

                                    fis.DOCUMENTNUMBER = begining + lastNo.ToString();


                                }
                                else
                                {
                                    fis.DOCUMENTNUMBER = "000000001";

                                }
                            }
                            else
                            {

                                fis.DOCUMENTNUMBER = "000000001";

                            }

                        }


                    }
                    else
                    {
                        fis.SERI = "URT";
                        fis.DOCUMENTNUMBER = "000000001";
                    }

                    if (String.IsNullOrWhiteSpace(fis.DOCUMENTNUMBER))
                    {
                        fis.DOCUMENTNUMBER = "000000001";

                    }

                    fis.TRCODE = (int)TRCODEENM.URETIM_FISI;
                    fis.STATUS = 1;
                    // The header amount sums every line, material and output lines alike.
                    fis.AMOUNT = fisLines.Sum(x => x.LINEEXTENSIONAMOUNT);

                    // New fiches get a creation time; updates get the update time and user
                    // instead.
                    if (!update)
                    {

                        fis.CREATETIME = DateTime.Now;

                        fis.TIME = DateTime.Now.TimeOfDay;
                    }
                    else
                    {
                        fis.LASTUPDATE = DateTime.Now;
                        fis.UPDATEDUSER = Shared.SingleSharedPrimal.userID;

                    }

                    // Converting to a short date string and back removes the time part, leaving
                    // today at midnight.
                    fis.DATE = Convert.ToDateTime(DateTime.Now.ToShortDateString() + "");
                    // TIME is set again here regardless of update, so an updated fiche also gets
                    // the current time.
                    fis.TIME = DateTime.Now.TimeOfDay;
                    fis.CURRENCYID = d;
                    fis.CURRENCYRATE = Convert.ToDouble(Shared.SingleSharedPrimal.usdSatis);
                    fis.WAREHOUSESOURCE = RalreMex.Common.SingleSharedComplex.usrr.DEFAULTDEPO;
                    fis.USERID = Shared.SingleSharedPrimal.userID;
                    fis.BRANCHID = Shared.SingleSharedPrimal.subeID;
                    fis.TRCODE = (int)TRCODEENM.URETIM_FISI;
                    fis.STATUS = 1;
                    fis.RECEIVERID = SingleSharedComplex.ourCARD.ID;
                    fis.RECEIVERNAME = RalreMex.Common.SingleSharedComplex.ourCARD.NAME;
                    fis.RECEIVERNO = RalreMex.Common.SingleSharedComplex.ourCARD.CODE;
                    fis.EXPLANATION = "";
                    fis.LOCK = true;
                    // Band and shift come straight from the lookups; a cleared lookup stores null.
                    fis.PAREAID = (int?)lookBant.EditValue;
                    fis.JOBID = (int?)lookVardiya.EditValue;

                    List<FicheWorkers> Workers = new List<FicheWorkers>();

                    // Only list entries that are USERS are recorded as workers.
                    foreach (var item in listboxPersonel.Items)
                    {
                        var _item = item as USERS;

                        if (_item != null)
                            if (_item != null)
                                Workers.Add(new FicheWorkers(_item.ID));
                    }

                    fis.Workers = Workers;


                    int ordercount = 0;
                    fisLines.ForEach(i => i.LINEINFO = ordercount++);
                    fisLines.ForEach(i => i.TRCODE = fis.TRCODE);
                    fisLines.ForEach(i => i.CARDID = fis.RECEIVERID);
                    fisLines.ForEach(i => i.DATE = fis.DATE);
                    fisLines.ForEach(i => i.TIME = fis.TIME);
                    fisLines.ForEach(i => i.BRANCHID = fis.BRANCHID);
                    fisLines.ForEach(i => i.CardGroupID = fis.CardGroupID);
                    fisLines.ForEach(i => i.CURRENCYID = fis.CURRENCYID);
                    fisLines.ForEach(i => i.CURRENCYRATE = fis.CURRENCYRATE);
                    // CURRENCYPRICE divides the amount by the rate unless the rate is exactly 1.
                    // For example, 300 at a rate of 30 gives 10.
                    fisLines.ForEach(i => i.CURRENCYPRICE = (i.CURRENCYRATE == 1) ? i.LINEEXTENSIONAMOUNT : (i.LINEEXTENSIONAMOUNT / i.CURRENCYRATE));
                    fisLines.ForEach(i => i.PartyNo = txtPartiNo.Text);


                    fis.FICHELINES = fisLines;

                    if (update)
                    {
                        var result = db.updateFICHES(fis);

                        return result;

                    }
                    else
                    {
                        // A fresh transaction GUID is assigned only on insert.
                        fis.TxGUID = System.Guid.NewGuid();

                        var result = db.InsertFICHES(fis);

                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "InsertFiche", "object", this.Name);
            }

            return null;
        }

        /// <summary>
        /// Hands a saved fiche to an external voucher routine. Fiches whose card has RG equal to 1
        /// are skipped. Exceptions are caught and discarded, so the save handler continues either
        /// way.
        /// </summary>
        private void ExternalDB(FICHES rows)
        {
            try
            {
                if (rows?.CARDS?.RG == 1)
                {
                    return;
                }

                // The production area name is appended to the explanation before it is passed on.
                rows.EXPLANATION += rows.PRODUCTION_AREA?.AREANAME;

                var datalist = new List<FICHES>();
                datalist.Add(rows);

                foreach (var item in datalist)
                {
                    if (!string.IsNullOrWhiteSpace(RalreMex.Common.SingleSharedComplex.config.MIKRODB))
                    {

                    }
                    else if (Shared.SingleSharedPrimal.MuhasebeTipi == 7)
                    {
                        // For accounting type 7, the fiche is inserted only when CheckVoucher
                        // returns 1.
                        RALVARO ac = new RALVARO();

                        if (ac.CheckVoucher(item) == 1)
                        {
                            if (ac.insertORT_DISGELENBELGE(item))
                            {
                            }


                        }

                    }
                }

            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// The controls are disabled while saving and re-enabled after the try/catch, so they come
        /// back even when an exception is logged.
        /// </summary>
        private async void btvSave_Click(object sender, EventArgs e)
        {
            if (!control()) return;

            Shared.SingleSharedPrimal.lastUser = "";





            // The company card becomes the fiche's receiver, so saving stops without it.
            if (RalreMex.Common.SingleSharedComplex.ourCARD == null)
            {
                XtraMessageBox.Show("Şirket Carisi Seçili Değil");
                return;
            }

            lookBant.Enabled = false;
            progressPanel1.Visible = true;

            btvSave.Enabled = false;
            try
            {

                // The displayed range becomes today, from 00:00:00 to 23:59:59.001.
                txtDate1.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0);
                txtDate2.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 1);

                // The party number is the day, month and four-digit year joined, each line of the
                // fiche stores it as PartyNo.
                txtPartiNo.EditValue = DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + DateTime.Now.Year.ToString();

                var bant = areaList.FirstOrDefault(x => x.ID == (int?)lookBant.EditValue);



                BASCULELINES bline = null;



                // Bands with BASCULE equal to 1 open the scale dialog. It is seeded with the last
                // tare so consecutive weighings reuse it.
                if (bant.BASCULE != null && bant.BASCULE == 1)
                {
                    fastKantar fkantar = new fastKantar();
                    fkantar.area = bant;
                    fkantar.crdn = RalreMex.Common.SingleSharedComplex.ourCARD;
                    fkantar.product = mStok;
                    fkantar.kantarlarBindingSource.DataSource = kantarlar;
                    fkantar.lastdara = lastdara;

                    fkantar.ShowDialog();
                    if (fkantar.hareket != null)
                    {
                        bline = fkantar.hareket;
                        // The tare of this weighing is kept for the next save.
                        lastdara = (double)fkantar.hareket.TART1;
                    }

                }



                // The fiche is built off the UI thread so the progress panel stays visible.
                var fis = await Task.Run(() => InsertFiche(bline));

                if (fis != null)
                {
                    // Reloads only output lines (IO 0) for today on this band and shift. The
                    // second OrderByDescending re-sorts by TIME, and stable sorting keeps the DATE
                    // order among equal times.
                    fICHELINESBindingSource.DataSource = (await Task.Run(() => getFisLines(DateTime.Now, DateTime.Now, (int)lookBant.EditValue, (int?)lookVardiya.EditValue)))?.Where(y => y.IO == 0)?.OrderByDescending(x => x.DATE).OrderByDescending(x => x.TIME).ToList();
                    List<FICHELINES> flist = new List<FICHELINES>();

                    // The label is printed only for the new fiche's output line.
                    flist.Add(fis.FICHELINES.FirstOrDefault(x => x.IO == 0));


                    ProductionBarkod dson = new ProductionBarkod();
                    dson.DataSource = flist;
                    dson.fICHELINESBindingSource.DataSource = flist;
                    dson.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(picProduct.Image);
                    dson.CreateDocument();
                    try
                    {
                        print(1, dson);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Yazdırma Hatası ! \n" + ex.Message);
                    }

                    // The band just used becomes the profile's default band.
                    Shared.KiviProfileManager.SelectedProfileConfig.defaultBand = (int)lookBant.EditValue;
                    lastupdatetime = DateTime.Now;
                    caclAVGTime();


                    // When the production config for this branch and default warehouse has
                    // ClearBant set, the band is cleared so the next save needs a fresh choice.
                    if (SingleSharedComplex.prodConfig?.FirstOrDefault(y => y.BrancID == Shared.SingleSharedPrimal.subeID && y.WareHouseID == SingleSharedComplex.usrr.DEFAULTDEPO)?.ClearBant == true)
                    {
                        lookBant.EditValue = null;
                    }



                    // The external voucher step runs last, after printing.
                    await Task.Run(() => ExternalDB(fis));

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
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btvSave_Click", "object", this.Name);
            }

            progressPanel1.Visible = false;
            lookBant.Enabled = true;
            btvSave.Enabled = true;
            btnProductBarcode.Text = "";


        }

        /// <summary>
        /// Only type 1, the production barcode label, is handled.
        /// </summary>
        private void print(int type, ProductionBarkod kc)
        {
            if (type == 1)
            {
                try
                {

                    if (!string.IsNullOrWhiteSpace(Shared.KiviProfileManager.SelectedProfileConfig.defaultBarkoduTaslak)
                        && !string.IsNullOrWhiteSpace(Shared.KiviProfileManager.SelectedProfileConfig.barkodYazici))
                    {

                        // LoadLayout restores the report from the saved template and can replace
                        // the picture and data source. Both are captured first and reassigned
                        // afterwards so the label shows this save's image and line.
                        var isource = kc.xrPictureBox1.ImageSource;
                        var btarih = kc.fICHELINESBindingSource.DataSource;

                        kc.LoadLayout(Shared.KiviProfileManager.SelectedProfileConfig.defaultBarkoduTaslak);

                        kc.xrPictureBox1.ImageSource = isource;
                        kc.fICHELINESBindingSource.DataSource = btarih;

                        kc.CreateDocument();
                        kc.Print(Shared.KiviProfileManager.SelectedProfileConfig.barkodYazici);
                    }

                    else
                    {

                        // Without both a template and a printer configured, the report designer
                        // opens for the label so it can be set up and printed by hand.
                        raporTasarim form = new raporTasarim();
                        form.raporType = "barkodu";
                        form.rapor = kc;

                        form.ShowDialog();

                    }

                }
                catch
                (Exception ex)
                {
                    XtraMessageBox.Show("Oluşturulamadı ! \n\n" + ex.Message);

                    Shared.Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "printlist", "object", this.Name);
                }
            }


        }
    }

}
