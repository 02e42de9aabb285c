/*
 * Imports a batch of stock rows into serial-numbered barcode stock and keeps the matching main
 * stock and spec rows in step. It also deletes, updates and looks up single barcode stock rows,
 * gives the cost of a serial from its latest filling line, and handles user login, maintenance and
 * password change. Every method works on the shared contex and commits with SaveChanges before it
 * returns. The import reads all barcode stocks, main stocks and specs into memory once and matches
 * incoming rows against those copies. Rows it adds must therefore also go into its local lists, so
 * that later rows of the same batch can find them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using RalreMex.Data.Model.Model;
using System.Data.Entity.Validation;
using RalreMex.Common.Shared;
using DevExpress.Data.ChartDataSources;
using RalreMex.Data.eDOCUMENT;
using System.Runtime.ConstrainedExecution;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Each incoming MAINSTOCK carries one serial in EXPLAIN. An existing barcode stock with
        /// that trimmed serial is updated in place; otherwise a new one is created under a spec and
        /// a main stock that are found or added on the way. Main stock quantities are rebuilt from
        /// the batch: the first time a code is touched its QUANTITY is reset to 0, then each item
        /// adds its own. Two items of code A with 5 and 3 leave A at 8, whatever it held before. It
        /// always returns true, and failures surface as exceptions.
        /// </summary>
        public bool InsertOrUpdateBARCODESTOCK(List<MAINSTOCK> fatura)
        {

            // Main stocks and specs already touched in this call; being in these lists decides
            // whether a quantity is reset or only added to.
            List<MAINSTOCK> mainstocks = new List<MAINSTOCK>();
            List<MAINSTOCK_SPEC> mainstockspecs = new List<MAINSTOCK_SPEC>();
            // Whole tables are loaded once, so each item is matched in memory instead of by a
            // query per item.
            var storedBarcodeStocks = new HashSet<BARCODESTOCK>(contex.BARCODESTOCK.ToList());
            var storedMainStocks = new HashSet<MAINSTOCK>(contex.MAINSTOCK.ToList());
            var oldmss= contex.MAINSTOCK_SPEC.ToList();
            // One timestamp for every updated row, so all rows changed by one import share the
            // same PRODUCEDATE.
            DateTime importTime = DateTime.Now;
            foreach (MAINSTOCK item in fatura)
            {
                MAINSTOCK mainstock;
                MAINSTOCK_SPEC mss;
                BARCODESTOCK bs = storedBarcodeStocks.FirstOrDefault(x => x.SERINO.Trim() == item.EXPLAIN.Trim());
                if (bs != null)
                {
                    // The old extras are removed before being replaced, below, by a single new one
                    // that carries the Model of the item's first MAINSTOCK_Extras.
                    contex.BARCODESTOCK_Extras.RemoveRange(bs.BARCODESTOCK_Extras);
                    bs.QUANTITY = Convert.ToInt32(item.QUANTITY);
                    bs.STATUS = 1;
                    bs.CALISMABASINCI = item.OUTPrice;
                    bs.ETKALINLIK = item.INPrice;
                    bs.BOSAGIRLIK = item.TERMPrice;
                    bs.PRODUCEDATE = importTime;
                    // A zero or negative imported quantity gives the row STATUS 0 instead of 1.
                    if (bs.QUANTITY <= 0)
                    {
                        bs.STATUS = 0;
                    }
                    bs.BARCODESTOCK_Extras = new List<BARCODESTOCK_Extras>() { new BARCODESTOCK_Extras() { Model = item.MAINSTOCK_Extras.FirstOrDefault().Model } };


                   // An existing serial finds its main stock by trimmed CODE; prices are copied
                   // from the item only on the first item of each code in the batch.
                   mainstock = storedMainStocks.FirstOrDefault(x => x.CODE?.Trim() == item.CODE.Trim());
                    if (!mainstocks.Any(x => x.CODE?.Trim() == item.CODE.Trim()))
                    {
                        mainstocks.Add(mainstock);
                        mainstock.QUANTITY = 0;
                        mainstock.DYNAMICCOST = item.DYNAMICCOST;
                        mainstock.INPrice = item.INPrice;
                        mainstock.OUTPrice = item.OUTPrice;
                        mainstock.TERMPrice = item.TERMPrice;
                    }
                    mainstock.QUANTITY += item.QUANTITY;
                }
                else
                {
                    // For a new serial, the spec is taken from the stored specs by trimmed
                    // ExternalCode. If it is absent, one spec per KIND and ExternalCode pair is
                    // added and remembered, so later items of the same pair reuse it instead of
                    // adding a duplicate.
                    mss = oldmss.FirstOrDefault(x => x.SPEC?.Trim() == item.ExternalCode.Trim());
                    if ( mss == null)
                    {

                        if (!mainstockspecs.Any(x => x.KINDID == item.KIND && x.SPEC?.Trim() == item.ExternalCode.Trim()))
                        {
                            mss = contex.MAINSTOCK_SPEC.Add(new MAINSTOCK_SPEC() { KINDID = item.KIND, SPEC = item.ExternalCode });
                            mainstockspecs.Add(mss);
                        }
                        else
                        {
                            mss = mainstockspecs.FirstOrDefault(x => x.KINDID == item.KIND && x.SPEC?.Trim() == item.ExternalCode.Trim());

                        }
                    }
                    else
                    {

                    }

                        // CUNIT is kept here before item.CUNIT is cleared below, because it
                        // becomes the COLOR of the new barcode stock.
                        var CUNIT = "";
                    CUNIT = item.CUNIT;
                    // Unlike the existing-serial path, this match compares CODE without trimming.
                    mainstock = storedMainStocks.FirstOrDefault(x => x.CODE == item.CODE);

                    if (mainstock == null)
                    {
                        // The item itself becomes the new main stock row, so its navigation
                        // properties and CUNIT are cleared before it is added to the context.
                        item.TAXES = null;
                        item.TAXES1 = null;
                        item.BARCODESTOCK = null;
                   
                        item.BARCODESTOCK1 = null;
                        item.CUNIT = null;
                        if (!mainstocks.Any(x => x.CODE == item.CODE))
                        {
                            mainstock = contex.MAINSTOCK.Add(item);
                            mainstocks.Add(mainstock);
                            // It is also put into storedMainStocks, so a later item with the same
                            // code finds it there and takes the accumulating branch below.
                            storedMainStocks.Add(mainstock);
                        }
                        else
                        {
                            mainstock = mainstocks.FirstOrDefault(x => x.CODE == item.CODE);

                            mainstock.QUANTITY += item.QUANTITY;

                        }
                    }
                    else {
                        if (!mainstocks.Any(x => x.CODE?.Trim() == item.CODE.Trim()))
                        {
                            mainstocks.Add(mainstock);
                            mainstock.QUANTITY = 0;
                        }
                        mainstock.QUANTITY += item.QUANTITY;
                    }
                    // Saved here so that a main stock or spec added in this pass has its ID filled
                    // in before the new barcode stock stores mainstock.ID and mss.ID.
                    contex.SaveChanges(); ;
                    // The new barcode stock belongs to SingleSharedPrimal.ourCardID and to the
                    // first warehouse in SingleSharedComplex.warehouses. Its STATUS follows the
                    // same rule as updated rows: 0 when the quantity is 0 or less.
                    contex.BARCODESTOCK.Add(new BARCODESTOCK
                    {
                        MAINSTOCK = mainstock.ID,
                        AKTIF = 1,
                        ETKALINLIK = item.INPrice,
                        CALISMABASINCI = item.OUTPrice,
                        BOSAGIRLIK = item.TERMPrice,
                        DOLUAGIRLIK = 0,
                        SPEC = mss.ID,
                        SERINO = item.EXPLAIN,
                        TakipNo = item.SPECIALCODE,
                        COLOR = CUNIT,
                        OWNER = SingleSharedPrimal.ourCardID,
                        CREATEDATE = DateTime.Now,
                        EXPLANATION = item.PRODUCT,
                        STATUS = Convert.ToInt32(item.QUANTITY) <= 0 ? 0 : 1,
                        WAREHOUSE = SingleSharedComplex.warehouses.FirstOrDefault().ID,
                        QUANTITY = Convert.ToInt32(item.QUANTITY),
                        SUBEID = 1,
                        TxGUID = Guid.NewGuid(),
                        BAKIMARALIGI = 0,
                        DOLUMBASINCI = 0,
                        FULLNESS = true,
                        GAZAMOUNT = 0,
                        PRODUCEDATE = DateTime.Now,
                        BARCODESTOCK_Extras = new List<BARCODESTOCK_Extras>() { new BARCODESTOCK_Extras() { Model = item.MAINSTOCK_Extras.FirstOrDefault().Model } }
                    }
                    )
                    ;
                }
            }


            // Commits the updates of existing serials and the last added barcode stock; earlier
            // new rows were already saved by the per-item SaveChanges.
            contex.SaveChanges(); ;
            return true;
        }


        /// <summary>
        /// Removes the row's extras, inspections, pictures and properties and then the row itself,
        /// so the delete commits together with its dependents in one SaveChanges.
        /// </summary>
        public bool deleteBARCODESTOCK(BARCODESTOCK fatura)
        {
            BARCODESTOCK stored = contex.BARCODESTOCK.Include(x => x.MAINSTOCK_PICTURE).Include(x => x.BARCODESTOCK_PROP).Where(x => x.ID == fatura.ID).FirstOrDefault();
            contex.BARCODESTOCK_Extras.RemoveRange(stored.BARCODESTOCK_Extras.ToList());
            contex.MUAYENE.RemoveRange(stored.MUAYENE.ToList());
            contex.MAINSTOCK_PICTURE.RemoveRange(stored.MAINSTOCK_PICTURE.ToList());
            contex.BARCODESTOCK_PROP.RemoveRange(stored.BARCODESTOCK_PROP.ToList());
            contex.BARCODESTOCK.Remove(stored);
            contex.SaveChanges();
            return true;
        }
        /// <summary>
        /// Copies the scalar fields of fatura onto the tracked row with the same ID. It then
        /// rebuilds that row's MUAYENE list from copies of the incoming inspections, which are
        /// stored as new rows. The argument is returned, not the tracked row.
        /// </summary>
        public BARCODESTOCK updateBARCODESTOCK(BARCODESTOCK fatura)
        {
            var bcs = contex.BARCODESTOCK.SingleOrDefault(x => x.ID == fatura.ID);
            bcs.AKTIF = fatura.AKTIF;
            bcs.BAKIMARALIGI = fatura.BAKIMARALIGI;
            bcs.BOSAGIRLIK = fatura.BOSAGIRLIK;
            bcs.CALISMABASINCI = fatura.CALISMABASINCI;
            bcs.DOLUAGIRLIK = fatura.DOLUAGIRLIK;
            bcs.DOLUMBASINCI = fatura.DOLUMBASINCI;
            bcs.ETKALINLIK = fatura.ETKALINLIK;
            bcs.EXPLANATION = fatura.EXPLANATION;
            bcs.FULLNESS = fatura.FULLNESS;
            bcs.GAZTYPE = fatura.GAZTYPE;
            bcs.GUID = fatura.GUID;
            bcs.IMPORTER = fatura.IMPORTER;
            bcs.ISDIRTY = fatura.ISDIRTY;
            bcs.ISNEW = fatura.ISNEW;
            bcs.MAINSTOCK = fatura.MAINSTOCK;
            bcs.OWNER = fatura.OWNER;
            bcs.PRODUCEDATE = fatura.PRODUCEDATE;
            bcs.PRODUCER = fatura.PRODUCER;
            bcs.SERINO = fatura.SERINO;
            bcs.SPEC = fatura.SPEC;
            bcs.SUBEID = fatura.SUBEID;
            bcs.TESTBASINCI = fatura.TESTBASINCI;
            bcs.URETIMSTDNO = fatura.URETIMSTDNO;
            bcs.UYGUNLUKISARETI = fatura.UYGUNLUKISARETI;
            bcs.GAZAMOUNT = fatura.GAZAMOUNT;
            bcs.WAREHOUSE = fatura.WAREHOUSE;
            bcs.TakipNo = fatura.TakipNo;
            bcs.COLOR = fatura.COLOR;
            bcs.STATUS = fatura.STATUS;
            bcs.QUANTITY = fatura.QUANTITY;
            bcs.CURRENCYID = fatura.CURRENCYID;
            bcs.GRUP = fatura.GRUP;
            bcs.GRAM = fatura.GRAM;
            bcs.MODEL = fatura.MODEL;
            bcs.SPECIALCODE = fatura.SPECIALCODE;
            // Stored inspections are deleted rather than matched, so inspection IDs change on
            // every update.
            contex.MUAYENE.RemoveRange(bcs.MUAYENE.ToList());
            List<MUAYENE> muayenes = new List<MUAYENE>();
            foreach (MUAYENE item in fatura.MUAYENE)
            {
                muayenes.Add(new MUAYENE
                {
                    ACIKLAMA = item.ACIKLAMA,
                    BEYANDATE = item.BEYANDATE,
                    GECERLILIKDATE = item.GECERLILIKDATE,
                    KURUMID = item.KURUMID,
                    GUID = item.GUID,
                    SONUC = item.SONUC,
                    MUAYENEDATE = item.MUAYENEDATE,
                    TUPID = item.TUPID
                });

            }
            bcs.MUAYENE = muayenes;
            contex.SaveChanges(); ;
            return fatura;
        }

        public BARCODESTOCK GetBarcodeStock(string seriNumber)
        {
            // Exact SERINO match with no trimming, unlike the import; returns null when no row has
            // the serial.
            return contex.BARCODESTOCK.FirstOrDefault(x => x.SERINO == seriNumber);

        }

        /// <summary>
        /// Takes the newest DOLUM_FISI line with IO 0 for the serial, ordered by DATE and then
        /// TIME. Returns 0 when no such line exists or its LINEEXTENSIONAMOUNT is null.
        /// </summary>
        public double GetBarcodeCost(string seriNumber)
        {
            var theline = contex.FICHELINES.OrderByDescending(x => x.DATE).ThenByDescending(x => x.TIME).FirstOrDefault(x => x.TRCODE == (int)TRCODEENM.DOLUM_FISI && x.IO == 0 && x.SERINO == seriNumber);
            if (theline == null || theline.LINEEXTENSIONAMOUNT == null)
                return 0;

            return (double)theline.LINEEXTENSIONAMOUNT;
        }
        /// <summary>
        /// Returns the user matching both username and password, with Permissions loaded. Before
        /// returning it counts the login in DCOUNT, stamps DLASTLOGIN and records the running
        /// assembly's version. It returns null without saving when nothing matches.
        /// </summary>
        public USERS GetUSERS(string u, string p)
        {
            USERS usr = contex.USERS.Include(x => x.Permissions).FirstOrDefault(x => x.USERNAME == u && x.PASSWORD == p);
            if (usr != null)
            {
                usr.DCOUNT = usr.DCOUNT + 1;
                usr.DLASTLOGIN = DateTime.Now;
                var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                usr.VERSION = version.ToString();
                contex.SaveChanges(); ;

                return usr;
            }

            return null;



        }

        /// <summary>
        /// Async counterpart that also sets LASTLOGIN and takes VERSION from
        /// SingleSharedPrimal.version instead of the assembly.
        /// </summary>
        public async Task<USERS> GetUSERSAsync(string u, string p)
        {
            USERS usr = await contex.USERS.Include(x => x.Permissions).FirstOrDefaultAsync(x => x.USERNAME == u && x.PASSWORD == p);
            if (usr != null)
            {
                usr.DCOUNT = usr.DCOUNT + 1;
                usr.DLASTLOGIN = DateTime.Now;
                usr.LASTLOGIN = DateTime.Now;
                usr.VERSION = SingleSharedPrimal.version;

                await contex.SaveChangesAsync();
                return usr;
            }

            return null;



        }



        public USERS InsertUSERS(USERS fatura)
        {
            USERS added = contex.USERS.Add(fatura);
            contex.SaveChanges(); ;
            return added;

        }
        /// <summary>
        /// Permissions whose UserID is the user's are removed first, in the same save as the user.
        /// </summary>
        public bool deleteUSERS(USERS fatura)
        {

            USERS stored = contex.USERS.FirstOrDefault(x => x.ID == fatura.ID);
            var p = contex.Permissions.Where(x => x.UserID == fatura.ID);
            contex.Permissions.RemoveRange(p);
            contex.USERS.Remove(stored);
            contex.SaveChanges();
            return true;
        }
        /// <summary>
        /// Only PAREAID is written, and the argument is returned rather than the stored row.
        /// </summary>
        public USERS updateUSERSParea(USERS user)
        {
            var stored = contex.USERS.FirstOrDefault(x => x.ID == user.ID);
            stored.PAREAID = user.PAREAID;

            contex.SaveChanges(); ;


            return user;

        }

        public USERS updateUSERS(USERS user)
        {
            var stored = contex.USERS.FirstOrDefault(x => x.ID == user.ID);
            stored.DEFAULTDEPO = user.DEFAULTDEPO;
            stored.BRANCHID = user.BRANCHID;
            stored.CARIID = user.CARIID;
            stored.EXP1 = user.EXP1;
            stored.IsBazaar = user.IsBazaar;
            stored.MAIL = user.MAIL;
            stored.NAME = user.NAME;
            stored.PAREAID = user.PAREAID;
            stored.PASSWORD = user.PASSWORD;
            stored.SPECIALCODE = user.SPECIALCODE;
            stored.STATUS = user.STATUS;
            stored.TEL = user.TEL;
            stored.USERNAME = user.USERNAME;
            stored.USERTYPE = user.USERTYPE;
            stored.PAREAID = user.PAREAID;
            stored.PASSWORD = user.PASSWORD;
            stored.SPECIALCODE = user.SPECIALCODE;

            // Permissions are compared as ordered sequences of Permission values, so the same set
            // in a different order also counts as a change and replaces the stored list.
            var mpermissions = stored.Permissions.Select(x => x.Permission);
            var npermissions = user.Permissions.Select(x => x.Permission);
            if (!mpermissions.SequenceEqual(npermissions))
            {
                contex.Permissions.RemoveRange(stored.Permissions);
                stored.Permissions = user.Permissions;
            }

            contex.SaveChanges(); ;
            return user;
        }

  

        /// <summary>
        /// Changes the password only when the current one matches; otherwise returns null and saves
        /// nothing.
        /// </summary>
        public USERS ChangePW(string u, string p, string newPassword)
        {
            USERS usr = contex.USERS.FirstOrDefault(x => x.USERNAME == u && x.PASSWORD == p);
            if (usr != null)
            {
                usr.PASSWORD = newPassword;

                contex.SaveChanges(); ;
                return usr;
            }
            else
            {
                return null;
            }
        }
    }
}
