/*
 * Turns the orders picked in the shipment form into dispatch vouchers and handles the form's save
 * and load steps. On load, driver records and transport settings are read in the background, and
 * the settings decide whether barcode scanning is offered or enforced. On save, the user confirms
 * and the form validates. The order IDs and barcode fiches collected in the shipment list are then
 * passed to InsertVouchers on a worker thread. It writes one voucher per order from its open lines
 * and attaches the plate, delivery type, chosen driver and user from the form's controls.
 */
using DevExpress.XtraReports.UI;
using RalreMex.Data.Local;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using RalreMex.Data.eDOCUMENT.EFATURA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalreMex.Common;
using DevExpress.XtraEditors.Controls;
using Model = RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Common.Shared;
using RalreMex.Data.Model;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using DevExpress.Utils.Menu;
using RalreMex.Data.Model.Model;
using DevExpress.XtraBars;
using System.Net.Http;
using DevExpress.Utils;
using System.Collections.Concurrent;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RalreMex.Data.Model.CustomModels;


namespace RalreMex.Forms.Common.B2B
{
    public partial class SevkiyatYap : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds and stores one voucher per order ID and returns true whenever it runs to the end.
        /// Repository or conversion failures are thrown to the caller rather than returned as
        /// false.
        /// </summary>
        bool InsertVouchers(List<int> orderIDS, List<Tuple<string,double,Model.MAINSTOCK>> barkodFiches)
        {
           
            using (var rep = new garleniaRepository())
            {
                // One repository instance serves both the order read and every InsertVOUCHER call
                // below, and it is disposed when the loop ends.
                var orders = rep.GetORDERS(orderIDS);
                foreach (var itemO in orders)
                {
                    var VOUCHERLINES = new List<Model.VOUCHERLINES>();
                    foreach (var item in itemO.ORDERLINES)
                    {
                        double
                           LINEEXTENSIONAMOUNT = (double)item.LINEEXTENSIONAMOUNT,
                           DISCOUNTAMOUNT = (double)item.DISCOUNTAMOUNT,
                           TAXABLEAMOUNT = (double)item.TAXABLEAMOUNT,
                           TAXAMOUNT = (double)item.TAXAMOUNT,
                           TAXINCLUDEDAMOUNT = (double)item.TAXINCLUDEDAMOUNT;
                        // When some parcels are already closed, the amounts are scaled to the
                        // remaining quantity. Example: QUANTITY 10, CLOSEDPARCEL 4, PRICE 5,
                        // DISCOUNTAMOUNT 10, TAXPER 20 gives extension 30, discount 6, taxable 24,
                        // tax 4.8 and included 28.8.
                        if(item.CLOSEDPARCEL!=0)
                        {
                            LINEEXTENSIONAMOUNT = (((double)item.QUANTITY-(double)item.CLOSEDPARCEL) * (double)item.PRICE);
                            DISCOUNTAMOUNT = (((double)item.DISCOUNTAMOUNT / (double)item.QUANTITY)*((double)item.QUANTITY-item.CLOSEDPARCEL));
                            TAXABLEAMOUNT = LINEEXTENSIONAMOUNT - DISCOUNTAMOUNT;
                            TAXAMOUNT = (double)(TAXABLEAMOUNT * item.TAXPER / 100);
                            TAXINCLUDEDAMOUNT = TAXABLEAMOUNT + TAXAMOUNT;
                        }
                        // Closed order lines get no voucher line, so an order whose lines are all
                        // closed still gets a voucher, with an empty line list and zero totals.
                        if (!item.CLOSED)
                        {
                            // VOUCHERTYPE and IO are fixed values for every line, and QUANTITY
                            // carries only the part not yet closed.
                            Model.VOUCHERLINES Vitem = new Model.VOUCHERLINES()
                            {
                                DATE = item.DATE
                                ,
                                TIME = item.TIME
                                ,
                                FICHEID = item.ID
                                ,
                                VOUCHERTYPE = 21
                                ,
                                CARDID = item.CARDID
                                ,
                                FULNESS = item.FULNESS
                                ,
                                ORDERNO = item.ORDERNO
                                ,
                                BARKODID = item.BARKODID
                                ,
                                SERINO = item.SERINO
                                ,
                                MAINSTOKID = item.MAINSTOKID
                                ,
                                OPERATIONTYPE = item.OPERATIONTYPE
                                ,
                                DEBTTYPE = item.DEBTTYPE
                                ,
                                QUANTITY = (item.QUANTITY - item.CLOSEDPARCEL)
                                ,
                                UNIT = item.UNIT
                                ,
                                DISCOUNTPER = item.DISCOUNTPER
                                ,
                                DISCOUNTAMOUNT = (double)DISCOUNTAMOUNT
                                ,
                                CONNECTEDPRICEID = item.CONNECTEDPRICEID
                                ,
                                PRICE = item.PRICE
                                ,
                                CURRENCYPRICE = item.CURRENCYPRICE
                                ,
                                CURRENCYRATE = item.CURRENCYRATE
                                ,
                                CURRENCYID = item.CURRENCYID
                                ,
                                TAXAMOUNT = (double)TAXAMOUNT
                                ,
                                TAXID = item.TAXID
                                ,
                                TAXPER = item.TAXPER
                                ,
                                TAXABLEAMOUNT = (double)TAXABLEAMOUNT
                                ,
                                TAXINCLUDEDAMOUNT = (double)TAXINCLUDEDAMOUNT
                                ,
                                LINEEXTENSIONAMOUNT = (double)LINEEXTENSIONAMOUNT
                                ,
                                LINEINFO = item.LINEINFO
                                ,
                                WAREHOUSE = item.WAREHOUSE
                                ,
                                IO = 1
                                ,
                                DEPOSIT = item.DEPOSIT
                                ,
                                ODOCUMENTNO = item.ORDER.DOCUMENTNUMBER
                                ,
                                CardGroupID = item.CardGroupID
                                ,
                                BRANCHID = item.BRANCHID
                                ,
                                Ex1 = "Koli : " + (item.MAINSTOCK.koliAdet == null ? "0" : ((double)item.QUANTITY / (double)item.MAINSTOCK.koliAdet).ToString("N0")) +
                                 " / Palet : " + (item.MAINSTOCK.PaletAdet == null || item.MAINSTOCK.koliAdet == null ? "0" : ((double)item.QUANTITY / (double)item.MAINSTOCK.koliAdet / (double)item.MAINSTOCK.PaletAdet).ToString("N0"))
                            };
                            VOUCHERLINES.Add(Vitem);
                        }
                    }

                    #region Calculate All
                    // Recomputes every line's amounts from QUANTITY, PRICE and DISCOUNTPER,
                    // replacing the values set in the loop above. The stored amounts therefore
                    // come from here. Only when TAXPER is null do the earlier tax figures stay.
                    foreach (var item in VOUCHERLINES)
                    {
                        item.LINEEXTENSIONAMOUNT = item.QUANTITY * item.PRICE;
                        item.DISCOUNTAMOUNT = Convert.ToDouble(item.QUANTITY * item.PRICE * item.DISCOUNTPER) / 100;
                        item.TAXABLEAMOUNT = (item.LINEEXTENSIONAMOUNT - item.DISCOUNTAMOUNT);
                        if (item.TAXPER != null)
                        {
                            item.TAXAMOUNT = item.TAXABLEAMOUNT * item.TAXPER / 100;
                            item.TAXINCLUDEDAMOUNT = item.TAXABLEAMOUNT + item.TAXAMOUNT;
                        }
                    }
                    #endregion
                    var main = new Model.VOUCHER();

                    // Series selection applies only when an e-dispatch series is configured: the
                    // first order line's warehouse series is used, falling back to the configured
                    // one when it is null.
                    if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config.EIRSALIYESERI))
                    {
                        main.DOCUMENTNUMBER = "";
                        main.SERI = itemO.ORDERLINES?.FirstOrDefault()?.WAREHOUSES.EI;
                        if (main.SERI==null)
                        {
                            main.SERI = SingleSharedComplex.config.EIRSALIYESERI;
                        }
                    }
                    main.TRCODE = (int)TRCODEENM.SATIS_IRSALIYESI;
                    // ModelID is the ID of the model numbered 1 under the matching transaction
                    // code, or null when either lookup finds nothing.
                    main.ModelID = SingleSharedComplex.trcodes.FirstOrDefault(x => x.TRCODE == main.TRCODE)?.TRCODEMODELS.FirstOrDefault(x=>x.ModelNo==1)?.ID;

                    main.STATUS = 0;
                    main.DOCUMENTNUMBER = "";
                    main.IMPORTANCE = 0;
                    main.CREATETIME = DateTime.Now;
                    // These values are read straight from form controls while this method runs
                    // inside Task.Run, so the controls must already hold the user's choices when
                    // save starts.
                    main.USERID = (int?)lookupUser.EditValue;
                    main.DATE = DateTime.Now.Date;
                    main.TIME = DateTime.Now.TimeOfDay;
                    main.RECEIVERID = itemO.RECEIVERID;
                    main.RECEIVERNAME = itemO.RECEIVERNAME;
                    main.RECEIVERNO = itemO.RECEIVERNO;
                    main.CURRENCYID = itemO.CURRENCYID;
                    main.CURRENCYRATE = itemO.CURRENCYRATE;
                    main.LOCK = false;
                    main.ORDERNUMBER = itemO.DOCUMENTNUMBER;
                    main.PUBLISHED = 0;
                    main.CardGroupID = itemO.CardGroupID;
                    main.WAREHOUSE = itemO.WAREHOUSE;
                    main.BRANCHID = SingleSharedPrimal.subeID;
                    main.VOUCHERLINES = VOUCHERLINES;
                    // Header totals are sums over the recalculated lines: AMOUNT is the taxable
                    // total, TAXEXAMOUNT the tax-included total.
                    main.AMOUNT = (double)main.VOUCHERLINES.Sum(x => x.TAXABLEAMOUNT);
                    main.TOTALTAX = main.VOUCHERLINES.Sum(x => x.TAXAMOUNT);
                    main.TAXEXAMOUNT = (double)main.VOUCHERLINES.Sum(x => x.TAXINCLUDEDAMOUNT);
                    main.DISCOUNT = (double)main.VOUCHERLINES.Sum(x => x.DISCOUNTAMOUNT);
                    main.DISCOUNTPER = 0;
                    main.SalesPersonID = itemO.SalesPersonID;
                    main.EXPLANATION = itemO.EXPLANATION;
                    main.IMPORTANCE = itemO.IMPORTANCE;
                    main.ADDRESSUSE = itemO.ADDRESSUSE;
                    main.VEHICLETYPE = itemO.VEHICLETYPE;
                    main.WAREHOUSE = itemO.WAREHOUSE;
                    main.PLK2 = itemO.PLK2;
                    main.PLK = txtPlaka.Text;
                    main.DELIVERYTYPE =comboDeliveryType.SelectedIndex;
                    main.DELIVERYDATE = itemO.DELIVERYDATE;
                    main.EXPRATIONDATE = itemO.EXPRATIONDATE;
                    main.EXPRATIONDAY = itemO.EXPRATIONDAY;
                    Shipment shipment = new Shipment();
                    // The driver lookup must hold a value, because its EditValue is unboxed
                    // directly to int. Only drivers loaded by loadData can match.
                    shipment.Drivers = drvrs
                        .Where(x=>x.ID== (int)lookDriver.EditValue)
                        .ToList();
                    shipment.KargoNo = "";
                    shipment.Plaka = txtPlaka.Text;
                    shipment.DespType = "SEVK";
                    // Every voucher gets a new random transaction GUID.
                    main.TxGUID = Guid.Parse((Guid.NewGuid().ToString() + "") ?? "");
                    main.EXPLANATION3 = string.Empty;
                    // The shipment details (drivers, plate, dispatch kind) are kept as JSON text
                    // in EXPLANATION3.
                    main.EXPLANATION3 = shipment.ToJson()+"";
                    // The same full list of fiche keys, taken from Item1 of every tuple, is passed
                    // with each order's voucher.
                    main = rep.InsertVOUCHER(main,barkodFiches.Select(x=>x.Item1).ToList());
                }
            }
            return true;
        }

       /// <summary>
       /// Save handler. It asks for confirmation, runs control() and stops if either fails, then
       /// keeps the save button disabled until the worker finishes, so the same shipment cannot be
       /// submitted twice.
       /// </summary>
       async void btvSave_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Kaydetme işlemini onaylıyor musunuz?", "Onay Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                if (!control())
                {
                    return;
                }
            }
            else { return; }
            progressPanel1.Visible = true;
            btvSave.Enabled = false;
            try
            {
                progressPanel1.Visible = true;
                // Order IDs are de-duplicated only within each group, so an order present in two
                // groups appears twice. InsertVouchers then gets it back once per ID from
                // GetORDERS.
                var myOders = ((List<orderGrup>)listboxSevkiyatDetails.DataSource).SelectMany(y =>  y.lines.Select(a => a.ORDERID.Value).Distinct()).ToList();
               var fiches = ((List<orderGrup>)listboxSevkiyatDetails.DataSource).SelectMany(y => y.barkodFiches ).ToList();

                // The insert runs off the UI thread, and await brings control back to it before
                // the label and lists are touched.
                if (await Task.Run(()=>InsertVouchers(myOders,fiches)))
                {
                    lblGecerliSevkiyat.Text = "-";
                    // Calling the change-product handler resets the form for the next shipment
                    // after a successful save.
                    btnChangeProduct_Click(null, null);
                }
                else
                {
                    XtraMessageBox.Show("HATA !");
                }
            }
            catch (Exception ex)
            {
                // The error is shown with its full text and also written to both logs. The
                // finally-like lines after the catch then restore the button and progress panel in
                // either case.
                XtraMessageBox.Show("HATA !\n" + ex+"");
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btvSave_Click", "object", Name);
            }
            progressPanel1.Visible = false;
            btvSave.Enabled = true;
            progressPanel1.Visible = false;
        }





        /// <summary>
        /// Measures the span in minutes between the first and last entries of lines by their TIME
        /// values. Nothing happens when either time is missing, and any exception is ignored.
        /// </summary>
        void caclAVGTime()
        {
            try
            {
                var firsttime = lines.FirstOrDefault()?.TIME;
                var lasttime = lines.LastOrDefault()?.TIME;

                if (firsttime != null && lasttime != null)
                {
                    var minute = (lasttime.Value.Subtract(firsttime.Value).TotalMinutes);
                }
            }
            catch (Exception)
            {
            }
        }



     

        /// <summary>
        /// Rebuilds the driver list and loads transport settings. It runs on a worker thread during
        /// form load and must finish before drivers are bound or used by InsertVouchers.
        /// </summary>
        private void loadData()
        {
            using(var r=new garleniaRepository())
            {
                drvrs = new List<Driver>();
                var extras = r.GetExtras(ExtraTypes.Drivers);
                tConfig = r.GetTransportConfig();
                foreach (var item in extras)
                {
                    // Each driver row keeps its details as JSON in Data. The row's own ID is
                    // written into that object before deserialising, so the Driver carries the
                    // database key.
                    var dt = JObject.Parse(item.Data);
                    dt["ID"] = item.ID;
                    drvrs.Add(Driver.FromJson(dt));
                }
            }
        }
        /// <summary>
        /// Form load: maximises the window, sets today's date range, loads drivers and settings,
        /// and chooses the barcode mode.
        /// </summary>
        private async void ProductionModel_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            progressPanel1.Visible = true;
            // The range runs from 00:00:00 to 23:59:59 plus one millisecond on the current day.
            txtDate1.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0);
            txtDate2.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 1);

            uSERSBindingSource.DataSource = SingleSharedComplex.userList;
          
          
            try
            {
                await Task.Run(() => loadData());
                bindingSourceDrivers.DataSource = drvrs;
               
                foreach (var item in DeliveryTypesStatic.GetDataSource())
                {
                    comboDeliveryType.Properties.Items.Add(item.NAME);
                }
                // Barcode settings are looked up for the current branch and the user's default
                // warehouse. Without a matching entry, or when UseBarcode is not true, the timer
                // is switched off.
                if (tConfig?.FirstOrDefault(y=>y.BrancID== SingleSharedPrimal.subeID  && y.WareHouseID == SingleSharedComplex.usrr.DEFAULTDEPO)?.UseBarcode==true)
                {
                    useBarcode = true;
                    layoutControlGroup5.Enabled = true;
                    // Forced barcode mode hides the grid's focused row and cell highlighting.
                    if (tConfig?.FirstOrDefault(y => y.BrancID == SingleSharedPrimal.subeID && y.WareHouseID == SingleSharedComplex.usrr.DEFAULTDEPO)?.UseBarcodeForce == true)
                    {
                        forceBarcode = true;
                        gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
                        gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
                    }
                    btnFindBarcode.Focus();
                }
                else
                {
                    timer1.Enabled = false;
                   
                }
                
            }
            catch (Exception ex)
            {
                // A failure while loading settings is only logged. The form still opens with
                // barcode mode off unless it was set before the error.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "ProductionModel_Load", "object", Name);
            }
            // Setting the last update time a century back makes it older than any real timestamp.
            lastupdatetime = DateTime.Now.AddYears(-100);

            
           
            btvSave.Enabled = true;
            lookBand2.EditValue = KiviProfileManager.SelectedProfileConfig.defaultBand;
            btnChangeProduct.Focus();

            progressPanel1.Visible = false;


            // In forced barcode mode the focus moves back to the barcode button, overriding the
            // focus set just above.
            if (forceBarcode)
            {
                btnFindBarcode.Focus();
            }
        }



        private void tileBar_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Converts image bytes to an Image, returning null for null input. The memory stream is
        /// left open because GDI+ images loaded from a stream need that stream for their whole
        /// lifetime.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
            {
                return null;
            }
            MemoryStream memoryStream = new MemoryStream(byteArrayIn);
            Image image = Image.FromStream(memoryStream);
            return image;
        }

    }
}
