/*
 * Updates and deletes weighing-line rows (BASCULELINES) and keeps their linked fiche lines and
 * fiches in step. It also checks whether a plate or order line is already in use, and whether a
 * document series and number are free in the table chosen by the transaction code. Finally it
 * loads and saves per-barcode stock extras and lists barcode stock. Every method shares the
 * `contex` data context. The update and delete methods first load the tracked row by ID, then
 * change or remove it, then call SaveChanges; the object passed in is not attached to `contex` by
 * these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using RalreMex.Data.Model.Model;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Copies each listed field from the detached argument onto the tracked row with the same
        /// ID, then saves. Fields not listed here, such as DELETEDUSER and LASTUPDATE, keep their
        /// stored values. The method returns the argument, not the tracked row. If no row has that
        /// ID, resmiF is null and the next line throws NullReferenceException.
        /// </summary>
        public BASCULELINES updateBASCULELINES(BASCULELINES fatura)
        {
            var resmiF = contex.BASCULELINES.FirstOrDefault(x => x.ID == fatura.ID);
            resmiF.BASCULECARDID = fatura.BASCULECARDID;
            resmiF.BASCULEID = fatura.BASCULEID;
            resmiF.BASCULESTOCK = fatura.BASCULESTOCK;
            resmiF.CARDID = fatura.CARDID;
            resmiF.CARDNAME = fatura.CARDNAME;
            resmiF.CIKISTARIHI = fatura.CIKISTARIHI;
            resmiF.DATE = fatura.DATE;
            resmiF.DELIVERYCARDID = fatura.DELIVERYCARDID;
            resmiF.DELIVERYDATE = fatura.DELIVERYDATE;
            resmiF.DELIVERYTYPE = fatura.DELIVERYTYPE;
            resmiF.DRIVERID = fatura.DRIVERID;
            resmiF.EX1 = fatura.EX1;
            resmiF.EX2 = fatura.EX2;
            resmiF.EX3 = fatura.EX3;
            resmiF.IO = fatura.IO;
            resmiF.LOCK = fatura.LOCK;
            resmiF.MAINSTOCKID = fatura.MAINSTOCKID;
            resmiF.MODELID = fatura.MODELID;
            resmiF.NET = fatura.NET;
            resmiF.ORDERLINEID = fatura.ORDERLINEID;
            resmiF.PLK = fatura.PLK;
            resmiF.RefGUID = fatura.RefGUID;
            resmiF.SCALED = fatura.SCALED;
            resmiF.TART1 = fatura.TART1;
            resmiF.TART2 = fatura.TART2;
            resmiF.TIME = fatura.TIME;
            resmiF.TORBAADEDI = fatura.TORBAADEDI;
            resmiF.TORBAID = fatura.TORBAID;
            resmiF.TRACKINGCODE = fatura.TRACKINGCODE;
            resmiF.TRCODE = fatura.TRCODE;
            resmiF.USERID = fatura.USERID;
            resmiF.VOUCHERID = fatura.VOUCHERID;
            resmiF.WAREHOUSEID = fatura.WAREHOUSEID;
            resmiF.VEHICLETYPE = fatura.VEHICLETYPE;
            resmiF.PLK2 = fatura.PLK2;
            resmiF.ADDRESSUSE = fatura.ADDRESSUSE;
            resmiF.PACKAGETYPE = fatura.PACKAGETYPE;
            resmiF.EXTRAS = fatura.EXTRAS;
            resmiF.WAREHOUSEDESID = fatura.WAREHOUSEDESID;
            // Only the first related fiche line is synchronized. Its destination and source
            // warehouses, card and stock follow the edited weighing line, and its QUANTITY is set
            // from NET.
            if (resmiF.FICHELINES != null && resmiF.FICHELINES.Count != 0)
            {
                var firstLineID = resmiF.FICHELINES.First().ID;
                var ficheLine = contex.FICHELINES.FirstOrDefault(y=>y.ID == firstLineID);
                if (ficheLine != null)
                {
                    ficheLine.WAREHOUSEDESTINATION = fatura.WAREHOUSEDESID;
                    ficheLine.WAREHOUSESOURCE = fatura.WAREHOUSEID;
                    ficheLine.CARDID = fatura.CARDID;
                    ficheLine.MAINSTOKID = fatura.MAINSTOCKID;
                    ficheLine.QUANTITY = fatura.NET;
                }
            }
            // A single SaveChanges commits the weighing-line and fiche-line changes together.
            contex.SaveChanges();
            return fatura;
        }


        /// <summary>
        /// Works in two saves. The first stores DELETEDUSER and the current time on the row before
        /// it is removed. The second removes the linked fiche line, its parent fiche and the
        /// weighing line. Returns true unless an exception occurs; an unknown ID throws on the next
        /// line.
        /// </summary>
        public bool deleteBASCULELINES(BASCULELINES fatura)
        {
            var resmiF = contex.BASCULELINES.FirstOrDefault(x => x.ID == fatura.ID);
            resmiF.DELETEDUSER = fatura.DELETEDUSER;
            resmiF.LASTUPDATE = DateTime.Now;
            contex.SaveChanges();
            // Only the first fiche line that points at this weighing line is removed. Its parent
            // fiche, reached through the FICHES navigation, is looked up by ID and removed as
            // well.
            var faturaykl = contex.FICHELINES.FirstOrDefault(y=>y.BASCULELINEID==resmiF.ID);
            int ficheID = 0;
            if (faturaykl != null)
            {
                ficheID = faturaykl.FICHES.ID;
                contex.FICHELINES.Remove(faturaykl);
                var fis = contex.FICHES.FirstOrDefault(y => y.ID == ficheID);
                contex.FICHES.Remove(fis);
            }
            contex.BASCULELINES.Remove(resmiF);
            contex.SaveChanges();
            return true;
        }

        /// <summary>
        /// Returns the first weighing line recorded for the order line, or null when there is none.
        /// </summary>
        public BASCULELINES CheckBuscleOrder(int orderID)
        {
            var veri = contex.BASCULELINES.FirstOrDefault(a => a.ORDERLINEID == orderID);
            if (veri != null)
            {
                return veri;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Eager-loads the order line with its related entities in one query, including nested ones
        /// such as the tax exemptions of both the line's tax and the stock's tax. Returns null when
        /// no order line has that ID.
        /// </summary>
        public ORDERLINES GetORDERLINES(int orderLineID, int wareHouseID)
        {
            return contex.ORDERLINES.Include(x => x.CURRENCIES).Include(x => x.CARDS).Include(x => x.BASCULELINES).Include(x => x.CARDGROUP).Include(x => x.WAREHOUSES).Include(x => x.WAREHOUSES1).Include(x=>x.BRANCH).Include(y=>y.UNITS).Include(y=>y.MAINSTOCK).Include(y=>y.DEBITTYPES).Include(y=>y.MAINSTOCK.MAINSTOCK_KIND).Include(y=>y.ORDER).Include(y=>y.TAXES).Include(y=>y.TAXES.TAXExemptions).Include(y=>y.MAINSTOCK.TAXES.TAXExemptions).Include(x=>x.ORDER.USERS).Include(x=>x.ORDER.USERS1).Include(x=>x.VOUCHERLINES).FirstOrDefault(a => a.ID == orderLineID);

        }

        /// <summary>
        /// Returns true when no conflicting weighing line exists and false otherwise. With no order
        /// ID, it looks for an unscaled line (SCALED 0) with the same plate. With an order ID and
        /// no plate, it looks for an already scaled line (SCALED 1) for that order. With both, it
        /// looks for an unscaled line matching either. For example, plk "X" with orderID 5 returns
        /// false if any row has PLK "X" and SCALED 0.
        /// </summary>
        public bool CHECKPLK(string plk, int? orderID)
        {
            object veri=null;

            if (orderID == null)
            {
                veri = contex.BASCULELINES.FirstOrDefault(x => x.PLK == plk && x.SCALED == 0);
            }
            else if (plk == null && orderID != null)
            {
                veri = contex.BASCULELINES.FirstOrDefault(x => x.ORDERLINEID == orderID && x.SCALED==1);
            }
            else if (orderID != null)
            {
                veri = contex.BASCULELINES.FirstOrDefault(x => (x.PLK == plk || x.ORDERLINEID == orderID) && x.SCALED == 0);
            }
            
            if (veri != null)
            {
                return false;

            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the document number definitions for one transaction code; the list is empty when
        /// none exist.
        /// </summary>
        public List<DOCUMENTNOS> GetDOCUMENTNOS(int trCode)
        {
            return contex.DOCUMENTNOS.Where(x => x.TRCODE == trCode).ToList();

        }

        /// <summary>
        /// Picks the table from the first character of trCode's decimal text: 1 FICHES, 2 VOUCHER,
        /// 3 INVOICE, 4 CARDFICHES, 5 BANKFICHIES, 6 SAFEFICHIES, 7 CEKFISCHIES. For example, 301
        /// becomes "301" and checks INVOICE. Returns true only when that table has no row with the
        /// same series, number and code.
        /// </summary>
        public bool CheckDOCUMENTNO(int trCode, string seri, string sira)
        {

            if (trCode.ToString().StartsWith("1"))
            {
                if (contex.FICHES.FirstOrDefault(x => x.SERI == seri && x.DOCUMENTNUMBER == sira && x.TRCODE == trCode) == null)
                    return true;
            }
            else if (trCode.ToString().StartsWith("2"))
            {
                if (contex.VOUCHER.FirstOrDefault(x => x.SERI == seri && x.DOCUMENTNUMBER == sira && x.TRCODE == trCode) == null)
                    return true;
            }
            else if (trCode.ToString().StartsWith("3"))
            {
                if (contex.INVOICE.FirstOrDefault(x => x.SERI == seri && x.DOCUMENTNUMBER == sira && x.TRCODE == trCode) == null)
                    return true;
            }
            else if (trCode.ToString().StartsWith("4"))
            {
                if (contex.CARDFICHES.FirstOrDefault(x => x.SERI == seri && x.DOCUMENTNO == sira && x.TRCODE == trCode) == null)
                    return true;
            }
            else if (trCode.ToString().StartsWith("5"))
            {
                if (contex.BANKFICHIES.FirstOrDefault(x => x.SERI == seri && x.DOCUMENTNO == sira && x.TRCODE == trCode) == null)
                    return true;
            }
            else if (trCode.ToString().StartsWith("6"))
            {
                if (contex.SAFEFICHIES.FirstOrDefault(x => x.SERI == seri && x.DOCUMENTNO == sira && x.TRCODE == trCode) == null)
                    return true;
            }
            else if (trCode.ToString().StartsWith("7"))
            {
                if (contex.CEKFISCHIES.FirstOrDefault(x => x.SERI == seri && x.DOCUMENTNO == sira && x.TRCODE == trCode) == null)
                    return true;
            }

            // Reached when the number is taken or the code's text starts with anything else, such
            // as 0, 8, 9 or a minus sign.
            return false;
        }

        /// <summary>
        /// Returns the stored extras row for the barcode stock. Otherwise it returns a new row with
        /// ID 0 and BarcodeStockID set, which is not added to the context here.
        /// </summary>
        public BARCODESTOCK_Extras GetBarcodeStockExtra(int ID)
        {
            var veri = contex.BARCODESTOCK_Extras.Include(x=>x.BARCODESTOCK).FirstOrDefault(z => z.BarcodeStockID == ID);
            if (veri == null)
            {
                veri = new BARCODESTOCK_Extras();
                veri.BarcodeStockID = ID;
            }
            return veri;
        }
        /// <summary>
        /// Loads or creates the row through GetBarcodeStockExtra and overwrites StockExtras. It
        /// adds the row to the context only when ID is 0, meaning it was just created; an existing
        /// tracked row is simply updated by SaveChanges.
        /// </summary>
        public BARCODESTOCK_Extras UpdateBarcodeStockExtras(BARCODESTOCK_Extras extro)
        {
            var saveResult = GetBarcodeStockExtra(extro.BarcodeStockID);
            saveResult.StockExtras = extro.StockExtras;
            if (saveResult?.ID == 0)
            {
                contex.BARCODESTOCK_Extras.Add(saveResult);
            }
            contex.SaveChanges();
            return saveResult;
        }

        /// <summary>
        /// Filter 0 returns all barcode stock with related data. Filter 1 returns only items whose
        /// SERINO appears in no BUNDLES row. Any other value returns null.
        /// </summary>
        public List<BARCODESTOCK> GetBarcodeStock(int filter)
        {

            switch (filter)
            {
                case 0:
                    return contex.BARCODESTOCK.Include(x => x.MAINSTOCK_SPEC).Include(x => x.MAINSTOCK1).Include(x => x.MAINSTOCK1.MAINSTOCK_KIND).Include(x => x.IMPORTERPRODUCER).Include(x => x.WAREHOUSES).Include(x => x.MAINSTOCK2).ToList();
                case 1:

                    // Bundle serial numbers are loaded into memory first, and the list is then
                    // passed to Contains in the next query's filter.
                    var bundleSerials = contex.BUNDLES.Select(x => x.SERINO).ToList();
                    var veri = new List<BARCODESTOCK>();
                    veri = contex.BARCODESTOCK.Include(x => x.MAINSTOCK_SPEC).Include(x => x.MAINSTOCK1).Include(x => x.MAINSTOCK1.MAINSTOCK_KIND).Include(x => x.IMPORTERPRODUCER).Include(x => x.WAREHOUSES).Include(x => x.MAINSTOCK2).Where(x => bundleSerials.Contains(x.SERINO) == false).ToList();
                    return veri;


            }

            return null;

        }
    }
}
