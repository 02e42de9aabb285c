/*
 * Repository operations over the shared `contex` context for stock kinds, stock specs, branches
 * and bazaar records, plus a merged stock list and a voucher check against a second context. Each
 * write method loads the stored row by `ID`, copies fields onto it and calls `SaveChanges` itself,
 * except the batch method, which saves once at the end. Lookups by key use `FirstOrDefault`, so a
 * missing row gives null rather than an exception.
 */
using RalreMex.Common.EXTERNALMODEL.MIKRO;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        public List<UNIONSTOCK> GetUNIONSTOCKS()
        {

            // Gas types are tagged "G" and main stock rows "M", so rows from the two sources never
            // merge in the union even when their `ID` and other values match.
            var gaz = contex.GAZTYPE.Select(contents => new UNIONSTOCK()
            {
              ID = contents.ID, NAME = contents.NAME, PRICEMODEL = contents.PRICEMODEL, UNIT = contents.UNIT, ACTIVE = contents.ACTIVE, GUID= contents.GUID,TIP= "G"
            });
            var main = contex.MAINSTOCK.Select(contents => new UNIONSTOCK()
            {
                ID = contents.ID,
                NAME = contents.PRODUCT,
                PRICEMODEL = contents.PRICEGROUP,
                UNIT = contents.UNIT,
                ACTIVE = contents.ACTIVE,
                GUID = contents.GUID,
                TIP = "M"
            });
            // `Union` has set semantics, so only identical projected rows within one source
            // collapse; `ToList` runs the combined query once.
            List<UNIONSTOCK> union = gaz.Union(main).ToList();
            return union;
        }
        public List<RECETEMODEL> GetRECETEMODEL()
        {
            return contex.RECETEMODEL.ToList();
        }
        public List<DEBITTYPES> GetDEBITTYPES()
        {
            return contex.DEBITTYPES.ToList();
        }

        public BARCODESTOCK GetBUNDLE(string seriNo)
        {
            // Matches the serial number only on barcodes whose related main stock has `MIX` set to
            // true, and gives null when there is no such barcode.
            return contex.BARCODESTOCK.FirstOrDefault(x => x.SERINO == seriNo && x.MAINSTOCK1.MIX == true);
        }

        public List<MAINSTOCK_KIND> GetMainStokKind()
        {
            return contex.MAINSTOCK_KIND.ToList();
        }
        public MAINSTOCK_KIND GetMainStokKind(string kind)
        {
            return contex.MAINSTOCK_KIND.Where(x => x.KIND == kind).FirstOrDefault();
        }

        public MAINSTOCK_SPEC GetMainStokSpec(string spec)
        {
            return contex.MAINSTOCK_SPEC.Where(x => x.SPEC == spec).FirstOrDefault();
        }

        public List<MAINSTOCK_SPEC> GetMainStokSPEC()
        {
            // Eager-loads each spec's `MAINSTOCK_KIND` so callers can read the kind after the
            // context query has run.
            var specs = contex.MAINSTOCK_SPEC.Include("MAINSTOCK_KIND").ToList();
            return specs;
        }
        public MAINSTOCK_KIND InsertMAINSTOCK_KIND(MAINSTOCK_KIND fatura)
        {

            MAINSTOCK_KIND addedFatura = contex.MAINSTOCK_KIND.Add(fatura);
            // Set after `Add` but before saving, so the stored branch is always the shared
            // `subeID`, whatever the caller put in `BRANCHID`.
            addedFatura.BRANCHID = SingleSharedPrimal.subeID;
            contex.SaveChanges();
            return addedFatura;
        }

        public bool deleteMAINSTOCK_KIND(MAINSTOCK_KIND fatura)
        {
            var stored = contex.MAINSTOCK_KIND.FirstOrDefault(x => x.ID == fatura.ID);
            // If no row has the given `ID`, `stored` is null and `Remove` throws, so `true` comes
            // back only after a successful save.
            contex.MAINSTOCK_KIND.Remove(stored);
            contex.SaveChanges();
            return true;

        }

        public MAINSTOCK_KIND updateMAINSTOCK_KIND(MAINSTOCK_KIND fatura)
        {
            var stored = contex.MAINSTOCK_KIND.FirstOrDefault(x => x.ID == fatura.ID);
            // Only `CODE`, `IO` and `KIND` are copied; `BRANCHID` and any other columns keep their
            // stored values.
            stored.CODE = fatura.CODE ;
            stored.IO = fatura.IO;
            stored.KIND = fatura.KIND;
            contex.SaveChanges();
            return stored;
        }
        public MAINSTOCK_SPEC InsertMAINSTOCK_SPEC(MAINSTOCK_SPEC fatura)
        {

            MAINSTOCK_SPEC addedFatura = contex.MAINSTOCK_SPEC.Add(fatura);
            contex.SaveChanges();
            return addedFatura;
        }

        public bool deleteMAINSTOCK_SPEC(MAINSTOCK_SPEC fatura)
        {
            var stored = contex.MAINSTOCK_SPEC.FirstOrDefault(x => x.ID == fatura.ID);
            contex.MAINSTOCK_SPEC.Remove(stored);
            contex.SaveChanges();
            return true;

        }

        public MAINSTOCK_SPEC updateMAINSTOCK_SPEC(MAINSTOCK_SPEC fatura)
        {
            var stored = contex.MAINSTOCK_SPEC.FirstOrDefault(x => x.ID == fatura.ID);
            stored.KINDID = fatura.KINDID;
            stored.SPEC = fatura.SPEC;
            contex.SaveChanges();
            // Returns the caller's object, not the tracked row that was saved.
            return fatura;
        }

        public bool UpdateMainStockKINDandSPEC(List<MAINSTOCK_KIND> listUpdateKind, List<MAINSTOCK_SPEC> listUpdateSpec)
        {

            foreach (MAINSTOCK_KIND item in listUpdateKind)
            {
                // An `ID` of 0 marks a new row to insert; any other value must match a stored row,
                // or `stored` is null and the assignment throws.
                if (item.ID == 0)
                {
                    contex.MAINSTOCK_KIND.Add(item);
                }
                else
                {
                    var stored = contex.MAINSTOCK_KIND.FirstOrDefault(x => x.ID == item.ID);
                    // Only `KIND` is copied here, unlike `updateMAINSTOCK_KIND`, and kinds added
                    // by this method do not get `BRANCHID` set.
                    stored.KIND = item.KIND;
 

                }
            }
            foreach (MAINSTOCK_SPEC item in listUpdateSpec)
            {
                if (item.ID == 0)
                {
                    contex.MAINSTOCK_SPEC.Add(item);
                   
                }
                else
                {
                    var stored = contex.MAINSTOCK_SPEC.FirstOrDefault(x => x.ID == item.ID);
                    stored.KINDID = item.KINDID;
                    stored.SPEC = item.SPEC;

                }
            }
            // One save for both lists means kinds and specs are written in a single `SaveChanges`
            // call, after every entity has been added or changed.
            contex.SaveChanges();
            return true;
        }

        public List<BRANCH> GetBRANCH()
        {
            return contex.BRANCH.ToList();
        }

        public List<Bazaars> GetBazars()
        {
            // Only bazaars with `BranchID` 1 are returned, each with its `CARDS` loaded.
            return contex.Bazaars.Include(y => y.CARDS).Where(x => x.BranchID == 1).ToList();
        }

        public bool deleteBazaars(Bazaars fatura)
        {
            var stored = contex.Bazaars.FirstOrDefault(x => x.ID == fatura.ID);
            contex.Bazaars.Remove(stored);
            contex.SaveChanges();
            return true;

        }

        public Bazaars InsertBazaars(Bazaars fatura)
        {

            Bazaars addedFatura = contex.Bazaars.Add(fatura);
            contex.SaveChanges();
            return addedFatura;
        }

        public Bazaars updateBazaars(Bazaars fatura)
        {
            // Every listed field, credentials included, is overwritten from the caller's object,
            // so a null there clears the stored value; `ID` is used only to find the row.
            var stored = contex.Bazaars.FirstOrDefault(x => x.ID == fatura.ID);
            stored.ShortCode = fatura.ShortCode;
            stored.TypeID = fatura.TypeID;
            stored.ApiKey = fatura.ApiKey;
            stored.BranchID = fatura.BranchID;
            stored.cardID = fatura.cardID;
            stored.Commission = fatura.Commission;
            stored.DevID = fatura.DevID;
            stored.Name = fatura.Name;
            stored.Parent = fatura.Parent;
            stored.Password = fatura.Password;
            stored.Secret = fatura.Secret;
            stored.RefGUID = fatura.RefGUID;
            stored.UserName = fatura.UserName;
            stored.Vade = fatura.Vade;
            stored.WAREHOUSEID = fatura.WAREHOUSEID;
            contex.SaveChanges();
            return fatura;
        }

        public bool checkVoucher(string seri, int sira, string kod)
        {
            using (var entity = new mikroEntity())
            {
                // Uses a separate context that the `using` block disposes; returns true only when
                // no stock movement has this account code, document serial and sequence together,
                // e.g. serial "A" with sequence 5 for the same code.
                var control = entity.STOK_HAREKETLERI.FirstOrDefault(x => x.sth_cari_kodu == kod && x.sth_evrakno_sira == sira && x.sth_evrakno_seri == seri);
                if(control ==null)
                { return true; }
                return false;
            }
            
        }
    }
}
