/*
 * Runs queries on the shared context: it finds users with their permissions and hides passwords,
 * checks whether a serial number is still free in barcode stock and on movement lines, and
 * flattens a branch's cards into DTOs. Each method runs its own query and returns the loaded
 * results or a bool, and none of them calls SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using RalreMex.Common.Shared;
using RalreMex.Data.Model;
using RalreMex.Data.Model.DTO;
using RalreMex.Data.Model.Model;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        #region Users
        public USERS GetUSERSForBascule(string code)
        {
            USERS retVal = contex.USERS.AsNoTracking().Include(x => x.Permissions).FirstOrDefault(x => x.SPECIALCODE == code);
            if (retVal != null)
            {
                // Only the returned entity is blanked; the user is not tracked by the context,
                // so a later SaveChanges on this context does not write the empty password back.
                retVal.PASSWORD = "";
                return retVal;
            }
            return null;
        }
        #region BARCODESTOCK
        /// <summary>
        /// Returns true only when no stock row carries this serial, so the serial is still free to
        /// use.
        /// </summary>
        public bool CheckBARCODESTOCK(string serino)
        {
            var stock = contex.BARCODESTOCK.FirstOrDefault(x => x.SERINO == serino);
            if (stock == null)
                return true;
            return false;
        }
        #endregion
        #region CheckBARCODESTOCKMovement
        public bool CheckBARCODESTOCKMovement(string serino, DateTime dt, TimeSpan ts)
        {
            // A line counts as a later movement when its date is after dt, or when it is on or
            // after dt with a time after ts. For example, with dt = day 5 and ts = 10:00, day 5 at
            // 11:00 matches, day 5 at 09:00 does not, and day 6 at 08:00 matches through the DATE
            // > dt branch.
            VOUCHERLINES vl = contex.VOUCHERLINES.FirstOrDefault(x => ((x.DATE >= dt && x.TIME > ts) || x.DATE > dt) && x.SERINO == serino);
            FICHELINES fl = contex.FICHELINES.FirstOrDefault(x => ((x.DATE >= dt && x.TIME > ts) || x.DATE > dt) && x.SERINO == serino);
            if (fl == null && vl == null)
                return true;
            return false;
        }
        /// <summary>
        /// With no cut-off, this returns true only when the serial appears on no voucher or fiche
        /// line at all.
        /// </summary>
        public bool CheckBARCODESTOCKMovement(string serino)
        {
            VOUCHERLINES vl = contex.VOUCHERLINES.FirstOrDefault(x => x.SERINO == serino);
            FICHELINES fl = contex.FICHELINES.FirstOrDefault(x => x.SERINO == serino);
            if (fl == null && vl == null)
                return true;
            return false;
        }
        #endregion

        #region GetUSERS
        public List<USERS> GetUSERS(int? branchid, bool withPw)
        {
            // In test mode the branch filter is dropped, so every user is returned.
            if (RalreMex.Common.Shared.TestOption.IsTest)
                branchid = null;
            // When passwords are wanted, the entities are tracked, so changes to them can be saved
            // through this context. Otherwise they are detached, so nulling PASSWORD below is not
            // written back.
            IQueryable<USERS> users = withPw ? contex.USERS : contex.USERS.AsNoTracking();
            List<USERS> lst_users;
            if (branchid != null)
            {                
                lst_users = users.Include(x => x.Permissions).Where(x => x.BRANCHID == branchid).ToList();
            }
            else
            {
                lst_users = users.Include(x => x.Permissions).ToList();
            }
            if (!withPw)
                lst_users.ForEach(x => x.PASSWORD = null);

            return lst_users;
        }
        #endregion
        #endregion
        #region GetAllCards
        public List<SimpleCardDto> GetAllCards(int branchId)
        {
            // The projection is translated to SQL, and a missing related table row gives an empty
            // string. Identifier uses VGN and falls back to TCN when the trimmed VGN is empty.
            var cards = contex.CARDS.Where(s => s.SUBEID == branchId).Select(s=> new SimpleCardDto
            {
                Address = s.FADRES,
                City = s.IL_TABLE != null ? s.IL_TABLE.IL.Trim() : "",
                SubCity = s.ILCE_TABLE != null ? s.ILCE_TABLE.ILCE.Trim() : "",
                Country = s.COUNTRY != null ? s.COUNTRY.Country1.Trim() : "",
                Id = s.ID,
                CompName = s.NAME,
                Identifier = !string.IsNullOrEmpty(s.VGN.Trim()) ? s.VGN.Trim() : s.TCN.Trim(),
                MailAddress = s.MAIL.Trim(),
                TaxBuilding = s.VD.Trim(),
                Telephone = s.CEP.Trim()                
            }).ToList();
            return cards;
        }
        #endregion
    }
}
