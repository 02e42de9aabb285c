/*
 * Holds data-access methods on the Entity Framework context field `contex` for extras, stock
 * matches, system configuration, transaction codes, monthly stock usage, production areas and user
 * area links. Updates mostly find the tracked row, copy chosen properties onto it and call
 * SaveChanges, so only the copied values change. Inserts add the given entity and save at once.
 * Extras reads use AsNoTracking, so returned objects are detached. The system configuration is
 * picked from the current user in SingleSharedComplex, and updateSYSTEMCONFIG writes the saved row
 * back there.
 */
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Threading.Tasks;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Results are untracked, so editing a returned item and calling SaveChanges later does not
        /// persist it; use UpdateExtra instead.
        /// </summary>
        public List<Extras> GetExtras(int Type)
        {
            return contex.Extras.AsNoTracking().Where(x => x.TypeID == Type).ToList();
        }
        public Task<List<Extras>> GetExtrasAsync(int Type)
        {
            return contex.Extras.AsNoTracking().Where(x => x.TypeID == Type).ToListAsync();
        }


        public Driver AddExtrasDriver(Extras ext)
        {
            // The save runs before the JSON merge, so ext.ID holds its saved value when it is
            // written into the parsed Data; if Data is not valid JSON the parse throws after the
            // row is already stored.
            contex.Extras.Add(ext);
            contex.SaveChanges();
            var jsonObje = JObject.Parse(ext.Data);
            jsonObje["ID"] = ext.ID;
            return Driver.FromJson(jsonObje);
        }

        public async Task AddOrUpdateOneTypeExtraAsync(Extras ext)
        {
            // Treats BranchID plus TypeID as naming a single row. If one matches, only its Name
            // and Data are overwritten; otherwise ext is inserted. If several rows match, only the
            // first is changed.
            var stored = await contex.Extras.FirstOrDefaultAsync(x => x.BranchID == ext.BranchID && x.TypeID == ext.TypeID);
            if (stored != null)
            {
                stored.Name = ext.Name;
                stored.Data = ext.Data;
            }
            else
                contex.Extras.Add(ext);
            await contex.SaveChangesAsync();
        }

        public void AddOrUpdateOneTypeExtra(Extras ext)
        {
            // Synchronous twin of AddOrUpdateOneTypeExtraAsync with the same matching rule.
            var stored = contex.Extras.FirstOrDefault(x => x.BranchID == ext.BranchID && x.TypeID == ext.TypeID);
            if (stored != null)
            {
                stored.Name = ext.Name;
                stored.Data = ext.Data;
            }
            else
                contex.Extras.Add(ext);
            contex.SaveChanges();
        }

        public void AddOrUpdateByNameTypeExtra(Extras ext)
        {
            // Name is part of the match, so each distinct name under one branch and type gets its
            // own row, and an update never changes Name, only Data.
            var stored = contex.Extras.FirstOrDefault(x => x.BranchID == ext.BranchID && x.TypeID == ext.TypeID && x.Name == ext.Name);
            if (stored != null)
                stored.Data = ext.Data;
            else
                contex.Extras.Add(ext);
            contex.SaveChanges();
        }

        public void AddExtra(List<Extras> ext)
        {
            contex.Extras.AddRange(ext);
            contex.SaveChanges();
        }

        public void AddExtra(Extras ext)
        {
            contex.Extras.Add(ext);
            contex.SaveChanges();
        }

        public bool UpdateExtra(Extras ext)
        {
            // Returns false without saving when no row has ext.ID; otherwise only Name and Data
            // are copied onto the stored row.
            var ent = contex.Extras.FirstOrDefault(x => x.ID == ext.ID);
            if (ent == null)
            {
                return false;
            }
            else
            {
                ent.Name = ext.Name;
                ent.Data = ext.Data;
            }

            contex.SaveChanges();

            return true;
        }

        public bool DeleteExtra(int ID)
        {
            // Returns false without saving when the ID is not found.
            var ent = contex.Extras.FirstOrDefault(x => x.ID == ID);
            if (ent == null)
            {
                return false;
            }
            else
                contex.Extras.Remove(ent);

            contex.SaveChanges();
            return true;
        }

        public Task<List<StockMatches>> GetStockMatchesAsync()
        {
            return contex.StockMatches.ToListAsync();
        }

        public Task<int> DeleteStockMatchesAsync(List<long> ids)
        {
            // A null or empty list returns 0 without touching the database.
            if (ids == null || ids.Count < 1)
                return Task.FromResult(0);
            return contex.StockMatches.Where(x => ids.Contains(x.ID)).DeleteFromQueryAsync();
        }

        public Task<int> AddOrUpdateStockMatchesAsync(List<StockMatches> matches)
        {
            // AddOrUpdate matches each item by its key, inserting or updating it; all items are
            // then saved in one SaveChangesAsync call.
            foreach (var item in matches)
            {
                contex.StockMatches.AddOrUpdate(item);
            }
            return contex.SaveChangesAsync();
        }

        public SYSTEMCONFIG GetSYSTEMCONFIG()
        {
            SYSTEMCONFIG config;
            // A user with no BRANCHID gets the first SYSTEMCONFIG row; a branch user gets the
            // configuration linked to their branch, which may be null.
            if (SingleSharedComplex.usrr.BRANCHID == null)
                config = contex.SYSTEMCONFIG.FirstOrDefault();
            else
                config = SingleSharedComplex.usrr.BRANCH.SYSTEMCONFIG;
            return config;
        }

        public SYSTEMCONFIG ChangeMail(string server, string user, string pass)
        {
            SYSTEMCONFIG config;
            if (SingleSharedComplex.usrr.BRANCHID == null)
                config = contex.SYSTEMCONFIG.FirstOrDefault();
            else
                config = SingleSharedComplex.usrr.BRANCH.SYSTEMCONFIG;

            // With no configuration found, nothing is saved and null is returned.
            if (config != null)
            {
                config.COMPANYSMTP = server;
                config.COMPANYMAIL = user;
                config.COMPANYMAIL_PASS = pass;
                contex.SaveChanges();
            }

            return config;
        }

        public SYSTEMCONFIG updateSYSTEMCONFIG(SYSTEMCONFIG old)
        {
            // Only the fields listed below are copied from old; every other column keeps its
            // stored value. The saved row then replaces the shared SingleSharedComplex.config.
            var fatura = contex.SYSTEMCONFIG.FirstOrDefault(x => x.ID == old.ID);
            fatura.CompanyCurrencyID = old.CompanyCurrencyID;
            fatura.CompanyCurrency2ID = old.CompanyCurrency2ID;
            fatura.COMPANYCARDID = old.COMPANYCARDID;
            fatura.ExternalAppType = old.ExternalAppType;
            fatura.ExternalAppApiKey = old.ExternalAppApiKey;
            fatura.ExternalAppComp = old.ExternalAppComp;
            fatura.ExternalAppTerm = old.ExternalAppTerm;
            fatura.ExternalAppPass = old.ExternalAppPass;
            fatura.ExternalAppUser = old.ExternalAppUser;
            fatura.ExternalAppLink = old.ExternalAppLink;
            fatura.ExternalAppBranch = old.ExternalAppBranch;
            fatura.B2BUSERID = old.B2BUSERID;
            fatura.B2BSTATUS = old.B2BSTATUS;
            fatura.B2BPAYSTATUS = old.B2BPAYSTATUS;
            fatura.B2BORDERSTATUS = old.B2BORDERSTATUS;
            fatura.B2BRAPORSTATUS = old.B2BRAPORSTATUS;
            fatura.DebitAtEnd = old.DebitAtEnd;
            fatura.FASTSALECARD = old.FASTSALECARD;
            fatura.B2BPaymentMessage = old.B2BPaymentMessage;
            contex.SaveChanges();
            SingleSharedComplex.config = fatura;
            return fatura;
        }

        public List<TRCODES> GetTRCODES()
        {
            return contex.TRCODES.Include(x => x.TRCODEMODELS).ToList();
        }

        public List<TRCODEMODELS> GetTRCODEMODELS()
        {
            return contex.TRCODEMODELS.ToList();
        }


        public List<Tuple<int,int,double,int>> GetStockFicheUse(int trcode, int year, int period,int io)
        {
            // The cutoff is the current moment moved back period months, time of day included; for
            // example period 3 on a June date gives the same day and time in March.
            var mounth = DateTime.Now.AddMonths(-period);

            // Lines of the given TRCODE and IO from the cutoff on are summed per MAINSTOKID, month
            // and year, newest year and month first.
            var monthlySums = contex.FICHELINES.Where(x => x.TRCODE == trcode && x.DATE.Value >= mounth && x.IO == io).GroupBy(m => new { MAINSTOKID = m.MAINSTOKID, Month = m.DATE.Value.Month, Year = m.DATE.Value.Year }).Select(m => new { AY = m.Key.Month, ID = m.Key.MAINSTOKID, QUANTITY = m.Sum(y => y.QUANTITY), YEAR = m.Key.Year }).OrderByDescending(x => x.YEAR).ThenByDescending(x => x.AY).ToList();

            var res = new List<Tuple<int, int, double, int>>();
            foreach(var item in monthlySums)
            {
                // Tuple order is month, stock ID, summed quantity, year; a null stock ID or null
                // sum becomes 0.
                res.Add(new Tuple<int, int, double, int>(item.AY, item.ID.GetValueOrDefault(), item.QUANTITY.GetValueOrDefault(), item.YEAR));
            }
            return res;
        }

        public List<PRODUCTION_AREA> GetPRODUCTION_AREA(int depoID = -1)
        {
            // When depoID is -1 both sides of the comparison are 1, so every area is kept;
            // otherwise WareHouseID must equal depoID. Users and their Permissions are loaded with
            // each area.
            return contex.PRODUCTION_AREA.Include(x => x.USERS).Include(x => x.USERS.Select(y => y.Permissions)).Where(x => (depoID == -1 ? 1 : x.WareHouseID) == (depoID == -1 ? 1 : depoID)).ToList();
        }

        public PRODUCTION_AREA updatePRODUCTION_AREA(PRODUCTION_AREA fatura)
        {

            // Only code, default unit, warehouse, unit flag and name are copied from the passed
            // area.
            var area = contex.PRODUCTION_AREA.FirstOrDefault(x => x.ID == fatura.ID);
            area.AREACODE = fatura.AREACODE;
            area.DEFAULTUNIT = fatura.DEFAULTUNIT;
            area.WareHouseID = fatura.WareHouseID;
            area.UNITENABLED = fatura.UNITENABLED;
            area.AREANAME = fatura.AREANAME;
            contex.SaveChanges();
            return area;
        }

        public bool deletePRODUCTION_AREA(PRODUCTION_AREA fatura)
        {

            // The area is looked up by ID and removed; the method returns true once the save
            // finishes.
            var area = contex.PRODUCTION_AREA.FirstOrDefault(x => x.ID == fatura.ID);
            contex.PRODUCTION_AREA.Remove(area);
            contex.SaveChanges();
            return true;
        }

        public PRODUCTION_AREA InsertPRODUCTION_AREA(PRODUCTION_AREA fatura)
        {
            // Add returns the same instance it was given, which carries its saved key after
            // SaveChanges.
            var added = contex.PRODUCTION_AREA.Add(fatura);
            contex.SaveChanges();
            return added;
        }

        public USERS InsertPRODUCTION_AREAUSERS(USERS fatura, int? areaID)
        {

            // Sets the stored user's production area to areaID; a null areaID clears the link.
            var user = contex.USERS.FirstOrDefault(x => x.ID == fatura.ID);
            user.PAREAID = areaID;

            contex.SaveChanges();
            return user;
        }

        public Task<int?> GetMainstockCurrency(int mainstockId)
        {
            // Yields the stock's PriceUnit, or null when no MAINSTOCK row has that ID.
            return contex.MAINSTOCK.Where(x => x.ID == mainstockId).Select(y => y.PriceUnit).FirstOrDefaultAsync();
        }
    }
}
