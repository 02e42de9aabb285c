/*
 * Gives create, read, update and delete access to PRODUCESTDS, UNITS, BUNDLES, TESTS, MUAYENE,
 * WAREHOUSES, CURRENCIES and PRICEMODEL through the Entity Framework context held in `contex`.
 * Each insert, update and delete calls SaveChanges before it returns, so every call is a separate
 * save. Updates and deletes first load the stored row whose ID matches the argument. Updates copy
 * a fixed set of properties onto that row and return the argument rather than the tracked row.
 * BUNDLES adds lookups by serial and a volume total joined through BARCODESTOCK, and PRICEMODEL
 * adds a query for the highest SFID within a price group.
 */
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        #region PRODUCESTDS
        public PRODUCESTDS InsertPRODUCESTDS(PRODUCESTDS fatura)
        {
            // Add returns the same instance it is given, now tracked by the context, so after
            // SaveChanges any key that the database generates is filled in on the returned object.
            var model = contex.PRODUCESTDS.Add(fatura);
            contex.SaveChanges();
            return model;
        }

        public bool deletePRODUCESTDS(PRODUCESTDS fatura)
        {

            // The row is found by ID alone. If no row has that ID, model is null and Remove fails
            // before SaveChanges runs, so the method returns true only after a completed delete.
            var model = contex.PRODUCESTDS.FirstOrDefault(x => x.ID == fatura.ID);
            contex.PRODUCESTDS.Remove(model);
            contex.SaveChanges();
            return true;
        }

        public PRODUCESTDS updatePRODUCESTDS(PRODUCESTDS fatura)
        {
            // If the ID is missing, model is null and the first assignment throws, so nothing is
            // saved. Only CODE, GUID and PRODUCESTD are copied, and every other column keeps its
            // stored value.
            var model = contex.PRODUCESTDS.FirstOrDefault(x => x.ID == fatura.ID);
            model.CODE = fatura.CODE;
            model.GUID = fatura.GUID;
            model.PRODUCESTD = fatura.PRODUCESTD;
            contex.SaveChanges();
            // The argument is returned, not the tracked row, so values set by the database during
            // the save do not appear in the result.
            return fatura;
        }
        #endregion



        #region UNIT
        public List<UNITS> GetUnits()
        {
            // Loads the whole table with no ordering, so the order of the rows is whatever the
            // database returns.
            return contex.UNITS.ToList();
        }

        public UNITS InsertUNITS(UNITS fatura)
        {
            var model = contex.UNITS.Add(fatura);
            contex.SaveChanges();
            return model;
        }

        public bool deleteUNITS(UNITS fatura)
        {
            var model = contex.UNITS.FirstOrDefault(x => x.ID == fatura.ID);
            contex.UNITS.Remove(model);
            contex.SaveChanges();
            return true;
        }

        public UNITS updateUNITS(UNITS fatura)
        {
            // Only TYPE and UNIT are copied, and a missing ID throws here before any save.
            var model = contex.UNITS.FirstOrDefault(x => x.ID == fatura.ID);
            model.TYPE = fatura.TYPE;
            model.UNIT = fatura.UNIT;

            contex.SaveChanges();
            return fatura;
        }
        #endregion



        #region BUNDLES
        public List<BUNDLES> GetBUNDLES()
        {
            return contex.BUNDLES.ToList();
        }
        public List<BUNDLES> GetBUNDLES(string seriNo)
        {
            // Filters on BUNDLESERINO, the serial shared by a bundle's rows, while checkBUNDLES
            // and the volume lookup match single rows on SERINO.
            return contex.BUNDLES.Where(x => x.BUNDLESERINO == seriNo).ToList();
        }
        public BUNDLES InsertBUNDLES(BUNDLES fatura)
        {
            var model = contex.BUNDLES.Add(fatura);
            contex.SaveChanges();
            return model;
        }

        public bool deleteBUNDLES(BUNDLES fatura)
        {
            var model = contex.BUNDLES.FirstOrDefault(x => x.ID == fatura.ID);
            contex.BUNDLES.Remove(model);
            contex.SaveChanges();
            return true;
        }

        public BUNDLES updateBUNDLES(BUNDLES fatura)
        {
            // Both SERINO and BUNDLESERINO are overwritten, so this call can move a row into a
            // different bundle serial.
            var model = contex.BUNDLES.FirstOrDefault(x => x.ID == fatura.ID);
            model.BUNDLEDATE = fatura.BUNDLEDATE;
            model.BUNDLESERINO = fatura.BUNDLESERINO;
            model.CHECKTTS = fatura.CHECKTTS;
            model.EXPLANATION = fatura.EXPLANATION;
            model.SERINO = fatura.SERINO;
            contex.SaveChanges();
            return fatura;
        }

        public BUNDLES checkBUNDLES(string fatura)
        {
            // Returns the first row whose SERINO matches, or null when none does. The if/else that
            // follows gives the same result as returning model directly.
            var model = contex.BUNDLES.FirstOrDefault(x => x.SERINO == fatura);
            if (model != null) return model;
            else return null;
        }
        public double getVolumeOfBUNDLES(string bundleSerial)
        {
            var model = contex.BUNDLES.FirstOrDefault(x => x.SERINO == bundleSerial);
            // Cross-joins BARCODESTOCK with BUNDLES and keeps the pairs whose SERINO values match
            // and whose bundle row has the requested BUNDLESERINO. Only GAZAMOUNT is brought into
            // memory. For example, if bundle "B1" holds SERINO A and C, and the stock rows for
            // them have GAZAMOUNT 10 and 5, the result is 15. A SERINO listed twice under the same
            // bundle counts twice, and a bundle with no matches sums to 0.
            var paketVolume = contex.BARCODESTOCK.SelectMany(c => contex.BUNDLES,
                            (c, p) => new { c, p })
                            .Where(c => c.c.SERINO == c.p.SERINO && c.p.BUNDLESERINO == bundleSerial)
                           .Select(c => new { Total = c.c.GAZAMOUNT }).ToList();
            // Sum
            return (double)paketVolume.Sum(x => x.Total);
        }
        #endregion

        #region TESTS
        public List<TESTS> GetTESTS()
        {
            return contex.TESTS.ToList();
        }

        public TESTS InsertTESTS(TESTS fatura)
        {
            var model = contex.TESTS.Add(fatura);
            contex.SaveChanges();
            return model;
        }

        public bool deleteTESTS(TESTS fatura)
        {
            var model = contex.TESTS.FirstOrDefault(x => x.ID == fatura.ID);
            contex.TESTS.Remove(model);
            contex.SaveChanges();
            return true;
        }

        public TESTS updateTESTS(TESTS fatura)
        {
            // Only GUID and TEST are copied onto the stored row.
            var model = contex.TESTS.FirstOrDefault(x => x.ID == fatura.ID);
            model.GUID = fatura.GUID;
            model.TEST = fatura.TEST;
            contex.SaveChanges();
            return fatura;
        }
        #endregion


        #region MUAYENE
        public List<MUAYENE> GetMUAYENE()
        {
            return contex.MUAYENE.ToList();
        }
        public List<MUAYENE> GetMUAYENE(int id)
        {
            // Matches on TUPID, not on the row's own ID, so it returns every MUAYENE row linked to
            // that value.
            return contex.MUAYENE.Where(x => x.TUPID == id).ToList();
        }

        public MUAYENE InsertMUAYENE(MUAYENE fatura)
        {
            var model = contex.MUAYENE.Add(fatura);
            contex.SaveChanges();
            return model;
        }

        public bool deleteMUAYENE(MUAYENE fatura)
        {
            var model = contex.MUAYENE.FirstOrDefault(x => x.ID == fatura.ID);
            contex.MUAYENE.Remove(model);
            contex.SaveChanges();
            return true;
        }

        public MUAYENE updateMUAYENE(MUAYENE fatura)
        {
            // Eight fields are copied, including TUPID, so an update can move a record to a
            // different TUPID.
            var model = contex.MUAYENE.FirstOrDefault(x => x.ID == fatura.ID);
            model.GUID = fatura.GUID;
            model.KURUMID = fatura.KURUMID;
            model.MUAYENEDATE = fatura.MUAYENEDATE;
            model.SONUC = fatura.SONUC;
            model.TUPID = fatura.TUPID;
            model.ACIKLAMA = fatura.ACIKLAMA;
            model.BEYANDATE = fatura.BEYANDATE;
            model.GECERLILIKDATE = fatura.GECERLILIKDATE;
            contex.SaveChanges();
            return fatura;
        }
        #endregion



        #region WAREHOUSES
        public List<WAREHOUSES> GetWAREHOUSES()
        {
            return contex.WAREHOUSES.ToList();
        }

        public List<WAREHOUSES> GetWAREHOUSESWithLocation()
        {
            // The Include calls load IL_TABLE and ILCE_TABLE in the same query, so the returned
            // rows already carry their location objects without loading them on access.
            return contex.WAREHOUSES
                .Include(x => x.IL_TABLE)
                .Include(x => x.ILCE_TABLE)
                .ToList();
        }

        public WAREHOUSES InsertWAREHOUSES(WAREHOUSES fatura)
        {
            var model = contex.WAREHOUSES.Add(fatura);
            contex.SaveChanges();
            return model;
        }

        public bool deleteWAREHOUSES(WAREHOUSES fatura)
        {
            var model = contex.WAREHOUSES.FirstOrDefault(x => x.ID == fatura.ID);
            contex.WAREHOUSES.Remove(model);
            contex.SaveChanges();
            return true;
        }

        public WAREHOUSES updateWAREHOUSES(WAREHOUSES fatura)
        {
            // Fourteen scalar fields are copied, including the ILID and ILCEID keys. The
            // navigation objects are not assigned here and follow the keys only when they are
            // reloaded.
            var model = contex.WAREHOUSES.FirstOrDefault(x => x.ID == fatura.ID);
            model.BRANCHID = fatura.BRANCHID;
            model.EXPLANATION = fatura.EXPLANATION;
            model.EA = fatura.EA;
            model.EF = fatura.EF;
            model.EI = fatura.EI;
            model.SERI = fatura.SERI;
            model.STATUS = fatura.STATUS;
            model.WAREHOUSE = fatura.WAREHOUSE;
            model.CODE = fatura.CODE;
            model.ExternalID = fatura.ExternalID;
            model.ExternalCode = fatura.ExternalCode;
            model.ILID = fatura.ILID;
            model.ILCEID = fatura.ILCEID;
            model.Address = fatura.Address;
            contex.SaveChanges();
            return fatura;
        }
        #endregion



        #region CURRENCIES
        public List<CURRENCIES> GetCURRENCIES()
        {
            return contex.CURRENCIES.ToList();
        }

        public CURRENCIES InsertCURRENCIES(CURRENCIES fatura)
        {
            var model = contex.CURRENCIES.Add(fatura);
            contex.SaveChanges();
            return model;
        }

        public bool deleteCURRENCIES(CURRENCIES fatura)
        {
            var model = contex.CURRENCIES.FirstOrDefault(x => x.ID == fatura.ID);
            contex.CURRENCIES.Remove(model);
            contex.SaveChanges();
            return true;
        }

        public CURRENCIES updateCURRENCIES(CURRENCIES fatura)
        {
            // Only CURRENCYNAME, PRICEMODEL and STATUS are copied.
            var model = contex.CURRENCIES.FirstOrDefault(x => x.ID == fatura.ID);
            model.CURRENCYNAME = fatura.CURRENCYNAME;
            model.PRICEMODEL = fatura.PRICEMODEL;
            model.STATUS = fatura.STATUS;
            contex.SaveChanges();
            return fatura;
        }
        #endregion



        #region PRICEMODEL

        public List<PRICEMODEL> GetPRICEMODEL()
        {
            // Sorted by SFID descending, so rows with the highest SFID come first.
            return contex.PRICEMODEL.OrderByDescending(x => x.SFID).ToList();
        }

        public PRICEMODEL InsertPRICEMODEL(PRICEMODEL fatura)
        {
            var model = contex.PRICEMODEL.Add(fatura);
            contex.SaveChanges();
            return model;
        }

        public bool deletePRICEMODEL(PRICEMODEL fatura)
        {
            var model = contex.PRICEMODEL.FirstOrDefault(x => x.ID == fatura.ID);
            contex.PRICEMODEL.Remove(model);
            contex.SaveChanges();
            return true;
        }

        public PRICEMODEL updatePRICEMODEL(PRICEMODEL fatura)
        {
            // Thirteen fields are copied, including SFID and PRICEGROUP, so an update can move a
            // row to another SFID or price group.
            var model = contex.PRICEMODEL.FirstOrDefault(x => x.ID == fatura.ID);
            model.ACTIVE = fatura.ACTIVE;
            model.CAPACITY = fatura.CAPACITY;
            model.CURRENCY = fatura.CURRENCY;
            model.KIND = fatura.KIND;
            model.PRICE = fatura.PRICE;
            model.PRICEGROUP = fatura.PRICEGROUP;
            model.PRODUCTNAME = fatura.PRODUCTNAME;
            model.SFID = fatura.SFID;
            model.SFIDNAME = fatura.SFIDNAME;
            model.UNIT = fatura.UNIT;
            model.KDVD = fatura.KDVD;
            model.TAXPER = fatura.TAXPER;
            model.TAXID = fatura.TAXID;
            contex.SaveChanges();
            return fatura;
        }

        public List<PRICEMODEL> GetPRICEMODELLast(int PRICEGROUP)
        {
            // The maximum is taken over the whole table, not over the requested group. With group
            // 1 rows at SFID 3 and 5 and a group 2 row at 5, group 1 returns its SFID 5 rows. If
            // group 2's highest SFID were 4 while the overall maximum is 5, group 2 would get an
            // empty list.
            var maxSFID = contex.PRICEMODEL.Max(x => x.SFID);
            // When the maximum comes back null, the method returns null instead of an empty list.
            // Otherwise BRANCH, CURRENCIES, PRICEPRODUCTS and UNITS are loaded with each matching
            // row.
            if (maxSFID != null) return contex.PRICEMODEL.Include(z => z.BRANCH).Include(z => z.CURRENCIES).Include(z => z.PRICEPRODUCTS).Include(z => z.UNITS).Where(x => x.PRICEGROUP == PRICEGROUP && x.SFID == maxSFID).ToList();
            else return null;
        }

        public int InsertPRICEMODEL(List<PRICEMODEL> fatura)
        {
            // AddRange stages every row before a single SaveChanges, so the whole list is written
            // in one save. The method returns 1 whatever the list's length.
            contex.PRICEMODEL.AddRange(fatura);
            contex.SaveChanges();
            return 1;
        }

        #endregion
    }
}
