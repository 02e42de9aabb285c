/*
 * Reads and writes vouchers through the shared `contex` data context, together with their lines
 * and the records tied to them. Queries filter by card, date range and, optionally, document type,
 * status, published flag and branch. Existence checks look for a matching series and document
 * number. One insert links an existing invoice's lines to the new voucher. The other insert
 * renumbers a clashing document number, adds a two-line card transfer fiche for a bazaar with a
 * card, and links fiches by transaction GUID, all in one database transaction.
 */
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Returns vouchers of one card and type in a date range, with lines and their units
        /// loaded; a negative `durum` or `yayin` switches off the status or published filter. For
        /// example, `durum`=1 and `yayin`=-1 filters on STATUS==1 only, and both negative filters
        /// on neither.
        /// </summary>
        public List<VOUCHER> GetVOUCHER(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int cardID, int? branchid)
        {
            // Round-tripping through the short date string drops the time of day, so both bounds
            // compare as midnight of their dates.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            // With a branch given, each of the four filter cases also requires BRANCHID to match.
            if (branchid != null)
            {
                // The final else covers both flags being non-negative, where STATUS and PUBLISHED
                // must both match.
                if (durum >= 0 && yayin < 0)
                    return contex.VOUCHER.Include(x => x.VOUCHERLINES.Select(a => a.UNITS)).Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.STATUS == durum && x.RECEIVERID == cardID && x.BRANCHID == branchid).ToList();
                else if (yayin >= 0 && durum < 0)
                    return contex.VOUCHER.Include(x => x.VOUCHERLINES.Select(a => a.UNITS)).Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.PUBLISHED == yayin && x.RECEIVERID == cardID && x.BRANCHID == branchid).ToList();
                else if (yayin < 0 && durum < 0)
                    return contex.VOUCHER.Include(x => x.VOUCHERLINES.Select(a => a.UNITS)).Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.RECEIVERID == cardID && x.BRANCHID == branchid).ToList();
                else
                    return contex.VOUCHER.Include(x => x.VOUCHERLINES.Select(a => a.UNITS)).Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.STATUS == durum && x.PUBLISHED == yayin && x.RECEIVERID == cardID && x.BRANCHID == branchid).ToList();
            }
            else
            {
                // Without a branch, the same four cases apply across all branches.
                if (durum >= 0 && yayin < 0)
                    return contex.VOUCHER.Include(x => x.VOUCHERLINES.Select(a => a.UNITS)).Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.STATUS == durum && x.RECEIVERID == cardID).ToList();
                else if (yayin >= 0 && durum < 0)
                    return contex.VOUCHER.Include(x => x.VOUCHERLINES.Select(a => a.UNITS)).Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.PUBLISHED == yayin && x.RECEIVERID == cardID).ToList();
                else if (yayin < 0 && durum < 0)
                    return contex.VOUCHER.Include(x => x.VOUCHERLINES.Select(a => a.UNITS)).Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.RECEIVERID == cardID).ToList();
                else
                    return contex.VOUCHER.Include(x => x.VOUCHERLINES.Select(a => a.UNITS)).Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.STATUS == durum && x.PUBLISHED == yayin && x.RECEIVERID == cardID).ToList();
            }
        }

        /// <summary>
        /// Returns 0 when the stored voucher with this ID has PUBLISHED other than 1, and 1 when it
        /// is published or no such ID exists.
        /// </summary>
        public int CheckVoucherPublished(VOUCHER fatura)
        {
            try
            {
                // Only the ID of `fatura` is used; its in-memory PUBLISHED value is ignored in
                // favour of the stored row.
                VOUCHER voucher = contex.VOUCHER.FirstOrDefault(x => x.PUBLISHED != 1 && x.ID == fatura.ID);
                if (voucher != null)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception)
            {
                // A failed query reports 0, the same answer as an unpublished voucher.
                return 0;
            }
        }

        /// <summary>
        /// Unlike the overload above, no type, status, published or branch filter is applied, only
        /// card and date range.
        /// </summary>
        public List<VOUCHER> GetVOUCHER(DateTime dt1, DateTime dt2, int cardID)
        {
            {
                dt1 = Convert.ToDateTime(dt1.ToShortDateString());
                dt2 = Convert.ToDateTime(dt2.ToShortDateString());

                return contex.VOUCHER.Include(x => x.VOUCHERLINES.Select(a => a.UNITS)).Where(x => x.DATE >= dt1 && x.DATE <= dt2 && x.RECEIVERID == cardID).ToList();
            }
        }

        /// <summary>
        /// Adds the voucher unless one with the same series, document number and receiver already
        /// exists, then points every line of the stored invoice at it; returns null for a
        /// duplicate.
        /// </summary>
        public VOUCHER InsertVOUCHER(VOUCHER fatura, INVOICE asilFatura)
        {
            // Clearing the barcode stock reference keeps `Add` from taking that object into the
            // insert alongside the lines.
            fatura.VOUCHERLINES.ToList().ForEach(x => x.BARCODESTOCK = null);
            if (contex.VOUCHER.FirstOrDefault(x => x.SERI == fatura.SERI && x.DOCUMENTNUMBER == fatura.DOCUMENTNUMBER && x.RECEIVERID == fatura.RECEIVERID) == null)
            {
                VOUCHER added = contex.VOUCHER.Add(fatura);
                INVOICE invoice = contex.INVOICE.FirstOrDefault(x => x.ID == asilFatura.ID);
                // The invoice is reloaded by ID, so the lines changed are the tracked ones, not
                // those on `asilFatura`.
                foreach ( INVOICELINES invoiceLine  in  invoice.INVOICELINES)
                {
                    invoiceLine.VOUCHERID = added.ID;
                    invoiceLine.VDOCUMENTNO = added.DOCUMENTNUMBER;
                }
                contex.SaveChanges();
                return added;
            }
            else
            {
                return null;
            }
        }

        public bool CheckVoucher(VOUCHER fatura)
        {
            try
            {
                // The duplicate key here is series, document number and type code, unlike the
                // receiver-based check in the invoice-linked insert.
                VOUCHER voucher = contex.VOUCHER.FirstOrDefault(x => x.SERI == fatura.SERI && x.DOCUMENTNUMBER == fatura.DOCUMENTNUMBER && x.TRCODE == fatura.TRCODE);
                if (voucher == null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // A failed query answers false, so the caller treats it as a duplicate.
                return false;
            }
        }

        /// <summary>
        /// Inserts a voucher inside a transaction and returns the added entity; any exception rolls
        /// back every change made here and is rethrown.
        /// </summary>
        public VOUCHER InsertVOUCHER(VOUCHER fatura, List<string> ficheTx = null)
        {
            // Each reference object on the lines is cleared so `Add` does not also insert it; only
            // the key values stay on the lines.
            fatura.VOUCHERLINES.ToList().ForEach(x => x.BARCODESTOCK = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.MAINSTOCK = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.TAXES = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.TRCODEMODELS = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.WAREHOUSES = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.CURRENCIES = null);
            int count = 0;

            // Renumbering, the voucher, the bazaar fiche and the fiche links are saved together or
            // not at all.
            using (DbContextTransaction transaction = contex.Database.BeginTransaction())
            {
                try
                {
                    // `AsNoTracking` only tests for a clash; when series, number and type already
                    // exist, a new number is taken from DOCUMENTNOS.
                    if (contex.VOUCHER.AsNoTracking().FirstOrDefault(x => x.SERI == fatura.SERI && x.DOCUMENTNUMBER == fatura.DOCUMENTNUMBER && x.TRCODE == fatura.TRCODE) != null)
                    {
                        // Numbering rows are loaded per type code; the series match and the date
                        // ordering then run in memory.
                        List<DOCUMENTNOS> documentNos = contex.DOCUMENTNOS.Where(x => x.TRCODE == fatura.TRCODE).ToList();
                        if (documentNos != null)
                        {
                            object giris = documentNos.FirstOrDefault(x => x.SERINO == fatura.SERI);
                            // A series with no numbering row falls back to series "A", number
                            // "000000001".
                            if (giris == null)
                            {
                                fatura.SERI = "A";
                                fatura.DOCUMENTNUMBER = "000000001";
                            }
                            else
                            {
                                // The newest-dated row for the series supplies the last used
                                // number; if it parses to 0 or fails to parse, the document number
                                // stays unchanged.
                                giris = documentNos.OrderByDescending(x => x.DATE).FirstOrDefault(x => x.SERINO == fatura.SERI).SIRANO;
                                int result = 0;
                                if (giris != null)
                                {
                                    Int32.TryParse(documentNos.OrderByDescending(x => x.DATE).FirstOrDefault(x => x.SERINO == fatura.SERI).SIRANO, out result);
                                    if (result != 0)
                                    {
                                        result++;
                                        string pad = String.Empty;
                                        // Zeros are prepended up to the stored length: "000000041"
                                        // parses to 41, becomes 42, gets 9-2=7 zeros and gives
                                        // "000000042".
                                        for (int i = 0; i < giris.ToString().Length - result.ToString().Length; i++)
                                        {
                                            pad += "0";
                                        }
                                        fatura.DOCUMENTNUMBER = pad + result;
                                    }
                                }
                            }
                        }
                    }
                    // A voucher without a transaction GUID gets a new one, which later serves as
                    // the fiche's RefGUID.
                    if (string.IsNullOrWhiteSpace(fatura.TxGUID?.ToString() ?? ""))
                    {
                        fatura.TxGUID = Guid.NewGuid();
                    }
                    // Header references are cleared for the same reason as the line references,
                    // keeping `Add` to the voucher graph alone.
                    fatura.BRANCH = null;
                    fatura.Bazaars = null;
                    fatura.CARDGROUP = null;
                    fatura.CARDS = null;
                    fatura.WAREHOUSES = null;
                    VOUCHER added = contex.VOUCHER.Add(fatura);
                    Bazaars bazaar = null;
                    // The bazaar is looked up in the in-memory shared list, not queried from the
                    // database.
                    if (fatura.BazaarID != null)
                    {
                        bazaar = SingleSharedComplex.bazaars.FirstOrDefault(y => y.ID == fatura.BazaarID);
                    }
                    // Only a bazaar with its own card gets a transfer fiche, which moves the
                    // voucher's TAXEXAMOUNT between the receiver card and the bazaar card.
                    if (bazaar != null && bazaar.cardID != null)
                    {
                        CARDFICHES cardFiche = new CARDFICHES
                        {
                            SERI = added.SERI,
                            DOCUMENTNO = added.DOCUMENTNUMBER,
                            DATE = added.DATE,
                            TIME = added.TIME,
                            EX1 = added.EXPLANATION,
                            LOCK = false,
                            BRANCHID = SingleSharedPrimal.subeID,
                            DEBITTYPE = 1,
                            CREATETIME = DateTime.Now,
                            USERID = SingleSharedComplex.usrr.ID,
                            TRCODE = (int)TRCODEENM.VIRMAN_FISI,
                            RefGUID = added.TxGUID
                        };
                        // Both lines are built only when the new fiche has no first line yet.
                        CARDFICHELINES cardFicheLines = cardFiche.CARDFICHELINES.FirstOrDefault();
                        if (cardFicheLines == null)
                        {
                            // The receiver card line is recorded with IO 0 and LINEINFO 0.
                            cardFicheLines = new CARDFICHELINES()
                            {
                                AMOUNT = added.TAXEXAMOUNT,
                                CurrencyPrice = added.TAXEXAMOUNT,
                                CurrencyRate = Convert.ToDouble(SingleSharedPrimal.usdSatis),
                                CARDID = added.RECEIVERID,
                                IO = 0,
                                BRACNHID = cardFiche.BRANCHID,
                                CardGroupID = null,
                                DATE = cardFiche.DATE,
                                DEBITID = 1,
                                DTYPE = cardFiche.DEBITTYPE,
                                EX1 = cardFiche.EX1,
                                LINEINFO = 0,
                                TRCODE = cardFiche.TRCODE,
                                TIME = cardFiche.TIME,
                                CurrencyID = 1
                            };
                            cardFiche.CARDFICHELINES.Add(cardFicheLines);
                            // The counter line goes to the bazaar card with IO 1, LINEINFO 1 and
                            // the bazaar's external card code as its explanation.
                            CARDFICHELINES cardFicheLines1 = new CARDFICHELINES()
                            {
                                AMOUNT = added.TAXEXAMOUNT,
                                CurrencyPrice = added.TAXEXAMOUNT,
                                CurrencyRate = Convert.ToDouble(SingleSharedPrimal.usdSatis),
                                CARDID = bazaar.cardID,
                                IO = 1,
                                BRACNHID = cardFiche.BRANCHID,
                                CardGroupID = null,
                                DATE = cardFiche.DATE,
                                DEBITID = 1,
                                DTYPE = cardFiche.DEBITTYPE,
                                EX1 = bazaar.ExternalDBCardCode,
                                LINEINFO = 1,
                                TRCODE = cardFiche.TRCODE,
                                TIME = cardFiche.TIME,
                                CurrencyID = 1
                            };
                            cardFiche.CARDFICHELINES.Add(cardFicheLines1);
                        }
                        contex.CARDFICHES.Add(cardFiche);
                    }
                    // Each string that parses as a GUID selects the FICHES row with that TxGUID
                    // and sets its VoucherID to the new voucher; strings that do not parse are
                    // skipped.
                    if (ficheTx != null)
                    {
                        foreach (var item in ficheTx)
                        {
                            if (Guid.TryParse(item, out Guid txGuid))
                            {
                                FICHES fiches = contex.FICHES.FirstOrDefault(y => y.TxGUID == txGuid);
                                fiches.VoucherID = added.ID;
                            }
                        }
                    }
                    // One SaveChanges writes the voucher, lines, fiche and links before the
                    // commit.
                    contex.SaveChanges();
                    transaction.Commit();
                    return added;
                }
                catch (Exception Ex)
                {
                    // The rollback undoes the transaction, and the exception goes back to the
                    // caller.
                    transaction.Rollback();
                    throw Ex;
                }
            }
        }
    }
}
