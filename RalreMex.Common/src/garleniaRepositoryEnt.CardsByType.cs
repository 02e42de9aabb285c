/*
 * Reads CARDS rows through the shared `contex` data context and returns them as a list, filtered
 * by an integer type code, an ACTIVE status value and an optional branch. Every query eagerly
 * loads the same five related entities (IMPORTERPRODUCER, IMPORTERPRODUCER1, IL_TABLE, ILCE_TABLE,
 * BRANCH). The result is materialized with ToList, so the database query runs before the method
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// A type of -1 applies no role filter, and 0 to 3 each require one flag: MUSTERI, BAYI,
        /// URETICI or TEDARIKCI. Any other type returns null rather than an empty list, so callers
        /// must check for null.
        /// </summary>
        public List<CARDS> GetCards(int type, int status, int? branchid)
        {
            // A non-null branchid keeps a card only if BRANCHCANSEE is true or its SUBEID equals
            // branchid. For example, with branchid 5, a card with SUBEID 3 and BRANCHCANSEE false
            // is dropped, but the same card with BRANCHCANSEE true is kept.
            if (branchid != null)
            {
                // All ten queries repeat the same Include chain, so adding or removing a loaded
                // relation means editing each one.
                if (type == -1)
                    return contex.CARDS.Include(x => x.IMPORTERPRODUCER).Include(x => x.IMPORTERPRODUCER1).Include(x => x.IL_TABLE).Include(x => x.ILCE_TABLE).Include(x => x.BRANCH).Where(x => x.ACTIVE == status && (x.BRANCHCANSEE || x.SUBEID == branchid)).ToList();
                else if (type == 0)
                    return contex.CARDS.Include(x => x.IMPORTERPRODUCER).Include(x => x.IMPORTERPRODUCER1).Include(x => x.IL_TABLE).Include(x => x.ILCE_TABLE).Include(x => x.BRANCH).Where(x => x.MUSTERI == true && x.ACTIVE == status && (x.BRANCHCANSEE || x.SUBEID == branchid)).ToList();
                else if (type == 1)
                    return contex.CARDS.Include(x => x.IMPORTERPRODUCER).Include(x => x.IMPORTERPRODUCER1).Include(x => x.IL_TABLE).Include(x => x.ILCE_TABLE).Include(x => x.BRANCH).Where(x => x.BAYI == true && x.ACTIVE == status && (x.BRANCHCANSEE || x.SUBEID == branchid)).ToList();
                else if (type == 2)
                    return contex.CARDS.Include(x => x.IMPORTERPRODUCER).Include(x => x.IMPORTERPRODUCER1).Include(x => x.IL_TABLE).Include(x => x.ILCE_TABLE).Include(x => x.BRANCH).Where(x => x.URETICI == true && x.ACTIVE == status && (x.BRANCHCANSEE || x.SUBEID == branchid)).ToList();
                else if (type == 3)
                    return contex.CARDS.Include(x => x.IMPORTERPRODUCER).Include(x => x.IMPORTERPRODUCER1).Include(x => x.IL_TABLE).Include(x => x.ILCE_TABLE).Include(x => x.BRANCH).Where(x => x.TEDARIKCI == true && x.ACTIVE == status && (x.BRANCHCANSEE || x.SUBEID == branchid)).ToList();
                else
                    return null;
            }
            else
            {
                // With no branchid, branch fields are ignored and only status and the type flag
                // decide which cards are returned.
                if (type == -1)
                {
                    return contex.CARDS.Include(x => x.IMPORTERPRODUCER)
                        .Include(x => x.IMPORTERPRODUCER1)
                        .Include(x => x.IL_TABLE)
                        .Include(x => x.ILCE_TABLE)
                        .Include(x => x.BRANCH)
                        .Where(x => x.ACTIVE == status).ToList();
                }
                else if (type == 0)
                {
                    // Requires MUSTERI to be true, so a card whose MUSTERI is false is left out.
                    return contex.CARDS.Include(x => x.IMPORTERPRODUCER)
                        .Include(x => x.IMPORTERPRODUCER1)
                        .Include(x => x.IL_TABLE)
                        .Include(x => x.ILCE_TABLE).Include(x => x.BRANCH).Where(x => x.MUSTERI == true && x.ACTIVE == status).ToList();
                }
                else if (type == 1)
                {
                    return contex.CARDS.Include(x => x.IMPORTERPRODUCER)
                        .Include(x => x.IMPORTERPRODUCER1)
                        .Include(x => x.IL_TABLE)
                        .Include(x => x.ILCE_TABLE).Include(x => x.BRANCH).Where(x => x.BAYI == true && x.ACTIVE == status).ToList();
                }
                else if (type == 2)
                {
                    return contex.CARDS.Include(x => x.IMPORTERPRODUCER)
                        .Include(x => x.IMPORTERPRODUCER1)
                        .Include(x => x.IL_TABLE)
                        .Include(x => x.ILCE_TABLE)
                        .Include(x => x.BRANCH)
                        .Where(x => x.URETICI == true && x.ACTIVE == status).ToList();
                }
                else if (type == 3)
                {
                    // Type 3 is the last code handled; any type above 3 or below -1 falls through
                    // to the null return.
                    return contex.CARDS.Include(x => x.IMPORTERPRODUCER)
                        .Include(x => x.IMPORTERPRODUCER1)
                        .Include(x => x.IL_TABLE)
                        .Include(x => x.ILCE_TABLE)
                        .Include(x => x.BRANCH)
                        .Where(x => x.TEDARIKCI == true && x.ACTIVE == status).ToList();
                }
                else
                    return null;
            }

        }
    }
}
