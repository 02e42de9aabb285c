/*
 * Keeps customer cards in step with the database through the shared `contex` Entity Framework
 * context, and answers lookups that the card and voucher screens use. `updateCARDS` takes an
 * edited card and copies its fields onto the tracked copy. For its card groups, salespersons and
 * price rows, it updates those with a known ID, adds new ones and removes ones the incoming card
 * no longer lists. Everything is then committed with one `SaveChanges`. The remaining methods are
 * read-only: they suggest the next code for a card, find the highest existing code or voucher
 * number, list distinct values of several text columns, or count cards.
 */
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt: IDisposable
    {
        /// <summary>
        /// The card with `fatura.ID` must already exist, because the lookup result is used without
        /// a null check. The method returns the incoming object, not the tracked entity.
        /// </summary>
        public CARDS updateCARDS(CARDS fatura)
        {
            CARDS cards = contex.CARDS.Include(x => x.B2BUSERS).FirstOrDefault(x => x.ID == fatura.ID);
            // Linked users are renamed before `NAME` is overwritten further down, since the match
            // is against the old name; moving this loop below that assignment would compare
            // against the new name instead. Example: old name "AB " matches a user named "AB" once
            // both are trimmed, and the user takes `fatura.NAME` untrimmed.
            foreach (B2BUSERS item in cards.B2BUSERS)
            {
                if (item.CARIADI.Trim() == cards.NAME.Trim())
                    item.CARIADI = fatura.NAME;
            }
            cards.ACTIVE = fatura.ACTIVE;
            cards.ACIKLAMA = fatura.ACIKLAMA;
            cards.ADRES = fatura.ADRES;
            cards.BAYI = fatura.BAYI;
            cards.CEP = fatura.CEP;
            cards.CODE = fatura.CODE;
            cards.FADRES = fatura.FADRES;
            cards.FAX = fatura.FAX;
            cards.IL = fatura.IL;
            cards.ILCE = fatura.ILCE;
            cards.ILGILI = fatura.ILGILI;
            cards.KORX = fatura.KORX;
            cards.KORY = fatura.KORY;
            cards.LIMIT = fatura.LIMIT;
            cards.LIMITBIRIM = fatura.LIMITBIRIM;
            cards.MAIL = fatura.MAIL;
            cards.MERSISNO = fatura.MERSISNO;
            cards.MUSTERI = fatura.MUSTERI;
            cards.NAME = fatura.NAME.Trim();
            cards.OZELKOD = fatura.OZELKOD;
            cards.TCN = fatura.TCN;
            cards.TEDARIKCI = fatura.TEDARIKCI;
            cards.TELEFON = fatura.TELEFON;
            cards.TELEFON2 = fatura.TELEFON2;
            cards.ULKE = fatura.ULKE;
            cards.URETICI = fatura.URETICI;
            cards.UYARI = fatura.UYARI;
            cards.VD = fatura.VD;
            cards.VGN = fatura.VGN;
            cards.GRUP = fatura.GRUP;
            cards.MASRAF = fatura.MASRAF;
            cards.Extras1 = fatura.Extras1;
            cards.Extras2 = fatura.Extras2;
            cards.Extras3 = fatura.Extras3;
            cards.Extras4 = fatura.Extras4;
            cards.Extras5 = fatura.Extras5;
            cards.KEPADRES = fatura.KEPADRES;
            cards.EFATURAPK = fatura.EFATURAPK;
            cards.POSTCODE = fatura.POSTCODE;
            cards.RG = fatura.RG;
            cards.EXPRATIONDAY = fatura.EXPRATIONDAY;
            cards.DISCOUNTGROUP = fatura.DISCOUNTGROUP;
            cards.ImporterProducerID = fatura.ImporterProducerID;
            cards.INVOICEEX = fatura.INVOICEEX;
            cards.ExternalCode = fatura.ExternalCode;
            cards.invoiceScenario = fatura.invoiceScenario;
            // When a picture record already exists, both its fields are overwritten, so an
            // incoming card with no `Pictures` clears them. Otherwise the incoming record is
            // attached as it is.
            if (cards.Pictures != null)
            {
                cards.Pictures.CardPic = fatura.Pictures?.CardPic;
                cards.Pictures.Pic = fatura.Pictures?.Pic;
            }
            else
            {
                cards.Pictures = fatura.Pictures;
            }

            //CARDGROUP
            foreach (var item in fatura.CARDGROUP)
            {
                // Upsert by ID: an ID of 0, or one not found, produces a new entity, which is
                // added only because its ID is still 0.
                CARDGROUP CARDGROUP = contex.CARDGROUP.FirstOrDefault(x => x.ID == item.ID);
                if (CARDGROUP == null)
                    CARDGROUP = new CARDGROUP();
                CARDGROUP.CURRENCYID = item.CURRENCYID;
                CARDGROUP.EX1 = item.EX1;
                CARDGROUP.COD = item.COD;
                CARDGROUP.CARDID = item.CARDID;
                CARDGROUP.BRANCHID = item.BRANCHID;
                if (CARDGROUP.ID == 0)
                    contex.CARDGROUP.Add(CARDGROUP);
            }
            //CARDGROUP müşteriden silinenler
            var cardGroupToDelete = new List<CARDGROUP>();
            // Deletion pass: any group on the stored card whose ID is absent from the incoming
            // list is removed. An empty incoming list therefore removes every stored group.
            foreach (var item in cards.CARDGROUP)
            {
                CARDGROUP CARDGROUP = fatura.CARDGROUP.FirstOrDefault(x => x.ID == item.ID);
                if (CARDGROUP == null)
                    cardGroupToDelete.Add(item);
            }
            if (cardGroupToDelete.Any())
            {
                contex.CARDGROUP.RemoveRange(cardGroupToDelete);
            }



            //SALESPERSON
            foreach (var item in fatura.SALESPERSON)
            {
                SALESPERSON SALESPERSON = contex.SALESPERSON.FirstOrDefault(x => x.ID == item.ID);
                if (SALESPERSON == null)
                    SALESPERSON = new SALESPERSON();
                SALESPERSON.CARDID = item.CARDID;
                SALESPERSON.COMMISIONPER = item.COMMISIONPER;
                SALESPERSON.PARTICIPATEDATE = item.PARTICIPATEDATE;
                SALESPERSON.SALESPERSONUSER = item.SALESPERSONUSER;
                if (SALESPERSON.ID == 0)
                    contex.SALESPERSON.Add(SALESPERSON);
            }
            //PRICENOAGREEMENT
            foreach (var item in fatura.PRICENOAGREEMENT)
            {
                PRICENOAGREEMENT PRICENOAGREEMENT = contex.PRICENOAGREEMENT.FirstOrDefault(x => x.ID == item.ID);
                if (PRICENOAGREEMENT == null)
                    PRICENOAGREEMENT = new PRICENOAGREEMENT();
                PRICENOAGREEMENT.CARDID = item.CARDID;
                PRICENOAGREEMENT.BRANCHID = item.BRANCHID;
                PRICENOAGREEMENT.CURRENCYID = item.CURRENCYID;
                PRICENOAGREEMENT.EX1 = item.EX1;
                PRICENOAGREEMENT.MainStockID = item.MainStockID;
                PRICENOAGREEMENT.PRICE = item.PRICE;
                PRICENOAGREEMENT.PRICEGROUP = item.PRICEGROUP;
                PRICENOAGREEMENT.PRODUCTID = item.PRODUCTID;
                PRICENOAGREEMENT.SFID = item.SFID;
                PRICENOAGREEMENT.TAXID = item.TAXID;
                PRICENOAGREEMENT.TAXPER = item.TAXPER;
                if (PRICENOAGREEMENT.ID == 0)
                {
                    // Only new price rows get a fresh `TxGUID`; existing rows keep theirs.
                    PRICENOAGREEMENT.TxGUID = Guid.NewGuid();
                    contex.PRICENOAGREEMENT.Add(PRICENOAGREEMENT);
                }
            }
            //PRICENOAGREEMENT müşteriden silinenler
            var priceToDelete = new List<PRICENOAGREEMENT>();
            foreach (var item in cards.PRICENOAGREEMENT)
            {
                PRICENOAGREEMENT PRICENOAGREEMENT = fatura.PRICENOAGREEMENT.FirstOrDefault(x => x.ID == item.ID);
                if (PRICENOAGREEMENT == null)
                    priceToDelete.Add(item);
            }
            if (priceToDelete.Any())
            {
                contex.PRICENOAGREEMENT.RemoveRange(priceToDelete);
            }
            //SALESPERSON müşteriden silenler
            var salesPersonToDelete = new List<SALESPERSON>();
            foreach (var item in cards.SALESPERSON)
            {
                SALESPERSON SALESPERSON = fatura.SALESPERSON.FirstOrDefault(x => x.ID == item.ID);
                if (SALESPERSON == null)
                    salesPersonToDelete.Add(item);
            }
            if (salesPersonToDelete.Any())
            {
                contex.SALESPERSON.RemoveRange(salesPersonToDelete);
            }

            // One `SaveChanges` commits the field copy, renames, inserts and removals together.
            contex.SaveChanges();
            return fatura;
        }
        /// <summary>
        /// Considers only codes that start with `code` and belong to the current user's branch. It
        /// returns the whole code whose third dot-separated segment is the largest number. Example:
        /// "120.01.005" and "120.01.012" give "120.01.012". Codes with fewer than three segments
        /// are skipped. Segments that are not numeric or exceed the `Int16` range throw and are
        /// ignored. On a tie the first code seen wins, and an empty string comes back if nothing
        /// qualifies.
        /// </summary>
        public async System.Threading.Tasks.Task<string> GetLastCardCode(string code)
        {
            var cardCode = "";
            int highestSegment = 0;
            var cardCodeList = await contex.CARDS.Where(y => y.CODE.StartsWith(code) && y.BRANCH.ID == SingleSharedComplex.usrr.BRANCHID).Select(x => x.CODE).ToListAsync();
            foreach (var item in cardCodeList)
            {
                try
                {
                    var codeSpl = item.Split('.');
                    if (codeSpl.Count() > 2 && Convert.ToInt16(codeSpl[2]) > highestSegment)
                    {
                        highestSegment = Convert.ToInt16(codeSpl[2]);
                        cardCode = item;
                    }
                }
                catch (Exception)
                {
                    //ignored
                }
            }
            return cardCode;
        }

        public string GetLastVoucherDocumentNumber()
        {
            // The maximum is taken by number, so "10" ranks above "9"; as in GetLastCardCode, a
            // number that does not parse is passed over.
            return contex.VOUCHER.Select(x => x.DOCUMENTNUMBER).ToList().Where(x => int.TryParse(x, out _)).OrderByDescending(x => int.Parse(x)).FirstOrDefault();
        }

        /// <summary>
        /// Returns each distinct non-null `TRACKINGCODE` in `ORDER` once, in the order the database
        /// groups them, not sorted.
        /// </summary>
        public List<string> GetProducementTypes()
        {
            var result = contex.ORDER.Where(x => x.TRACKINGCODE != null).GroupBy(m => m.TRACKINGCODE)
                 .Select(m => new { T = m.Key }).ToList();

            var list = new List<string>();
            foreach (var item in result)
            {
                list.Add(item.T ?? "");
            }
            return list;
        }

        /// <summary>
        /// Same grouping pattern as above, applied to the card `GRUP` column.
        /// </summary>
        public List<string> GetGrups()
        {
            var result = contex.CARDS.Where(x => x.GRUP != null).GroupBy(m => m.GRUP)
                .Select(m => new { T = m.Key }).ToList();

            var list = new List<string>();
            foreach (var item in result)
            {
                list.Add(item.T ?? "");
            }
            return list;
        }

        /// <summary>
        /// Same pattern for `SPEC2` on main stock.
        /// </summary>
        public List<string> GetStockSpec2Grups()
        {
            var result = contex.MAINSTOCK.Where(x => x.SPEC2 != null).GroupBy(m => m.SPEC2)
                .Select(m => new { T = m.Key }).ToList();

            var list = new List<string>();
            foreach (var item in result)
            {
                list.Add(item.T ?? "");
            }
            return list;
        }
        /// <summary>
        /// Same pattern for `GRUP` on barcode stock.
        /// </summary>
        public List<string> GetBarcodeGrups()
        {
            var result = contex.BARCODESTOCK.Where(x => x.GRUP != null).GroupBy(m => m.GRUP)
                .Select(m => new { T = m.Key }).ToList();

            var list = new List<string>();
            foreach (var item in result)
            {
                list.Add(item.T ?? "");
            }
            return list;
        }
        /// <summary>
        /// Same pattern for the card `OZELKOD` column.
        /// </summary>
        public List<string> GetSpecialCodes()
        {
            var result = contex.CARDS.Where(x => x.OZELKOD != null).GroupBy(m => m.OZELKOD)
                .Select(m => new { T = m.Key }).ToList();

            var list = new List<string>();
            foreach (var item in result)
            {
                list.Add(item.T ?? "");
            }

            return list;
        }

        /// <summary>
        /// Suggests the next number after the existing card codes that start with `started`. When
        /// the chosen code contains a dot, only the new last segment is returned, not the full
        /// code. When it has no dot, the whole incremented number is returned.
        /// </summary>
        public string getLastCode(string started)
        {
            string type = "";
            string[] catgs = started.Split('.');
            if (catgs.Length == 2)
            {
                type = contex.CARDS.Where(y => y.CODE.Length == 7 && y.CODE.StartsWith(started)).ToList().Max(x => x.CODE) ?? "";
            }
            else if (catgs.Length == 3)
            {
                type = contex.CARDS.Where(y => y.CODE.Length == 11 && y.CODE.StartsWith(started)).ToList().Max(x => x.CODE) ?? "";
            }
            else if (catgs.Length == 1)
            {
                type = contex.CARDS.Where(y => y.CODE.StartsWith(started)).ToList().Max(x => x.CODE) ?? "";
            }
            // Takes the longest matching code, with ties broken by the greatest string. Example:
            // "120.01.009" and "120.01.010" have equal length, so "120.01.010" is chosen. With no
            // match the seed is `started` plus "000".
            var matchingCodes = contex.CARDS.Where(s => s.CODE.StartsWith(started)).OrderByDescending(s => s.CODE.Length).ThenByDescending(s => s.CODE).Select(s => s.CODE);
            var topCodes = matchingCodes.Take(1).ToList();
            if (topCodes.Count == 0)
            {
                type = started + "000";
            }
            else
            {
                type = topCodes.First();
            }
            int cnt = 1;
            // For a dotted code the last segment is parsed and incremented: "120.01.010" gives 11.
            // With no match and `started` "120.01", the seed "120.01000" has last segment "01000",
            // which gives 1001.
            if (type.Contains("."))
            {
                string[] typ = type.Split('.');
                string lastTyp = typ[typ.Length - 1];
                // Only the second character of the last segment (or its only character) is tested
                // to decide whether it is numeric.
                if (lastTyp.Length > 0 && char.IsNumber(lastTyp, lastTyp.Length > 1 ? 1 : 0))
                {
                    cnt = Convert.ToInt32(lastTyp) + 1;
                }
            }
            else if (!string.IsNullOrWhiteSpace(type) && char.IsNumber(type, type.Length > 1 ? 1 : 0))
            {
                cnt = Convert.ToInt32(type) + 1;
                return cnt.ToString("D" + type.Length);
            }

            if (string.IsNullOrWhiteSpace(type))
            {
                type = "001";
            }
            else
                type = cnt.ToString("D3");

            return type;
        }
        public int? GetCardsCount()
        {

            // Counts every card in every branch, with no branch filter, unlike `GetLastCardCode`.
            return contex.CARDS.Count();
        }
    }
}
