/*
 * Reads and writes card records and card slips (CARDFICHES, with their CARDFICHELINES) through the
 * shared context `contex`, which every method here uses. Card lookups match by id, CODE, OZELKOD
 * or the TCN/VGN pair, and eager-load whatever related tables each caller needs. CheckCard trims a
 * card's numbers and reports whether the branch already has a card with them. Slip queries cut
 * both date bounds to whole days before filtering. Insert, delete and update each end with their
 * own SaveChanges, so every call is committed on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;

using System.Threading.Tasks;
using System.Data.SqlClient;
using RalreMex.Data.Model.CustomModels;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Only ID, NAME, VGN and TCN are read from the database; each row is copied into a new
        /// CARDS object whose other properties keep their defaults. These objects are created with
        /// new, so the context does not track them.
        /// </summary>
        public List<RalreMex.Data.Model.Model.CARDS> GetCardsSummary()
        {
            var data = contex.CARDS.Select(r => new { Id = r.ID, Name = r.NAME, VGN = r.VGN, TCN = r.TCN });

            var jsonList = new List<RalreMex.Data.Model.Model.CARDS>();
            jsonList = new List<RalreMex.Data.Model.Model.CARDS>();
            foreach (var r in data)
            {
                RalreMex.Data.Model.Model.CARDS crd = new RalreMex.Data.Model.Model.CARDS();
                crd.ID = r.Id;
                crd.NAME = r.Name;
                crd.TCN = r.TCN;
                crd.VGN = r.VGN;
                jsonList.Add(crd);
            }

            return jsonList;
        }

        public List<RalreMex.Data.Model.Model.COUNTRY> GetCOUNTRies()
        {
            // Loads every COUNTRY row with no filter or ordering.
            var data = contex.COUNTRY.ToList();

            return data;
        }

        public RalreMex.Data.Model.Model.CARDS GetCard(int id)
        {
            // Eager-loads the card's CARDGROUP collection, each group's CURRENCIES and the card's
            // Pictures. Returns null when no card has this id.
            var data = contex.CARDS.Include(x => x.CARDGROUP).Include(x => x.CARDGROUP.Select(y => y.CURRENCIES)).Include(x => x.Pictures).Where(x => x.ID == id).FirstOrDefault();

            return data;
        }
       
        public List<CardIdentifier> GetCardCodes()
        {
            // Produces one CardIdentifier per card with no filter, carrying only the id and the
            // internal and external codes.
            var data = contex.CARDS.Select(x=> new RalreMex.Data.Model.CustomModels.CardIdentifier { ID = x.ID, Code = x.CODE, ExternalCode=x.ExternalCode, ExternalID=x.ExternalID }).ToList();

            return data;
        } 
        
        
         public RalreMex.Data.Model.Model.CARDS GetCardCode(string code)
        {
            // No ordering is applied, so if several cards share a CODE, which one comes back is
            // not defined. Returns null when none match.
            var data = contex.CARDS.Include(x=>x.CARDGROUP).Where(x=>x.CODE== code).FirstOrDefault();

            return data;
        }
        
       /// <summary>
       /// Overload of GetCard that takes a number rather than an id; one string is compared against
       /// both columns.
       /// </summary>
       public RalreMex.Data.Model.Model.CARDS GetCard(string tcn_vkn)
        {
            // Matches TCN and VGN exactly.
            var data = contex.CARDS.Include(x => x.CARDGROUP).Include(x=>x.IL_TABLE).Include(x=>x.ILCE_TABLE).Where(x => x.TCN == tcn_vkn || x.VGN == tcn_vkn).FirstOrDefault();

            return data;
        }
        
         /// <summary>
         /// The Task is returned without awaiting, so the query is still running on the shared
         /// context. The caller must await it before using the repository again. Contains becomes
         /// an IN list; an empty list matches nothing and yields null.
         /// </summary>
         public Task<RalreMex.Data.Model.Model.CARDS> TryGetCard(List<string> tcn_vkn)
        {
            var data = contex.CARDS.Include(x => x.CARDGROUP).Include(x=>x.IL_TABLE).Include(x=>x.ILCE_TABLE).Where(x => tcn_vkn.Contains(x.TCN) || tcn_vkn.Contains(x.VGN)).FirstOrDefaultAsync();

            return data;
        }

        public RalreMex.Data.Model.Model.CARDS GetCardSpecialCode(string code)
        {
            // Matches on OZELKOD and loads the widest set of related data among these lookups,
            // including pricing and salesperson.
            var data = contex.CARDS.Include(x=>x.IMPORTERPRODUCER).Include(x => x.CARDGROUP).Include(x => x.CARDGROUP.Select(y=>y.CURRENCIES)).Include(x => x.IL_TABLE).Include(x => x.ILCE_TABLE).Include(x => x.PRICEDISCOUNT).Include(y => y.SALESPERSON).Include(x => x.PRICENOAGREEMENT).Where(x => x.OZELKOD==code).FirstOrDefault();

            return data;
        }

        /// <summary>
        /// Unlike GetCard(string), returns every match and loads no related entities.
        /// </summary>
        public List<RalreMex.Data.Model.Model.CARDS> GetCards(string tcn_vkn)
        {
            // Both numbers are matched exactly here.
            var data = contex.CARDS.Where(x => x.TCN == tcn_vkn || x.VGN == tcn_vkn).ToList();

            return data;
        }
        public bool CheckCard(RalreMex.Data.Model.Model.CARDS crd,int? branchId)
        {
            // Returns true when no matching account exists in the branch, meaning the card may be
            // saved. TCN and VGN are trimmed in place on the caller's object, so the caller sees
            // the trimmed values; a null TCN or VGN is left null.
            RalreMex.Data.Model.Model.CARDS _card = null;
            crd.TCN = crd.TCN?.Trim();
            crd.VGN = crd.VGN?.Trim();
            // These fixed numbers return true without any lookup. The check runs after trimming,
            // so padded input such as " 11111111111" also skips the lookup.
            if (crd.TCN=="22222222222" || crd.TCN == "11111111111"  || crd.VGN == "1111111111" )
                return true;
            else
            {
                // When only VGN is filled, the search uses VGN. When only TCN is filled, it uses
                // TCN. When both are filled, or neither is, it falls to the last query, which
                // matches either column. Example: TCN "123", VGN "  " takes the TCN path.
                if (!string.IsNullOrWhiteSpace(crd.VGN) && string.IsNullOrWhiteSpace(crd.TCN))
                    _card = contex.CARDS.Where(x => x.SUBEID == branchId && x.VGN == crd.VGN).FirstOrDefault();
                else if (!string.IsNullOrWhiteSpace(crd.TCN) && string.IsNullOrWhiteSpace(crd.VGN))
                    _card = contex.CARDS.Where(x => x.SUBEID == branchId && x.TCN == crd.TCN).FirstOrDefault();
                else
                    _card = contex.CARDS.Where(x => x.SUBEID == branchId && (x.VGN == crd.VGN ||x.TCN == crd.TCN)).FirstOrDefault();

                if (_card == null)
                    return true;
                else
                    return false;
            }
        }

        public List<RalreMex.Data.Model.Model.DEBIT_TL> GetDEBITTL()
        {
            var data = contex.DEBIT_TL.ToList();

            return data;
        }

        public List<RalreMex.Data.Model.Model.DEBIT_CURRENCY> GetDEBIT_CURRENCY()
        {
            var data = contex.DEBIT_CURRENCY.ToList();

            return data;
        }

        public List<RalreMex.Data.Model.Model.DEBIT_STOCK> GetDEBIT_STOCK()
        {
            var data = contex.DEBIT_STOCK.ToList();

            return data;
        }

        public List<RalreMex.Data.Model.Model.CARDFICHES> GetCARDFICHES(int trcode, DateTime dt1, DateTime dt2,int? branchid)
        {
            // Round-tripping through a short date string, in the same culture both ways, drops the
            // time of day. A dt2 at 15:30 becomes midnight, and with <= the range then stops at
            // the very start of that day.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            if (branchid != null)
            {
                // A negative trcode means any TRCODE.
                if (trcode < 0)
                    return contex.CARDFICHES.Where(x => x.DATE >= dt1 && x.DATE <= dt2 && x.BRANCHID == branchid).ToList();
                else
                    return contex.CARDFICHES.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.BRANCHID == branchid).ToList();
            }
            else
            {
                if (trcode < 0)
                {
                    return contex.CARDFICHES.Where(x => x.DATE >= dt1 && x.DATE <= dt2).ToList();
                }
                else
                {
                    return contex.CARDFICHES.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2).ToList();
                }
            }
           
        }

        public RalreMex.Data.Model.Model.CARDFICHES GetCARDFICHESorderNo(string orderNo)
        {
            // The order number is matched against SERI and DOCUMENTNO joined together: SERI "A"
            // with DOCUMENTNO "123" matches "A123". AsNoTracking means edits to the returned graph
            // are not saved by a later SaveChanges.
            var data = contex.CARDFICHES.Include(x => x.CARDFICHELINES).Include(y => y.CARDFICHELINES.Select(t => t.CARDS)).Include(y => y.CARDFICHELINES.Select(t => t.CARDS1)).Where(x => x.SERI + x.DOCUMENTNO == orderNo).AsNoTracking().FirstOrDefault();

            return data;
        }

        public List<RalreMex.Data.Model.Model.CARDFICHELINES> GetCARDFICHELINES(int? trcode, DateTime dt1, DateTime dt2, int? branchid,int? warehouseID)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            // A null branchid matches the lines of every branch and a branch matches BRACNHID, the
            // column the account slips fill; a warehouse matches the slip's.
            if(!trcode.HasValue)
                return contex.CARDFICHELINES.Where(x => x.DATE >= dt1 && x.DATE <= dt2 && (branchid.HasValue ? x.BRACNHID : 1) == (branchid ?? 1) && (warehouseID.HasValue ? x.CARDFICHES.WAREHOUSEID : 1) == (warehouseID ?? 1)).ToList();
            else
             return contex.CARDFICHELINES.Where(x => (trcode.HasValue ? x.TRCODE : 1) == (trcode ?? 1) && x.DATE >= dt1 && x.DATE <= dt2 && (branchid.HasValue ? x.BRACNHID : 1) == (branchid ?? 1) && (warehouseID.HasValue ? x.CARDFICHES.WAREHOUSEID : 1) == (warehouseID ?? 1)).ToList();
        }

        public RalreMex.Data.Model.Model.CARDFICHES InsertCARDFICHES(RalreMex.Data.Model.Model.CARDFICHES fatura)
        {
            // The slip and any lines attached to it are added and committed at once. DbSet.Add
            // returns the same instance that was passed in.
            var added = contex.CARDFICHES.Add(fatura);
            contex.SaveChanges();
            return added;
        }


        public bool deleteCARDFICHES(RalreMex.Data.Model.Model.CARDFICHES fatura)
        {
            // Throws if no slip has this ID. The lines are removed along with the header, and both
            // removals are committed in one SaveChanges.
            var dt = contex.CARDFICHES.Where(x => x.ID == fatura.ID).FirstOrDefault();
            contex.CARDFICHELINES.RemoveRange(dt.CARDFICHELINES.ToList());
            contex.CARDFICHES.Remove(dt);
            contex.SaveChanges();
            return true;
        }
        public RalreMex.Data.Model.Model.CARDFICHES updateCARDFICHES(RalreMex.Data.Model.Model.CARDFICHES fatura)
        {
           

            // Throws if the slip is not found. Only the header fields listed below are copied;
            // others keep their stored values.
            var dt = contex.CARDFICHES.Where(x => x.ID == fatura.ID).FirstOrDefault();
            dt.TRCODE = fatura.TRCODE;
            dt.DATE = fatura.DATE;
            dt.TIME = fatura.TIME;
            dt.DOCUMENTNO = fatura.DOCUMENTNO;
            dt.EX1 = fatura.EX1;
            dt.EX2 = fatura.EX2;
            dt.LOCK = fatura.LOCK;
            dt.LASTUPDATE = fatura.LASTUPDATE;
            dt.UPDATEDUSER = fatura.UPDATEDUSER;
            dt.USERID = fatura.USERID;
            dt.CREATETIME = fatura.CREATETIME;
            dt.BRANCHID = fatura.BRANCHID;
            dt.DEBITTYPE = fatura.DEBITTYPE;
          
            dt.SERI = fatura.SERI;
            // Existing lines are always deleted and replaced by fresh objects built from the
            // incoming lines. The new objects have no ID copied, so they are inserted as new rows.
            contex.CARDFICHELINES.RemoveRange(dt.CARDFICHELINES.ToList());
            List<RalreMex.Data.Model.Model.CARDFICHELINES> lineYeni = new List<RalreMex.Data.Model.Model.CARDFICHELINES>();
            foreach (var line in fatura.CARDFICHELINES)
            {
                // CurrencyID takes DEBITID only when DTYPE is 1: DTYPE 1 with DEBITID 7 gives
                // CurrencyID 7, while any other DTYPE gives null.
                lineYeni.Add(new RalreMex.Data.Model.Model.CARDFICHELINES() { DATE=line.DATE,TIME=line.TIME,IO=line.IO,TRCODE=line.TRCODE, FICHEID=line.FICHEID, EX1=line.EX1, AMOUNT = line.AMOUNT, LINEINFO = line.LINEINFO, FICHENO = line.FICHENO, MODELID =line.MODELID, VIRMANID = line.VIRMANID, BRANCHID = line.BRANCHID, CARDID = line.CARDID, DEBITID = line.DEBITID,DTYPE=line.DTYPE,CurrencyRate= line.CurrencyRate, CurrencyPrice=line.CurrencyPrice, CurrencyID=(line.DTYPE==1?line.DEBITID:null) });
            }
            dt.CARDFICHELINES = lineYeni;
            contex.SaveChanges();
            // Returns the incoming object, not the tracked entity that was saved.
            return fatura;
        }
    }

   
       
}
