/*
 * Stock item records are read and written through the shared `contex` data context. The code lists
 * distinct main colours, inserts items one at a time or in bulk, upserts extras, updates, deletes
 * or deactivates items, and lists stock by warehouse. Each write method changes tracked entities
 * and then calls SaveChanges once, so the changes of one call are committed together. When a
 * single item is inserted with a nonzero quantity, that quantity is moved off the item onto the
 * line of an opening voucher saved with it. Warehouse listings read BrachStokList rows and can
 * merge them with item data into detached copies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using RalreMex.Data.Model.Model;
using System.Data.Common;
using System.Net.Http.Headers;
using System.Security;
using static RalreMex.Common.SingleSharedComplex;
using RalreMex.Data.Model;
using static RalreMex.Common.Shared.SingleSharedPrimal;
using RalreMex.Data.eDOCUMENT;
using Newtonsoft.Json;
using RalreMex.Data.Pay;
using RalreMex.Data.Bank;
using Microsoft.AspNetCore.SignalR.Client;
using RalreMex.Common.Shared;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Net.Http;
using System.Data.Entity.Infrastructure;
using Newtonsoft.Json.Linq;


namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        public List<String> GetStockColors()
        {

            // Nulls and empty strings are filtered out and the rest is grouped by COLORMAIN,
            // giving one entry per distinct value, e.g. "Red", "Red", "Blue", "" gives "Red" and
            // "Blue". There is no OrderBy, so the order is whatever the database returns.
            var lstType = contex.MAINSTOCK.Where(x => x.COLORMAIN != null && x.COLORMAIN != "").GroupBy(m => m.COLORMAIN).Select(m => new { T = m.Key }).ToList();

            var lstTypes = new List<String>();
            // The ?? "" fallback never applies in practice, because the query above already
            // excludes null keys.
            foreach (var color in lstType)

                lstTypes.Add(color.T ?? "");


            return lstTypes;
        }
        /// <summary>
        /// The incoming QUANTITY is kept in openAmount and zeroed on the item, so the item starts
        /// with no stock and the amount appears only as the quantity of the opening voucher line. A
        /// null QUANTITY also takes the voucher branch, because null != 0 is true for nullable
        /// comparison.
        /// </summary>
        public MAINSTOCK InsertMAINSTOCKC(MAINSTOCK fatura)
        {
            fatura.DYNAMICCOST = 0;

            double? openAmount = fatura.QUANTITY;
            fatura.QUANTITY = 0;

            // Codes longer than 50 characters are cut to their first 49, e.g. a 60-character RCODE
            // becomes 49 characters; a code of exactly 50 stays unchanged.
            if (fatura.RCODE?.Length > 50)
                fatura.RCODE = fatura.RCODE.Substring(0, 49);

            if (fatura.CODE?.Length > 50)
                fatura.CODE = fatura.CODE.Substring(0, 49);

            // Add only marks the item for insertion, so line.MAINSTOKID below takes fatura.ID as
            // it stands before SaveChanges.
            var main = contex.MAINSTOCK.Add(fatura);
            if (openAmount != 0)
            {
                // Any failure while building the voucher is passed on to the caller; the item is
                // taken back out of the context and nothing is saved.
                try
                {
                    FICHES openingFiche = new FICHES();
                    // The voucher type is fixed to the opening-voucher value of TRCODEENM, which
                    // marks this record as an opening entry rather than a normal movement.
                    openingFiche.TRCODE = (int)TRCODEENM.ACILIS_FISI;
                    openingFiche.DATE = DateTime.Now;
                    openingFiche.TIME = DateTime.Now.TimeOfDay;
                    // The warehouse comes from the current user's default depot, and the user and
                    // branch ids come from shared static state, so that state must be set before
                    // this method is called.
                    openingFiche.WAREHOUSESOURCE = SingleSharedComplex.usrr.DEFAULTDEPO;
                    openingFiche.USERID = SingleSharedPrimal.userID;
                    openingFiche.BRANCHID = SingleSharedPrimal.subeID;
                    openingFiche.STATUS = 0;
                    openingFiche.AMOUNT = 0;
                    openingFiche.CURRENCYID = 1;
                    // The exchange rate is taken from usdSatis, while the currency id is fixed to
                    // 1.
                    openingFiche.CURRENCYRATE = Convert.ToDouble(usdSatis);
                    openingFiche.EXPLANATION = "Stok Üzerinden Açılış";
                    openingFiche.LOCK = false;
                    openingFiche.DOCUMENTNUMBER = "000001";
                    openingFiche.SERI = "OTO";
                    openingFiche.AMOUNT = 0;
                    openingFiche.CREATETIME = DateTime.Now;
                    openingFiche.CARGO = "";
                    openingFiche.CARGOTRACKING = "";
                    // The receiver is the card with config.COMPANYCARDID, or else the first card
                    // in the table. If the table has no cards, the receiver fields below stay null
                    // through the ?. operators.
                    var receiverCard = contex.CARDS.FirstOrDefault(y => y.ID == config.COMPANYCARDID);
                    if(receiverCard==null)
                    {
                        receiverCard = contex.CARDS.FirstOrDefault();
                    }
                    openingFiche.RECEIVERID = receiverCard?.ID;
                    openingFiche.RECEIVERNAME = receiverCard?.NAME;
                    openingFiche.RECEIVERNO = receiverCard?.CODE;
                    // Only the card group whose CURRENCYID matches the voucher's currency (1) is
                    // used; if none matches, CardGroupID is null.
                    openingFiche.CardGroupID = receiverCard?.CARDGROUP?.FirstOrDefault(y => y.CURRENCYID == openingFiche.CURRENCYID)?.ID;
                    List<FICHELINES> lines = new List<FICHELINES>();
                    FICHELINES line = new FICHELINES();
                    // The line total is unit price times opening amount, e.g. INPrice 12.5 with
                    // openAmount 4 gives 50. If either value is null, the total is null.
                    line.LINEEXTENSIONAMOUNT = fatura.INPrice * openAmount;
                    line.MAINSTOKID = fatura.ID;
                    line.PRICE = fatura.INPrice;
                    line.QUANTITY = openAmount;
                    line.UNIT = fatura.UNIT;
                    line.IO = 0;
                    line.DEBIT = false;
                    // The line copies the warehouse, type, currency, card, date, time, branch and
                    // card group from the voucher header, so the header and the line agree on all
                    // of them.
                    line.WAREHOUSESOURCE = openingFiche.WAREHOUSESOURCE;
                    line.TRCODE = openingFiche.TRCODE;
                    line.CURRENCYID = openingFiche.CURRENCYID;
                    line.CURRENCYRATE = openingFiche.CURRENCYRATE;
                    line.CURRENCYPRICE = line.PRICE;
                    line.CARDID = openingFiche.RECEIVERID;
                    line.DATE = openingFiche.DATE;
                    line.TIME = openingFiche.TIME;
                    line.BRANCHID = openingFiche.BRANCHID;
                    line.CardGroupID = openingFiche.CardGroupID;
                    line.TIME = openingFiche.TIME;
                    line.CURRENCYID = openingFiche.CURRENCYID;
                    lines.Add(line);
                    openingFiche.FICHELINES = lines;
                    // Adding the voucher queues it and its single line for insertion by the same
                    // SaveChanges that inserts the item.
                    contex.FICHES.Add(openingFiche);
                   

                }
                catch (Exception)
                {
                    // The caller's object gets its original quantity back before the item is taken
                    // out of the context.
                    fatura.QUANTITY = openAmount;
                    contex.MAINSTOCK.Remove(fatura);
                    throw;
                }

            }
            // A single SaveChanges commits the item and, when one was built, its opening voucher.
            contex.SaveChanges();
            return main;
        }
        /// <summary>
        /// The bulk overload only resets DYNAMICCOST. It does not move quantities, build vouchers
        /// or shorten codes. The Select changes the same objects in place, and AddRange returns
        /// those objects.
        /// </summary>
        public IEnumerable<MAINSTOCK> InsertMAINSTOCKC(List<MAINSTOCK> fatura)
        {
            fatura = fatura.Select(x => { x.DYNAMICCOST = 0; return x; }).ToList();
            var main = contex.MAINSTOCK.AddRange(fatura);
            contex.SaveChanges();
            return main;
        }

        /// <summary>
        /// If a row exists, it is returned tracked with its MAINSTOCK loaded. Otherwise a new,
        /// unsaved instance with ID 0 and the given MainStockID is returned, and it is not added to
        /// the context.
        /// </summary>
        public MAINSTOCK_Extras GetMainStokExtra(int ID)
        {
            var extras = contex.MAINSTOCK_Extras.Include(x => x.MAINSTOCK).FirstOrDefault(z => z.MainStockID == ID);
            if (extras == null)
            {
                extras = new MAINSTOCK_Extras();
                extras.MainStockID = ID;
            }
            return extras;
        }
        public MAINSTOCK_Extras UpdateMainstockExtras(MAINSTOCK_Extras extro)
        {
            // GetMainStokExtra never returns null, so ex is always usable. Only StockExtras is
            // copied from the argument.
            var ex = GetMainStokExtra(extro.MainStockID);
            ex.StockExtras = extro.StockExtras;
            // ID 0 marks the new instance from GetMainStokExtra, which must be added. An existing
            // row is already tracked, so SaveChanges writes its change without an Add.
            if (ex?.ID == 0)
            {
                contex.MAINSTOCK_Extras.Add(ex);
            }

            contex.SaveChanges();
        
            return ex;
        }
        public bool deleteMAINSTOCK(MAINSTOCK fatura)
        {
            // Only fatura.ID is used to find the row to delete; the rest of the argument is
            // ignored.
            var updt = contex.MAINSTOCK.FirstOrDefault(x => x.ID == fatura.ID);
            contex.MAINSTOCK.Remove(updt);
            contex.SaveChanges();

            return true;
        }
        public MAINSTOCK updateMAINSTOCK(MAINSTOCK fatura)
        {
            // Only the fields assigned below are copied onto the stored row. Fields not listed,
            // such as QUANTITY and DYNAMICCOST, keep their stored values.
            MAINSTOCK updt = contex.MAINSTOCK.FirstOrDefault(x => x.ID == fatura.ID);

            updt.PriceUnit = fatura.PriceUnit;
            updt.ACTIVE = fatura.ACTIVE;
            updt.CAPACITY = fatura.CAPACITY;
            updt.CODE = fatura.CODE;
            updt.CUNIT = fatura.CUNIT;
            updt.EXPLAIN = fatura.EXPLAIN;
            updt.INKDV = fatura.INKDV;
            updt.INOTV = fatura.INOTV;
            updt.INTEVKIFAT = fatura.INTEVKIFAT;
            updt.KIND = fatura.KIND;
            updt.MIX = fatura.MIX;
            updt.OUTKDV = fatura.OUTKDV;
            updt.OUTOTV = fatura.OUTOTV;
            updt.OUTTEVKIFAT = fatura.OUTTEVKIFAT;
            updt.PRICEGROUP = fatura.PRICEGROUP;
            updt.PRODUCT = fatura.PRODUCT;
            updt.SPECIALCODE = fatura.SPECIALCODE;
            updt.BRANCHID = fatura.BRANCHID;
            updt.UNIT = fatura.UNIT;
            updt.GUID = fatura.GUID;
            updt.MIXING = fatura.MIXING;
            updt.COLOR = fatura.COLOR;
            updt.RNAME = fatura.RNAME;
            updt.RCODE = fatura.RCODE;
            updt.TAXOUTID = fatura.TAXOUTID;
            updt.TAXINID = fatura.TAXINID;
            updt.INPrice = fatura.INPrice;
            updt.OUTPrice = fatura.OUTPrice;
            updt.Extras = fatura.Extras;
            updt.EXPIREDATEAUTO = fatura.EXPIREDATEAUTO;
            updt.ExternalCode = fatura.ExternalCode;
            updt.ExternalID = fatura.ExternalID;
            updt.EX2 = fatura.EX2;
            updt.EX3 = fatura.EX3;
            updt.COLORMAIN = fatura.COLORMAIN;
            updt.SPEC = fatura.SPEC;
            updt.DEFAULTDEBITTYPE = fatura.DEFAULTDEBITTYPE;

            updt.BOXBARCODE = fatura.BOXBARCODE;
            updt.brutAgirlikBirim = fatura.brutAgirlikBirim;
            updt.brutAgirlik = fatura.brutAgirlik;
            updt.netAgirlik = fatura.netAgirlik;
            updt.koliAdet = fatura.koliAdet;
            updt.hammadeAgirlik = fatura.hammadeAgirlik;
            updt.GTIPNO = fatura.GTIPNO;
            updt.EANCODE = fatura.EANCODE;
            updt.EXPRATIONDAY = fatura.EXPRATIONDAY;
            updt.PaletAdet = fatura.PaletAdet;
            updt.SPEC2 = fatura.SPEC2;
            updt.FavNo = fatura.FavNo;
            updt.BazarToProduction = fatura.BazarToProduction;

            // Pictures are replaced as a whole: the stored rows are removed and new rows are built
            // from the incoming PicData values.
            if(updt.MAINSTOCK_PICTURE!=null)
            contex.MAINSTOCK_PICTURE.RemoveRange(updt.MAINSTOCK_PICTURE);
            if (fatura.MAINSTOCK_PICTURE != null)
            {
                foreach (var picture in fatura.MAINSTOCK_PICTURE)
                {
                    updt.MAINSTOCK_PICTURE.Add(new MAINSTOCK_PICTURE { MainStockID = updt.ID, PicData = picture.PicData });
                }
            }
            else
                updt.MAINSTOCK_PICTURE = null;

            if (updt.MAINSTOCK_RELATIONS != null)
                contex.MAINSTOCK_RELATIONS.RemoveRange(updt.MAINSTOCK_RELATIONS);
            if (fatura.MAINSTOCK_RELATIONS != null)
            {
                foreach (var relation in fatura.MAINSTOCK_RELATIONS)
                {
                    // Relations are rebuilt with this item as ROOTSTOCK, keeping the incoming
                    // SUBSTOCK and PERCENTAGE values.
                    updt.MAINSTOCK_RELATIONS.Add(new MAINSTOCK_RELATIONS { ROOTSTOCK = updt.ID, SUBSTOCK = relation.SUBSTOCK, PERCENTAGE = relation.PERCENTAGE });

                }
            }
            else
                updt.MAINSTOCK_RELATIONS = null;
            contex.SaveChanges();

            // The incoming object is returned, not the tracked row, so the caller gets back what
            // it sent.
            return fatura;


        }
        /// <summary>
        /// For each id, the rows in five related collections are removed along with the item, so no
        /// row is left referencing a deleted item. A single SaveChanges commits all removals for
        /// the whole list.
        /// </summary>
        public bool updateMainStocksDelete(List<int> list)
        {
            foreach (var item in list)
            {
                var fatura = contex.MAINSTOCK.FirstOrDefault(x => x.ID == item);

                contex.MAINSTOCK_RELATIONS.RemoveRange(fatura.MAINSTOCK_RELATIONS);
                contex.MAINSTOCK_Extras.RemoveRange(fatura.MAINSTOCK_Extras);
                contex.MAINSTOCK_PICTURE.RemoveRange(fatura.MAINSTOCK_PICTURE);
                contex.GAZMAINSTOCK.RemoveRange(fatura.GAZMAINSTOCK);
                contex.GAZTYPE.RemoveRange(fatura.GAZTYPE);

                contex.MAINSTOCK.Remove(fatura);
            }
            contex.SaveChanges();
            return true;
        }
        /// <summary>
        /// Items are deactivated by setting ACTIVE to 0; their rows stay in the table.
        /// </summary>
        public bool updateMAINSTOCKPassive(List<int> list)
        {
            foreach (var item in list)
            {
                var fatura = contex.MAINSTOCK.FirstOrDefault(x => x.ID == item);

                fatura.ACTIVE = 0;
            }
            contex.SaveChanges();

            return true;
        }
        public List<MAINSTOCK> GetMainStokwareHouse(int? wareHouse)
        {
            // When wareHouse is null, both sides become 1, so every row matches; otherwise only
            // rows with WAREHOUSE equal to wareHouse match, e.g. 3 gives WAREHOUSE == 3.
            var stockz = contex.BrachStokList.Where(x => (wareHouse != null ? x.WAREHOUSE : 1) == (wareHouse ?? 1)).ToList();
            if (stockz != null)
            {
                // The untracked query is run once per stock row. An item stocked in several
                // warehouses appears once for each row.
                var db = contex.MAINSTOCK.AsNoTracking();
                var mainStock = new List<MAINSTOCK>();
                foreach (var fatura in stockz)
                {
                    var updt = db.FirstOrDefault(x => x.ID == fatura.MAINSTOKID);
                    if (updt != null)
                    {
                        // A new detached MAINSTOCK is built from the stored item, but QUANTITY and
                        // WAREHOUSEID come from the branch stock row. Rows whose item is not found
                        // are skipped.
                        mainStock.Add(new MAINSTOCK { ID = updt.ID, MAINSTOCK_KIND = updt.MAINSTOCK_KIND, UNITS = updt.UNITS, ACTIVE = updt.ACTIVE, CAPACITY = updt.CAPACITY, CODE = updt.CODE, CUNIT = updt.CUNIT, EXPLAIN = updt.EXPLAIN, INKDV = updt.INKDV, INOTV = updt.INOTV, INTEVKIFAT = updt.INTEVKIFAT, KIND = updt.KIND, MIX = updt.MIX, OUTKDV = updt.OUTKDV, OUTOTV = updt.OUTOTV, OUTTEVKIFAT = updt.OUTTEVKIFAT, PRICEGROUP = updt.PRICEGROUP, PRODUCT = updt.PRODUCT, QUANTITY = fatura.QUANTITY, SPECIALCODE = updt.SPECIALCODE, BRANCHID = updt.BRANCHID, UNIT = updt.UNIT, GUID = updt.GUID, MIXING = updt.MIXING, COLOR = updt.COLOR, RNAME = updt.RNAME, RCODE = updt.RCODE, TAXOUTID = updt.TAXOUTID, TAXINID = updt.TAXINID, INPrice = updt.INPrice, OUTPrice = updt.OUTPrice, Extras = updt.Extras, EXPIREDATEAUTO = updt.EXPIREDATEAUTO, ExternalCode = updt.ExternalCode, ExternalID = updt.ExternalID, EX2 = updt.EX2, EX3 = updt.EX3, COLORMAIN = updt.COLORMAIN, SPEC = updt.SPEC, WAREHOUSEID = fatura.WAREHOUSE });
                    }
                }
                return mainStock;
            }
            else
                return null;
        }
        public List<BrachStokList> GetBrachStokListAlone(int? wareHouse)
        {

            // Users with USERTYPE 3 always get their default depot's rows, whatever wareHouse is
            // passed; other users get the same filter as GetMainStokwareHouse.
            if (SingleSharedComplex.usrr.USERTYPE == 3)
            {
                return contex.BrachStokList.Where(x => x.WAREHOUSE == SingleSharedComplex.usrr.DEFAULTDEPO).ToList();
            }
            else
                return contex.BrachStokList.Where(x => (wareHouse != null ? x.WAREHOUSE : 1) == (wareHouse ?? 1)).ToList();
        }


    }
}
