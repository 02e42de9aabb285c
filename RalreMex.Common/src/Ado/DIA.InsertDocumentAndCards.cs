/*
 * Sends local documents to an external system through a DiaLib `Connector`, and reads that
 * system's current-account records back as `CARDS` objects. Every call builds a new connector from
 * the external-app settings in `SingleSharedComplex.config`. Company and term codes are set on it
 * before any request is made. `InsertDocument` switches on the runtime type of the document it
 * gets. Vouchers become despatches, and POS payments and bank fiches become slips. It reports the
 * outcome as a bool, so most failures inside a branch are logged rather than thrown.
 */
using DiaLib;
using DiaLib.Entity;
using RalreMex.Common.Shared;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;

namespace RalreMex.Common.Ado
{
    public partial class DIA
    {
        /// <summary>
        /// Returns true only for these outcomes: a `VOUCHER` whose despatch posts without throwing,
        /// a `POSPAYMENTS` whose slip gets code "200" and whose local update succeeds, or a
        /// `BANKFICHIES` whose slip gets code "200". Any other type returns false.
        /// </summary>
        public async Task<bool> InsertDocument(object belge)
        {
            string seri = "";
            string sira = "";
            int belgetip = 0;

            // A new connector is built on every call, and nothing here caches it.
            Connector conn = new Connector(SingleSharedComplex.config.ExternalAppUser, SingleSharedComplex.config.ExternalAppPass, SingleSharedComplex.config.ExternalAppLink, SingleSharedComplex.config.ExternalAppApiKey);

            // These parses sit outside every try block. A missing or non-numeric setting therefore
            // throws to the caller instead of returning false.
            conn.SetCompCode(long.Parse(SingleSharedComplex.config.ExternalAppComp ?? ""));
            conn.SetDnmCode(long.Parse(SingleSharedComplex.config.ExternalAppTerm ?? ""));
            switch (belge)
            {
                case VOUCHER voucher:
                    belgetip = 7;
                    seri = voucher.SERI;
                    sira = voucher.DOCUMENTNUMBER;
                    // The slip number joins series and number with no separator, so "A" and
                    // "000123" give "A000123".
                    string belgNo = seri + sira;
                    // A `B2BUseExternalCode` of exactly 1 selects the card's `ExternalCode`. A
                    // null setting counts as 0, and that or any other value selects `CODE`.
                    DiaDespatcho desp = new DiaDespatcho
                    {
                        CariCardCode = ((SingleSharedComplex.config.B2BUseExternalCode ?? 0) == 1 ? voucher.CARDS.ExternalCode : voucher.CARDS.CODE),
                        Plaka = voucher.PLK,
                        Ex1 = voucher.EXPLANATION,
                        FisNo = belgNo,
                        Addres = voucher.CARDS.ADRES,
                    };
                    // `DATE` is cut to midnight and `TIME` is added to it, so a `TIME` of 14:30
                    // yields 14:30 on that day. A null `TIME` adds nothing, and a null `DATE` uses
                    // the current local time.
                    desp.SetDateTime((voucher.DATE.HasValue ? (voucher.DATE.GetValueOrDefault().Date).Add(voucher.TIME ?? TimeSpan.Zero) : DateTime.Now));
                    desp.BranchCode = long.Parse(SingleSharedComplex.config.ExternalAppBranch ?? "");
                    desp.ExRate = Convert.ToDecimal(voucher.CURRENCYRATE);
                    // A warehouse without an `ExternalID` is sent with an empty code.
                    desp.WareCode = voucher.WAREHOUSES.ExternalID ?? "";
                    desp.Lines = new List<DiaDespatchoLine>();
                    // Only currency IDs 1, 2 and 3 are mapped. For any other ID, `ExType` keeps
                    // its initial value.
                    if (voucher.CURRENCYID == 1)
                        desp.ExType = "TL";
                    else if (voucher.CURRENCYID == 2)
                        desp.ExType = "USD";
                    else if (voucher.CURRENCYID == 3)
                        desp.ExType = "EUR";
                    desp.PayPlan = voucher.CARDS.ExternalPayPlanID;
                    foreach (VOUCHERLINES line in voucher.VOUCHERLINES)
                    {
                        // `Price` is the tax-included unit price, so an amount of 118 over a
                        // quantity of 2 gives 59. `KDV` takes the tax percentage and `KDVPrice`
                        // the tax amount.
                        DiaDespatchoLine despline = new DiaDespatchoLine
                        {
                            LineCode = line.MAINSTOCK.RCODE,
                            Unit = line.MAINSTOCK.UNITS.UNIT,
                            Quantity = Convert.ToDecimal(line.QUANTITY),
                            Price = Convert.ToDecimal((line.TAXINCLUDEDAMOUNT / line.QUANTITY)),
                            KDV = Convert.ToDecimal(line.TAXPER),
                            KDVPrice = Convert.ToDecimal(line.TAXAMOUNT),
                        };
                        desp.Lines.Add(despline);
                    }

                    // Success here means only that `AddDespatch` did not throw. Its result is not
                    // inspected.
                    try
                    {
                       
                        await conn.AddDespatch(desp);
                        
                        return true;
                    }
                    catch (Exception ex)
                    {
                         Logger.AddLog(ex);
                        return false;
                    }
                case FICHES fiches:
                    if (fiches.TRCODE == (int)TRCODEENM.TRANSFER_FISI)
                        belgetip = 1;
                    else if (fiches.TRCODE < 18)
                        belgetip = 26;
                    seri = fiches.SERI;
                    sira = fiches.DOCUMENTNUMBER;
                    return false;
                case INVOICE invoice:
                    belgetip = 20;
                    seri = invoice.SERI;
                    sira = invoice.DOCUMENTNUMBER;
                    return false;
                case POSPAYMENTS pos:
                    try
                    {
                        // The series and number come from the first bank line's fiche. The
                        // null-conditional calls leave them null when there is no line or no
                        // fiche.
                        seri = pos.BANKLINES.FirstOrDefault()?.BANKFICHIES?.SERI;
                        sira = pos.BANKLINES.FirstOrDefault()?.BANKFICHIES?.DOCUMENTNO;
                        // The bank lookup is read dynamically, and `_key.result` is used as the
                        // bank account code on the slip line. If the cast yields null, the member
                        // access throws, and the catch below turns that into false.
                        dynamic bank = await conn.GetBank(pos.BANKACCOUNTS.CODE) as ExpandoObject;
                        var bankCode = bank._key.result;
                        KKSlip slip = new KKSlip
                        {
                            Ex = pos.BANKS.BANKNAME + " POS ",
                            PosNo = pos.POSORDERNO,
                            time = (pos.APROVEDDATE == null ? DateTime.Now.TimeOfDay : pos.APROVEDDATE.GetValueOrDefault().TimeOfDay),
                            date = (pos.APROVEDDATE == null ? DateTime.Now : pos.APROVEDDATE.GetValueOrDefault()),
                            BranchCode = Convert.ToInt64(SingleSharedComplex.config.ExternalAppBranch),
                        };
                        slip.lines = new List<SlipLine>();
                        string currency = "";
                        // An unmatched currency ID leaves `ExType` as an empty string.
                        if (pos.CURRENCYID == 1)
                            currency = "TL";
                        else if (pos.CURRENCYID == 2)
                            currency = "USD";
                        else if (pos.CURRENCYID == 3)
                            currency = "EUR";
                        // A payment always produces exactly one slip line, which credits
                        // `CURRENCYPRICE` in the payment's currency. A missing card yields null
                        // pay plan and card codes rather than an exception.
                        slip.lines.Add(new SlipLine
                        {
                            ExRate = Convert.ToDecimal(pos.CURRENCYRATE),
                            Ex = pos.BANKS.BANKNAME + " POS ",
                            Alacak = Convert.ToDecimal(pos.CURRENCYPRICE),
                            bankAccount = bankCode,
                            ExType = currency,
                            PayPlan = pos.CARDS?.ExternalPayPlanID,
                            CariCardCode = ((SingleSharedComplex.config.B2BUseExternalCode ?? 0) == 1 ? pos.CARDS?.ExternalCode : pos.CARDS?.CODE),
                        });
                        var res = await conn.AddSlip(slip);
                        if (res.code == "200")
                        {
                            // The status is changed only after the remote slip is accepted, and it
                            // is then persisted through `updatePosPayment`. If that update fails,
                            // the method falls through to false even though the slip was already
                            // posted.
                            pos.STATUS = 1;
                            pos.EX2 = "Sisteme Ve Diaya İşlendi";
                            if (updatePosPayment(pos))
                                return true;
                        }
                        else
                        {
                            return false;
                        }
                        return false;
                    }
                    catch (Exception ex)
                    {
                        // This branch logs through both `Logger` and `logop`.
                        Logger.AddLog(ex);
                        logop.SQLErors(ex.Message, "CheckFaturaPublished", "(int id)", "dbOperator");
                        return false;
                    }
                case BANKFICHIES pos:
                    try
                    {
                        seri = pos.SERI;
                        sira = pos.DOCUMENTNO;
                        // Both casts throw when `TIME` or `DATE` is null, and the catch below
                        // reports that as false.
                        KKSlip slip = new KKSlip
                        {
                            PosNo = pos.DOCUMENTNO,
                            time = (TimeSpan)(pos.TIME),
                            date = (DateTime)(pos.DATE),
                            BranchCode = Convert.ToInt64(SingleSharedComplex.config.ExternalAppBranch),
                        };
                        slip.lines = new List<SlipLine>();
                        // Each line triggers its own awaited bank lookup, one after another, so
                        // the number of remote calls grows with the line count.
                        foreach (var item in pos.BANKLINES)
                        {
                            dynamic bank = await conn.GetBank(item.BANKACCOUNTS.CODE) as ExpandoObject;
                            var bankCode = bank._key.result;
                            string currency = "";
                            if (item.CURRENCYID == 1)
                                currency = "TL";
                            else if (item.CURRENCYID == 2)
                                currency = "USD";
                            else if (item.CURRENCYID == 3)
                                currency = "EUR";
                            slip.lines.Add(new SlipLine
                            {
                                ExRate = Convert.ToDecimal(item.CURRENCYRATE),
                                Ex = pos.EX1,
                                Alacak = Convert.ToDecimal(item.CURRENCYPRICE),
                                bankAccount = bankCode,
                                ExType = currency,
                                PayPlan = item.CARDS?.ExternalPayPlanID,
                                CariCardCode = ((SingleSharedComplex.config.B2BUseExternalCode ?? 0) == 1 ? item.CARDS.ExternalCode : item.CARDS.CODE),
                            });
                        }

                        // The slip header comes from the first line's bank name and text. With no
                        // lines, the null parts concatenate away and leave " POS ".
                        slip.Ex = (pos.BANKLINES.FirstOrDefault()?.BANKS.BANKNAME + " POS " + pos.BANKLINES.FirstOrDefault()?.EX1);
                        var res = await conn.AddSlip(slip);
                        if (res.code == "200")
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the POS branch, this catch writes only through `logop`.
                        logop.SQLErors(ex.Message, "CheckFaturaPublished", "(int id)", "dbOperator");
                        return false;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Queries current accounts with an empty `DIACari` as the criteria and maps each result
        /// into a new `CARDS`. These config parses have no `??` fallback, so a null setting throws
        /// `ArgumentNullException`.
        /// </summary>
        public async Task<List<CARDS>> GetCards(string filter = "")
        {
            Connector conn = new Connector(SingleSharedComplex.config.ExternalAppUser, SingleSharedComplex.config.ExternalAppPass, SingleSharedComplex.config.ExternalAppLink, SingleSharedComplex.config.ExternalAppApiKey);
            conn.SetCompCode(long.Parse(SingleSharedComplex.config.ExternalAppComp));
            conn.SetDnmCode(long.Parse(SingleSharedComplex.config.ExternalAppTerm));


            List<DIACari> d = await conn.GetCari(new DIACari());
            // `String.Join` treats a null part as empty but still inserts the separator. A first
            // name with no last name therefore produces the first name followed by a trailing
            // space.
            return d.Select(
                cari => new CARDS
                {
                    EFATURAPK = cari.eInvoceAlias,
                    NAME = cari.title,
                    ADSOYAD = String.Join(" ", cari.name, cari.lastName)
                }).ToList();
        }
    }
}
