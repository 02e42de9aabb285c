
/*
 * Turns invoices, vouchers, and safe, bank and cheque lines into rows of Cari_Hareket_Rapor_Class,
 * and fiche lines into Tup_Movement, using static mapping methods that never modify their input.
 * Each source type has boolean tests on TRCODE or IO that pair with a mapper of the same type.
 * Every report mapper fills either the Borc or the Alacak side and leaves the other at zero. It
 * copies the same signed value into Bakiye, and repeats this for the Doviz fields with the rate
 * applied the opposite way. The remaining helpers return sort keys, set defaults on ORDERLINES in
 * place, and split DEBITS by TYPE.
 */
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;

using System;
using System.Linq;
using System.Linq.Expressions;
using RalreMex.Common.Shared;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        #region Cari Hareket Raporu 

        /// <summary>
        /// Places the invoice on the Alacak side as a negative value. When CURRENCYID is 1, the
        /// Alacak fields use TAXEXAMOUNT as is and the Doviz fields divide it by CURRENCYRATE.
        /// Otherwise the Alacak fields multiply it by the rate and the Doviz fields keep it.
        /// Example: TAXEXAMOUNT 100, CURRENCYRATE 30 and CURRENCYID 2 give Alacak and Bakiye -3000,
        /// DovizAlacak and DovizBakiye -100, and Miktar 3000. TIME, DATE, TRCODE, CURRENCYRATE and
        /// TAXEXAMOUNT must hold values, because Nullable.Value throws InvalidOperationException
        /// otherwise, and CURRENCIES must be non-null.
        /// </summary>
        private static Cari_Hareket_Rapor_Class MapPurchaseInvoice(INVOICE contents)
        {
            // Lines receives the invoice lines as a materialized list and result receives the
            // invoice itself, so the row can reach both.
            return new Cari_Hareket_Rapor_Class(contents.INVOICELINES.ToList())
            {
                Saat = contents.TIME.Value,
                result = contents,
                TRCODE = contents.TRCODE.Value,
                ID = contents.ID,
                Tarih = contents.DATE.Value,
                FisNo = contents.DOCUMENTNUMBER,
                Aciklama = contents.EXPLANATION,
                FisTuru = "Alım Faturası",
                Kur = contents.CURRENCYRATE.Value,
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Miktar = (contents.CURRENCYID == 1 ? contents.TAXEXAMOUNT.Value : contents.TAXEXAMOUNT.Value * contents.CURRENCYRATE.Value),

                Alacak = contents.CURRENCYID == 1 ? (contents.TAXEXAMOUNT.Value * -1) : (contents.TAXEXAMOUNT.Value * contents.CURRENCYRATE.Value) * -1,
                Borc = (0.0D),
                Bakiye = contents.CURRENCYID == 1 ? (contents.TAXEXAMOUNT.Value * -1) : (contents.TAXEXAMOUNT.Value * contents.CURRENCYRATE.Value) * -1,

                DovizAlacak = contents.CURRENCYID != 1 ? (contents.TAXEXAMOUNT.Value * -1) : (contents.TAXEXAMOUNT.Value / contents.CURRENCYRATE.Value) * -1,
                DovizBorc = (0.0D),
                DovizBakiye = contents.CURRENCYID != 1 ? (contents.TAXEXAMOUNT.Value * -1) : (contents.TAXEXAMOUNT.Value / contents.CURRENCYRATE.Value) * -1,
            };
        }

        /// <summary>
        /// A voucher with a null TRCODE never matches, because the lifted comparison with the enum
        /// value yields false.
        /// </summary>
        private static bool IsSalesDispatch(VOUCHER contents)
        {
            return contents.TRCODE == (int)TRCODEENM.SATIS_IRSALIYESI;
        }

        /// <summary>
        /// The sign is flipped from the purchase mappings: the amount goes on the Borc side as a
        /// positive value and Alacak stays zero. Aciklama joins EXPLANATION2 before EXPLANATION
        /// with no separator, and a null part becomes empty. Example: TAXEXAMOUNT 50, CURRENCYID 1
        /// and CURRENCYRATE 25 give Borc and Bakiye 50 and DovizBorc 2.
        /// </summary>
        private static Cari_Hareket_Rapor_Class MapSalesDispatch(VOUCHER contents)
        {
            return new Cari_Hareket_Rapor_Class(contents.VOUCHERLINES.ToList())
            {
                Saat = contents.TIME.Value,
                result = contents,
                TRCODE = contents.TRCODE.Value,
                ID = contents.ID,
                Tarih = contents.DATE.Value,
                FisNo = contents.DOCUMENTNUMBER,
                Aciklama = contents.EXPLANATION2 + contents.EXPLANATION,
                FisTuru = "Satış İrsaliyesi",
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = contents.CURRENCYRATE.Value,
                Miktar = (contents.CURRENCYID == 1 ? contents.TAXEXAMOUNT.Value : contents.TAXEXAMOUNT.Value * contents.CURRENCYRATE.Value),

                Alacak = (0.0D),
                Borc = (contents.CURRENCYID == 1 ? contents.TAXEXAMOUNT.Value : contents.TAXEXAMOUNT.Value * contents.CURRENCYRATE.Value),
                Bakiye = (contents.CURRENCYID == 1 ? contents.TAXEXAMOUNT.Value : contents.TAXEXAMOUNT.Value * contents.CURRENCYRATE.Value),

                DovizAlacak = (0.0D),
                DovizBorc = (contents.CURRENCYID != 1 ? contents.TAXEXAMOUNT.Value : contents.TAXEXAMOUNT.Value / contents.CURRENCYRATE.Value),
                DovizBakiye = (contents.CURRENCYID != 1 ? contents.TAXEXAMOUNT.Value : contents.TAXEXAMOUNT.Value / contents.CURRENCYRATE.Value),
            };
        }

        /// <summary>
        /// Together with IsSalesDispatch this splits vouchers by TRCODE; a voucher with any other
        /// code matches neither test.
        /// </summary>
        private static bool IsPurchaseDispatch(VOUCHER contents)
        {
            return contents.TRCODE == (int)TRCODEENM.ALIM_IRSALIYESI;
        }

        /// <summary>
        /// Produces the same negative Alacak, Bakiye and Doviz values as MapPurchaseInvoice, but
        /// from a voucher; only FisTuru and the source of Lines differ.
        /// </summary>
        private static Cari_Hareket_Rapor_Class MapPurchaseDispatch(VOUCHER contents)
        {
            return new Cari_Hareket_Rapor_Class(contents.VOUCHERLINES.ToList())
            {
                Saat = contents.TIME.Value,
                result = contents,
                TRCODE = contents.TRCODE.Value,
                ID = contents.ID,
                Tarih = contents.DATE.Value,
                FisNo = contents.DOCUMENTNUMBER,
                Aciklama = contents.EXPLANATION,
                FisTuru = "Alım İrsaliyesi",
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = contents.CURRENCYRATE.Value,
                Miktar = (contents.CURRENCYID == 1 ? contents.TAXEXAMOUNT.Value : contents.TAXEXAMOUNT.Value * contents.CURRENCYRATE.Value),

                Alacak = contents.CURRENCYID == 1 ? (contents.TAXEXAMOUNT.Value * -1) : (contents.TAXEXAMOUNT.Value * contents.CURRENCYRATE.Value) * -1,
                Borc = (0.0D),
                Bakiye = contents.CURRENCYID == 1 ? (contents.TAXEXAMOUNT.Value * -1) : (contents.TAXEXAMOUNT.Value * contents.CURRENCYRATE.Value) * -1,

                DovizAlacak = contents.CURRENCYID != 1 ? (contents.TAXEXAMOUNT.Value * -1) : (contents.TAXEXAMOUNT.Value / contents.CURRENCYRATE.Value) * -1,
                DovizBorc = (0.0D),
                DovizBakiye = contents.CURRENCYID != 1 ? (contents.TAXEXAMOUNT.Value * -1) : (contents.TAXEXAMOUNT.Value / contents.CURRENCYRATE.Value) * -1,
            };
        }

        /// <summary>
        /// For safe lines, IO 1 selects the payment mapper and IO 0 the collection mapper; any
        /// other IO value matches neither.
        /// </summary>
        private static bool IsSafePayment(SAFELINES contents)
        {
            return contents.IO == 1;
        }

        /// <summary>
        /// Puts the amount on the Borc side. With CURRENCYID 1, the Borc fields use AMOUNT while
        /// the Doviz fields divide CURRENCYPRICE by CURRENCYRATE. Otherwise Borc is CURRENCYPRICE
        /// times the rate and the Doviz fields take CURRENCYPRICE unchanged. Example: CURRENCYPRICE
        /// 10, CURRENCYRATE 32 and CURRENCYID 3 give Borc 320 and DovizBorc 10. Lines is null for
        /// this row type.
        /// </summary>
        private static Cari_Hareket_Rapor_Class MapSafePayment(SAFELINES contents)
        {
            // Aciklama prefers a non-blank EX1. Otherwise it joins the model name and the fiche
            // EX1 with a space, and null parts become empty, so with neither present the text is a
            // single space. FisTuru likewise ends in a space when TRCODEMODELS is null.
            return new Cari_Hareket_Rapor_Class(null)
            {
                Saat = contents.TIME.Value,
                result = contents,
                TRCODE = contents.TRCODE.Value,
                ID = contents.ID,
                Tarih = contents.DATE.Value,
                FisNo = contents.FICHENO,
                Aciklama = !string.IsNullOrWhiteSpace(contents.EX1) ? contents.EX1 : (contents.TRCODEMODELS?.MODEL + " " + contents.SAFEFICHIES?.EX1),
                FisTuru = "Cari Ödeme " + contents.TRCODEMODELS?.MODEL,
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = contents.CURRENCYRATE.Value,
                Alacak = (0.0D),
                Borc = contents.CURRENCYID == 1 ? contents.AMOUNT.Value : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value,
                Bakiye = contents.CURRENCYID == 1 ? contents.AMOUNT.Value : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value,
                Miktar = contents.CURRENCYID == 1 ? contents.AMOUNT.Value : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value,

                DovizAlacak = (0.0D),
                DovizBorc = contents.CURRENCYID != 1 ? contents.CURRENCYPRICE.Value : contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value,
                DovizBakiye = contents.CURRENCYID != 1 ? contents.CURRENCYPRICE.Value : contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value
            };
        }

        private static bool IsSafeCollection(SAFELINES contents)
        {
            return contents.IO == 0;
        }

        /// <summary>
        /// Puts the amount on the Alacak side as a negative value. Kur alone falls back to 1.0 when
        /// CURRENCYRATE is null; every other field that reads the rate uses .Value. The Doviz
        /// condition tests CURRENCYID == 1 but gives the same result as the other mappers. With
        /// CURRENCYPRICE 64 and CURRENCYRATE 32, DovizAlacak is -2 when CURRENCYID is 1 and -64
        /// otherwise.
        /// </summary>
        private static Cari_Hareket_Rapor_Class MapSafeCollection(SAFELINES contents)
        {
            // Uses the same Aciklama fallback as the safe payment, and FisTuru carries the
            // collection prefix plus the model name.
            return new Cari_Hareket_Rapor_Class(null)
            {
                Saat = contents.TIME.Value,
                result = contents,
                TRCODE = contents.TRCODE.Value,
                ID = contents.ID,
                Tarih = contents.DATE.Value,
                FisNo = contents.FICHENO,
                Aciklama = !string.IsNullOrWhiteSpace(contents.EX1) ? contents.EX1 : (contents.TRCODEMODELS?.MODEL + " " + contents.SAFEFICHIES?.EX1),
                FisTuru = "Cari Tahsilat " + contents.TRCODEMODELS?.MODEL,
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = contents.CURRENCYRATE.HasValue ? contents.CURRENCYRATE.Value : 1.0D,
                Alacak = contents.CURRENCYID == 1 ? contents.AMOUNT.Value * -1 : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value * -1,
                Borc = (0.0D),
                Bakiye = contents.CURRENCYID == 1 ? contents.AMOUNT.Value * -1 : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value * -1,
                Miktar = (contents.CURRENCYID == 1 ? contents.AMOUNT.Value : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),

                DovizAlacak = contents.CURRENCYID == 1 ? (contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value) * -1 : contents.CURRENCYPRICE.Value * -1,
                DovizBorc = (0.0D),
                DovizBakiye = contents.CURRENCYID == 1 ? (contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value) * -1 : contents.CURRENCYPRICE.Value * -1
            };
        }

        /// <summary>
        /// IO splits bank lines the same way as safe lines: 1 here, and 0 for collections.
        /// </summary>
        private static bool IsBankPayment(BANKLINES contents)
        {
            return contents.IO == 1;
        }

        /// <summary>
        /// Applies the same arithmetic as MapSafePayment to a bank line. FisTuru is fixed text
        /// without the model name, and the description fallback reads BANKFICHIES instead of
        /// SAFEFICHIES.
        /// </summary>
        private static Cari_Hareket_Rapor_Class MapBankPayment(BANKLINES contents)
        {
            return new Cari_Hareket_Rapor_Class(null)
            {
                Saat = contents.TIME.Value,
                result = contents,
                TRCODE = contents.TRCODE.Value,
                ID = contents.ID,
                Tarih = contents.DATE.Value,
                FisNo = contents.FICHENO,
                Aciklama = !string.IsNullOrWhiteSpace(contents.EX1) ? contents.EX1 : (contents.TRCODEMODELS?.MODEL + " " + contents.BANKFICHIES?.EX1),
                FisTuru = "Banka Ödeme",
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = contents.CURRENCYRATE.Value,
                Alacak = (0.0D),
                Borc = (contents.CURRENCYID == 1 ? contents.AMOUNT.Value : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),
                Bakiye = (contents.CURRENCYID == 1 ? contents.AMOUNT.Value : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),
                Miktar = (contents.CURRENCYID == 1 ? contents.AMOUNT.Value : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),

                DovizAlacak = (0.0D),
                DovizBorc = (contents.CURRENCYID != 1 ? contents.CURRENCYPRICE.Value : contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value),
                DovizBakiye = (contents.CURRENCYID != 1 ? contents.CURRENCYPRICE.Value : contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value)
            };
        }

        private static bool IsBankCollection(BANKLINES contents)
        {
            return contents.IO == 0;
        }

        /// <summary>
        /// Unlike the other safe and bank mappers, Aciklama always joins the model name, the fiche
        /// EX1 and the line EX1 with spaces, even when EX1 is filled; with all three null it
        /// becomes two spaces. The amounts follow MapSafeCollection, but Kur here requires
        /// CURRENCYRATE to have a value.
        /// </summary>
        private static Cari_Hareket_Rapor_Class MapBankCollection(BANKLINES contents)
        {
            return new Cari_Hareket_Rapor_Class(null)
            {
                Saat = contents.TIME.Value,
                result = contents,
                TRCODE = contents.TRCODE.Value,
                ID = contents.ID,
                Tarih = contents.DATE.Value,
                FisNo = contents.FICHENO,
                Aciklama = contents.TRCODEMODELS?.MODEL + " " + contents.BANKFICHIES?.EX1 + " " + contents.EX1,
                FisTuru = "Banka Tahsilat",
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = contents.CURRENCYRATE.Value,
                Alacak = (contents.CURRENCYID == 1 ? contents.AMOUNT.Value * -1 : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value * -1),
                Borc = (0.0D),
                Bakiye = (contents.CURRENCYID == 1 ? contents.AMOUNT.Value * -1 : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value * -1),
                Miktar = (contents.CURRENCYID == 1 ? contents.AMOUNT.Value : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),

                DovizAlacak = (contents.CURRENCYID != 1 ? (contents.CURRENCYPRICE.Value * -1) : (contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value) * -1),
                DovizBorc = (0.0D),
                DovizBakiye = (contents.CURRENCYID != 1 ? (contents.CURRENCYPRICE.Value * -1) : (contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value) * -1)
            };
        }

        /// <summary>
        /// For cheque lines, IO 1 selects payments and IO 0 selects collections.
        /// </summary>
        private static bool IsChequePayment(CEKFICHELINES contents)
        {
            return contents.IO == 1;
        }

        /// <summary>
        /// Uses the same Borc-side arithmetic as MapSafePayment. Aciklama is the line's EX1 with no
        /// fallback, so it can be null.
        /// </summary>
        private static Cari_Hareket_Rapor_Class MapChequePayment(CEKFICHELINES contents)
        {
            return new Cari_Hareket_Rapor_Class(null)
            {
                Saat = contents.TIME.Value,
                result = contents,
                TRCODE = contents.TRCODE.Value,
                ID = contents.ID,
                Tarih = contents.DATE.Value,
                FisNo = contents.FICHENO,
                Aciklama = contents.EX1,
                FisTuru = "Cek Ödeme",
                Kur = contents.CURRENCYRATE.Value,
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Alacak = (0.0D),
                Borc = contents.CURRENCYID == 1 ? contents.AMOUNT.Value : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value,
                Bakiye = contents.CURRENCYID == 1 ? contents.AMOUNT.Value : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value,
                Miktar = contents.CURRENCYID == 1 ? contents.AMOUNT.Value : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value,

                DovizAlacak = (0.0D),
                DovizBorc = contents.CURRENCYID != 1 ? contents.CURRENCYPRICE.Value : contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value,
                DovizBakiye = contents.CURRENCYID != 1 ? contents.CURRENCYPRICE.Value : contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value
            };
        }

        private static bool IsChequeCollection(CEKFICHELINES contents)
        {
            return contents.IO == 0;
        }

        /// <summary>
        /// Uses the same negative Alacak-side arithmetic as MapBankCollection, with Aciklama taken
        /// straight from EX1. Example: AMOUNT 200, CURRENCYPRICE 200, CURRENCYRATE 40 and
        /// CURRENCYID 1 give Alacak and Bakiye -200, DovizAlacak -5 and Miktar 200.
        /// </summary>
        private static Cari_Hareket_Rapor_Class MapChequeCollection(CEKFICHELINES contents)
        {
            return new Cari_Hareket_Rapor_Class(null)
            {
                Saat = contents.TIME.Value,
                result = contents,
                TRCODE = contents.TRCODE.Value,
                ID = contents.ID,
                Tarih = contents.DATE.Value,
                FisNo = contents.FICHENO,
                Aciklama = contents.EX1,
                Kur = contents.CURRENCYRATE.Value,
                FisTuru = "Cek Tahsilat",
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Alacak = (contents.CURRENCYID == 1 ? contents.AMOUNT.Value * -1 : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value * -1),
                Borc = (0.0D),
                Bakiye = (contents.CURRENCYID == 1 ? contents.AMOUNT.Value * -1 : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value * -1),
                Miktar = (contents.CURRENCYID == 1 ? contents.AMOUNT.Value : contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),

                DovizAlacak = (contents.CURRENCYID != 1 ? (contents.CURRENCYPRICE.Value * -1) : (contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value) * -1),
                DovizBorc = (0.0D),
                DovizBakiye = (contents.CURRENCYID != 1 ? (contents.CURRENCYPRICE.Value * -1) : (contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value) * -1)
            };
        }

        /// <summary>
        /// These static key selectors over Tarih and Saat can be passed as method groups.
        /// GetReportDate and GetReportDateForOrdering return the same value.
        /// </summary>
        private static DateTime GetReportDate(Cari_Hareket_Rapor_Class x) => x.Tarih;

        private static TimeSpan GetReportTime(Cari_Hareket_Rapor_Class x) => x.Saat;

        private static DateTime GetReportDateForOrdering(Cari_Hareket_Rapor_Class x) => x.Tarih;

        #endregion

        /// <summary>
        /// Copies a fiche line and its related card, fiche, currency, stock, unit and warehouse
        /// into a flat Tup_Movement. CARDS and FICHES must be non-null, and DATE and TIME must hold
        /// values. The other navigations use null-conditional access and leave their fields null
        /// when missing. DEBIT is always null here.
        /// </summary>
        private static Tup_Movement MapFicheLineToMovement(FICHELINES contents)
        {
            // TRCODE is stored as text, falling back to an empty string when the expression yields
            // null.
            var result = new Tup_Movement()
            {
                CariKod = contents.CARDS.CODE,
                CariUnvan = contents.CARDS.NAME,
                DATE = contents.DATE.Value,
                CURRENCY = contents.CURRENCIES?.CURRENCYNAME,
                DEBIT = null,
                DOCUMENTNO = contents.FICHES?.DOCUMENTNUMBER,
                EX1 = contents.FICHES.EXPLANATION,
                QUANTITY = contents.QUANTITY,
                PRICE = contents.PRICE,
                IO = contents.IO,
                KIND = contents.MAINSTOCK?.MAINSTOCK_KIND?.KIND,
                PRODUCT = contents.MAINSTOCK?.PRODUCT,
                TRCODE = contents?.TRCODE.ToString() ?? "",
                UNIT = contents.UNITS?.UNIT,
                WAREHOUSE = contents.WAREHOUSES?.WAREHOUSE,
                Time = contents.TIME.Value
            };
            return result;
        }

        /// <summary>
        /// A connected price counts as present whenever CONNECTEDPRICEID differs from 0.
        /// </summary>
        private static bool HasConnectedPrice(ORDERLINES y)
        {
            return y.CONNECTEDPRICEID != 0;
        }

        private static int? GetConnectedPriceId(ORDERLINES y) => y.CONNECTEDPRICEID;

        /// <summary>
        /// Changes the line in place: a null, empty or whitespace AgreementName becomes "Standart
        /// Fiyatlar", and any other value is kept.
        /// </summary>
        private static void SetDefaultAgreementName(ORDERLINES y)
        {
            y.AgreementName = string.IsNullOrWhiteSpace(y.AgreementName) ? "Standart Fiyatlar" : y.AgreementName;
        }

        /// <summary>
        /// Changes the line in place: the status is "OK" when BASCULELINES exists and has at least
        /// one entry, and an empty string otherwise, including when the collection is null.
        /// </summary>
        private static void SetBasculeStatus(ORDERLINES y)
        {
            y.BasculeStatus = (y.BASCULELINES != null && y.BASCULELINES.Count != 0) ? "OK" : "";
        }

        /// <summary>
        /// The two DEBITS filters split rows by TYPE 0 and TYPE 1, and both drop rows whose AMOUNT
        /// is 0. Zero amounts and any other TYPE value therefore match neither filter.
        /// </summary>
        private static bool IsNonZeroTypeZeroDebit(DEBITS contents)
        {
            return contents.TYPE == 0 && contents.AMOUNT != 0;
        }

        private static bool IsNonZeroTypeOneDebit(DEBITS contents)
        {
            return contents.TYPE == 1 && contents.AMOUNT != 0;
        }
    }

}
