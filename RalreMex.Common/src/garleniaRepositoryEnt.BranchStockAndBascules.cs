/*
 * Reads branch stock rows and joins each to its main stock record, reads recent stock movement
 * lines, and creates, reads, updates and deletes BASCULE rows, all through the context field
 * contex shared by this partial repository class. The two branch stock readers load rows without
 * tracking and attach to each a new MAINSTOCK copied from the matching record, taking QUANTITY and
 * WAREHOUSEID from the branch row instead. Each BASCULE writer calls SaveChanges itself, so every
 * call commits on its own.
 */
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

#region Description Explanation
/* CLASS ACIKLAMA
 * Bu class RalreMex database e baðlanarak CRUD iþlemleri yapan class dýr.
*/
#endregion


namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {

        /// <summary>
        /// Returns branch stock rows for one warehouse, or for all warehouses when wareHouse is
        /// null, each with a MAINSTOCKS copy built from its active main stock record.
        /// </summary>
        public List<BrachStokList> GetBrachStokList(int? wareHouse)
        {

            // With wareHouse null the test becomes 1 == 1 and keeps every row; with wareHouse 5 it
            // becomes 5 == x.WAREHOUSE.
            List<BrachStokList> fatura = contex.BrachStokList.AsNoTracking().Where(x => (wareHouse ?? 1) == (wareHouse != null ? x.WAREHOUSE : 1)).ToList();
            // All units are loaded once so each unit lookup in the loop runs in memory rather than
            // as a query.
            List<UNITS> units = contex.UNITS.AsNoTracking().ToList();

            // Value throws InvalidOperationException if any loaded row has a null MAINSTOKID.
            List<int> mainIDS = fatura.Select(y => y.MAINSTOKID.Value).ToList();

            // One query fetches every referenced main stock, with its kind included, so the loop
            // below only searches this list.
            List<MAINSTOCK> mainStokList = contex.MAINSTOCK.Include(x => x.MAINSTOCK_KIND).AsNoTracking().Where(y => mainIDS.Contains(y.ID)).ToList();
            foreach (var item in fatura)
            {
                // Only records with ACTIVE == 1 match; a row whose main stock is inactive or
                // absent keeps MAINSTOCKS as loaded.
                var main = mainStokList.FirstOrDefault(x => x.ID == item.MAINSTOKID && x.ACTIVE == 1);

                if (main == null)
                    continue;


                // A fresh copy is built per row, so two rows of the same main stock in different
                // warehouses each carry their own QUANTITY and WAREHOUSEID; UNITS is null when no
                // unit has the ID in main.UNIT.
                item.MAINSTOCKS = new MAINSTOCK
                {
                    ID = main.ID,
                    MAINSTOCK_KIND = main.MAINSTOCK_KIND,
                    UNITS = units.FirstOrDefault(x => x.ID == main.UNIT),
                    ACTIVE = main.ACTIVE,
                    CAPACITY = main.CAPACITY,
                    CODE = main.CODE,
                    CUNIT = main.CUNIT,
                    EXPLAIN = main.EXPLAIN,
                    INKDV = main.INKDV,
                    INOTV = main.INOTV,
                    INTEVKIFAT = main.INTEVKIFAT,
                    KIND = main.KIND,
                    MIX = main.MIX,
                    OUTKDV = main.OUTKDV,
                    OUTOTV = main.OUTOTV,
                    OUTTEVKIFAT = main.OUTTEVKIFAT,
                    PRICEGROUP = main.PRICEGROUP,
                    PRODUCT = main.PRODUCT,
                    QUANTITY = item.QUANTITY,
                    SPECIALCODE = main.SPECIALCODE,
                    BRANCHID = main.BRANCHID,
                    UNIT = main.UNIT,
                    GUID = main.GUID,
                    MIXING = main.MIXING,
                    COLOR = main.COLOR,
                    RNAME = main.RNAME,
                    RCODE = main.RCODE,
                    TAXOUTID = main.TAXOUTID,
                    TAXINID = main.TAXINID,
                    INPrice = main.INPrice,
                    OUTPrice = main.OUTPrice,
                    Extras = main.Extras,
                    EXPIREDATEAUTO = main.EXPIREDATEAUTO,
                    ExternalCode = main.ExternalCode,
                    ExternalID = main.ExternalID,
                    EX2 = main.EX2,
                    EX3 = main.EX3,
                    COLORMAIN = main.COLORMAIN,
                    SPEC = main.SPEC,

                    WAREHOUSEID = item.WAREHOUSE




                };
            }



            return fatura;

        }

        /// <summary>
        /// Returns every branch row of one main stock with a MAINSTOCKS copy attached; unlike
        /// GetBrachStokList, it does not require the record to be active.
        /// </summary>
        public List<BrachStokList> GetBrachStokListMainID(int mainStockID)
        {

            // These rows are loaded without tracking, so the MAINSTOCKS set below is never
            // saved.
            List<BrachStokList> fatura = contex.BrachStokList.AsNoTracking().Where(x => x.MAINSTOKID == mainStockID).ToList();


            if (fatura != null)
            {
                // This stays an unexecuted query, so each FirstOrDefault below sends its own
                // database query; since every row shares the same MAINSTOKID, each finds the same
                // record.
                var mainStokList = contex.MAINSTOCK.AsNoTracking();
                foreach (var item in fatura)
                {

                    var main = mainStokList.FirstOrDefault(x => x.ID == item.MAINSTOKID);


                    if (main == null)
                        continue;




                    item.MAINSTOCKS = new MAINSTOCK
                    {
                        ID = main.ID,
                        MAINSTOCK_KIND = main.MAINSTOCK_KIND,
                        UNITS = main.UNITS,
                        ACTIVE = main.ACTIVE,
                        CAPACITY = main.CAPACITY,
                        CODE = main.CODE,
                        CUNIT = main.CUNIT,
                        EXPLAIN = main.EXPLAIN,
                        INKDV = main.INKDV,
                        INOTV = main.INOTV,
                        INTEVKIFAT = main.INTEVKIFAT,
                        KIND = main.KIND,
                        MIX = main.MIX,
                        OUTKDV = main.OUTKDV,
                        OUTOTV = main.OUTOTV,
                        OUTTEVKIFAT = main.OUTTEVKIFAT,
                        PRICEGROUP = main.PRICEGROUP,
                        PRODUCT = main.PRODUCT,
                        QUANTITY = item.QUANTITY,
                        SPECIALCODE = main.SPECIALCODE,
                        BRANCHID = main.BRANCHID,
                        UNIT = main.UNIT,
                        GUID = main.GUID,
                        MIXING = main.MIXING,
                        COLOR = main.COLOR,
                        RNAME = main.RNAME,
                        RCODE = main.RCODE,
                        TAXOUTID = main.TAXOUTID,
                        TAXINID = main.TAXINID,
                        INPrice = main.INPrice,
                        OUTPrice = main.OUTPrice,
                        Extras = main.Extras,
                        EXPIREDATEAUTO = main.EXPIREDATEAUTO,
                        ExternalCode = main.ExternalCode,
                        ExternalID = main.ExternalID,
                        EX2 = main.EX2,
                        EX3 = main.EX3,
                        COLORMAIN = main.COLORMAIN,
                        SPEC = main.SPEC,

                        WAREHOUSEID = item.WAREHOUSE




                    };
                }
            }



            return fatura;

        }

        /// <summary>
        /// Returns main stock records of one branch; unlike the readers above, this query is
        /// tracked by contex.
        /// </summary>
        public List<MAINSTOCK> GetMainStokBranch(int? branchid)
        {
            return contex.MAINSTOCK.Where(x => x.BRANCHID == branchid).ToList();
        }

        /// <summary>
        /// Item1 holds lines with IO 0 and Item2 lines with IO 1, each at most five, newest first
        /// by descending ID.
        /// </summary>
        public Tuple<List<VOUCHERLINES>, List<VOUCHERLINES>> GetMainStokHareket(int? branchid, int mainstokID)
        {
            List<VOUCHERLINES> cikis;
            List<VOUCHERLINES> giris;
            // A null branchid drops the branch condition, so lines from all branches are returned.
            if (branchid == null)
            {

                cikis = contex.VOUCHERLINES.Where(x => x.IO == 0 && x.MAINSTOKID == mainstokID).OrderByDescending(x => x.ID).Take(5).ToList();
                giris = contex.VOUCHERLINES.Where(x => x.IO == 1 && x.MAINSTOKID == mainstokID).OrderByDescending(x => x.ID).Take(5).ToList();
            }
            else
            {
                cikis = contex.VOUCHERLINES.Where(x => x.IO == 0 && x.MAINSTOKID == mainstokID && x.BRANCHID == branchid).OrderByDescending(x => x.ID).Take(5).ToList();
                giris = contex.VOUCHERLINES.Where(x => x.IO == 1 && x.MAINSTOKID == mainstokID && x.BRANCHID == branchid).OrderByDescending(x => x.ID).Take(5).ToList();

            }

            return new Tuple<List<VOUCHERLINES>, List<VOUCHERLINES>>(cikis, giris);
        }

        /// <summary>
        /// Returns the BASCULE rows whose WAREHOUSEID equals warehouseID, tracked by contex.
        /// </summary>
        public List<BASCULE> GetBASCULE(int warehouseID)
        {
            return contex.BASCULE.Where(a => a.WAREHOUSEID == warehouseID).ToList();
        }

        /// <summary>
        /// Returns the instance passed to Add, which contex tracks from then on.
        /// </summary>
        public BASCULE InsertBASCULE(BASCULE fatura)
        {
            var result = contex.BASCULE.Add(fatura);
            contex.SaveChanges();
            return result;
        }
        /// <summary>
        /// Looks the row up by the ID of the given object, so a detached copy with the right ID is
        /// enough; true is returned only after SaveChanges completes, and any failure arrives as an
        /// exception.
        /// </summary>
        public bool deleteBASCULE(BASCULE fatura)
        {
            var result = contex.BASCULE.FirstOrDefault(x => x.ID == fatura.ID);
            contex.BASCULE.Remove(result);
            contex.SaveChanges();
            return true;
        }
        /// <summary>
        /// Copies only the nine fields below onto the tracked row with the same ID; if no row has
        /// that ID, the first assignment throws NullReferenceException.
        /// </summary>
        public BASCULE updateBASCULE(BASCULE fatura)
        {
            var result = contex.BASCULE.FirstOrDefault(x => x.ID == fatura.ID);

            result.BASCULECODE = fatura.BASCULECODE;
            result.BASCULEMODEL = fatura.BASCULEMODEL;
            result.BASCULENAME = fatura.BASCULENAME;
            result.BIT = fatura.BIT;
            result.PARITY = fatura.PARITY;
            result.PORT = fatura.PORT;
            result.RATE = fatura.RATE;
            result.STOPBITS= fatura.STOPBITS;
            result.WAREHOUSEID = fatura.WAREHOUSEID;
            contex.SaveChanges();
            // The caller's object is returned, not the tracked entity that was saved.
            return fatura;
        }




    }
}
