/*
 * Reads and writes card records through the class's context `contex`. Reads are scoped to one
 * branch and eagerly load related entities so callers get them filled in. Bulk adds and single
 * inserts use different duplicate checks, and AddCards gets stored identifiers from
 * GetCardIdentifier before adding. Deletion removes a card's dependent rows first. Saves go
 * through that same context, so other changes already pending on it are committed with them.
 */
using RalreMex.Data;
using RalreMex.Data.Model;
using RalreMex.Data.Model.DTO;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {

        /// <summary>
        /// The offset is page times size, so page 2 with size 10 skips 20 rows; with skipCount set,
        /// page is used as a raw row offset, so page 25 skips 25.
        /// </summary>
        public List<CARDS> GetCardsFiltered(int? branchID, int page=0, string filter="", int size=10, bool skipCount=false, List<int> IDs=null)
        {
            int skip = page * size;
            if (skipCount)
                skip = page;

            List<CARDS> cards = new List<CARDS>();
            
            // The ID list is honoured only on the first page. It ignores filter, skip and size and
            // returns every matching card in the branch, sorted by name; on later pages the IDs
            // are ignored and normal paging applies.
            if (IDs!=null && IDs.Count>0 && page==0)
            {
                cards = contex.CARDS
                       .Include(x => x.IMPORTERPRODUCER)
                       .Include(x => x.PRICENOAGREEMENT)
                       .Include(x => x.PRICEDISCOUNT)
                       .Include(x => x.CARDGROUP)
                       .Include(x => x.IL_TABLE)
                       .Include(x => x.ILCE_TABLE)
                       .Where(x => x.SUBEID == branchID && IDs.Contains(x.ID)).OrderBy(x => x.NAME).ToList();
                return cards;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(filter))
                {
                    var pageRows = contex.CARDS
                         .Include(x => x.IMPORTERPRODUCER)
                         .Include(x => x.PRICEDISCOUNT)
                         .Include(x => x.CARDGROUP)
                         .Include(x => x.IL_TABLE)
                         .Include(x => x.ILCE_TABLE)
                         .Include(x => x.PRICENOAGREEMENT)
                         .Where(x => x.SUBEID == branchID).OrderBy(x => x.NAME).Skip(skip).Take(size).ToList();

                    // cards is still empty here, so every fetched row is kept; the ID check only
                    // matters if cards is filled first.
                    cards.AddRange(pageRows.Where(x => !cards.Select(c => c.ID).Contains(x.ID)));

                    return cards;
                }
                else
                {
                    // Upper-casing both the filter and the columns makes the match
                    // case-insensitive. The sentinel NODATASENT, in any case, becomes empty, and
                    // an empty Contains matches every row, so the page behaves as unfiltered.
                    filter = filter.ToUpper();
                    if (filter == "NODATASENT")
                        filter = "";
                    // A row matches when the filter occurs in any one of TCN, VGN, MAIL or NAME.
                    var pageRows = contex.CARDS
                        .Include(x => x.IMPORTERPRODUCER)
                        .Include(x => x.CARDGROUP)
                        .Include(x => x.IL_TABLE)
                        .Include(x => x.ILCE_TABLE)
                        .Include(x => x.PRICEDISCOUNT)
                        .Include(x => x.PRICENOAGREEMENT)
                        .Where(x => x.SUBEID == branchID &&
                           ((x.TCN + "").ToUpper().Contains(filter) ||
                            (x.VGN + "").ToUpper().Contains(filter) ||
                            (x.MAIL + "").ToUpper().Contains(filter) ||
                            (x.NAME + "").ToUpper().Contains(filter))).OrderBy(x => x.NAME).Skip(skip).Take(size).ToList();

                    // As above, cards starts empty, so the ID check keeps every fetched row.
                    cards.AddRange(pageRows.Where(x => !cards.Select(c => c.ID).Contains(x.ID)));

                    return cards;
                }
            }
        }
        public List<CARDS> GetCards()
        {
            // Unlike GetCardsFiltered, this is not limited to a branch or paged, and it does not
            // load prices or discounts.
            return contex.CARDS.Include(x => x.IMPORTERPRODUCER).Include(x => x.CARDGROUP).Include(x => x.IL_TABLE).Include(x => x.ILCE_TABLE).ToList();
        }
        public async Task<List<CardIdentifierDto>> GetCardIdentifier()
        {
            // Scoped to the branch of SingleSharedComplex.usrr. Only the three identifiers are
            // projected, so full entities are not loaded just for the duplicate check.
            var cards =  await contex.CARDS.Where(x=>x.BRANCH.ID == SingleSharedComplex.usrr.BRANCHID)
             .Select(x=> new CardIdentifierDto
             {
               Code = x.CODE,
               Tcn = x.TCN,
               Vgn = x.VGN
             })
            .ToListAsync();
            return cards;
        }

        public async Task<bool> AddCards(List<CARDS> fatura)
        {
            List<CardIdentifierDto> cardIdentifierDtos = await GetCardIdentifier();
            var changed = false;
            // An account is skipped when either its non-empty VGN or its non-empty TCN equals one
            // already stored; new items are not checked against each other, so duplicates inside
            // the list are all added.
            foreach (var cardse in fatura.Where(cardse => !cardIdentifierDtos.Any(x => (!string.IsNullOrWhiteSpace(cardse.VGN) && x.Vgn == cardse.VGN) || (!string.IsNullOrWhiteSpace(cardse.TCN) && x.Tcn == cardse.TCN))))
            {
                contex.CARDS.Add(cardse);
                changed = true;
            }

            // An empty list, or one whose items all match stored identifiers, returns false
            // without saving.
            if (!changed)
                return false;

            await contex.SaveChangesAsync();
            return true;
        }
        public CARDS InsertCARDS(CARDS fatura)
        {
            // Uniqueness here is by CODE alone, checked across all branches. Returns the added
            // entity after saving, or null if the code already exists.
            if (contex.CARDS.FirstOrDefault(x => x.CODE == fatura.CODE) == null)
            {
                var res = contex.CARDS.Add(fatura);
                contex.SaveChanges();
                return res;
            }
            else
            {
                return null;
            }
        }
        public async Task<bool> InsertCardsWithoutCheckAsync(List<CARDS> cards)
        {
            try
            {
                // Nothing is checked for duplicates. If saving throws, false is returned, but the
                // cards stay tracked as added on the context, so the next save on it includes
                // them.
                contex.CARDS.AddRange(cards);
                await contex.SaveChangesAsync();
                return true;
            }
            catch (Exception)
            {
                return false;
            }           
        }
        public bool deleteCARDS(CARDS fatura)
        {
            // Only the ID of the passed card is used; the stored entity is looked up again by it.
            var stored = contex.CARDS.FirstOrDefault(x => x.ID == fatura.ID);
            // Dependent rows and the card are marked for removal, then committed together by the
            // single SaveChanges below.
            contex.DEBITS.RemoveRange(contex.DEBITS.Where(x => x.CARDID == fatura.ID));
            contex.CARDGROUP.RemoveRange(contex.CARDGROUP.Where(x => x.CARDID == fatura.ID));
            contex.Pictures.RemoveRange(contex.Pictures.Where(x=>x.CardID == fatura.ID));
            contex.SALESPERSON.RemoveRange(contex.SALESPERSON.Where(x => x.CARDID == fatura.ID));
            contex.PRICENOAGREEMENT.RemoveRange(contex.PRICENOAGREEMENT.Where(x => x.CARDID == fatura.ID));
            contex.CARDS.Remove(stored); 
            contex.SaveChanges();
            // Reaching here always yields true; a failing save throws instead of returning false.
            return true;
        }
    }
}
