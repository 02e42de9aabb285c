/*
 * Builds an account statement for one card between two dates. It loads the card's invoices,
 * delivery vouchers, cash, bank, card-fiche, cheque, order, fiche and debit lines for the period.
 * It computes an opening balance from everything dated before the start, in a local column and a
 * foreign-currency column. Each document kind is turned into Cari_Hareket_Rapor_Class rows with
 * signed amounts. A carry-forward row is put first, the other rows are merged and sorted by date
 * and time, and running balances are written into each row.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Common.Shared;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        #region Cari Hareket Raporu
        public List<Cari_Hareket_Rapor_Class> GetCari_Hareket_Rapor_Class(int cardID, DateTime dt1, DateTime dt2, bool faturaIrsaliye, bool fisDahil, bool siparisDahil = false)
        {
            CARDS card = contex.CARDS.FirstOrDefault(x => x.ID == cardID);
            #region Evraklar
            // Materialized as a list because entries may be removed in memory by the loop below.
            // That removal affects only this list; the database and the opening-balance queries
            // are not changed by it.
            var invoice = contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.DATE >= dt1 && x.DATE <= dt2).ToList();

            // All lines of the period's invoices, reached through the INVOICELINES navigation of
            // each loaded invoice.
            var invoiceLine = invoice.SelectMany(x => x.INVOICELINES).ToList();

            List<int> irsaliyeList = new List<int>();
            // This iterates invoiceLine, a separate list, so removing invoices from invoice inside
            // the loop does not disturb the enumeration.
            foreach (var item in invoiceLine)
            {
                // A line that points straight at a voucher contributes that voucher's ID.
                if (item.VOUCHERID != null)
                    if (!irsaliyeList.Contains(item.VOUCHERID.Value))
                        irsaliyeList.Add(item.VOUCHERID.Value);

                // A line with a SOURCEID also contributes the voucher that owns its linked voucher
                // line. This reads item.VOUCHERLINES without a null check, so it relies on that
                // navigation being present whenever SOURCEID is set.
                if (item.SOURCEID != null && item.VOUCHERLINES.VOUCHERID != null)
                    if (!irsaliyeList.Contains(item.VOUCHERLINES.VOUCHERID.Value))
                        irsaliyeList.Add(item.VOUCHERLINES.VOUCHERID.Value);

                if (item.VOUCHER?.RECEIVERID != null)
                    if (item.VOUCHER?.RECEIVERID != item.INVOICE.RECEIVERID)
                        invoice.Remove(item.INVOICE);
            }

            var voucher = contex.VOUCHER.Where(x => x.RECEIVERID == cardID && x.DATE >= dt1 && x.DATE <= dt2).ToList();

            // Cash lines are matched on CARDID. The Include calls load the header, the currency
            // and the header's sibling lines, which the row projections read later.
            var safe = contex.SAFELINES.Include(x => x.SAFEFICHIES).Include(x => x.CURRENCIES).Include(y => y.SAFEFICHIES.SAFELINES).Where(x => x.CARDID == cardID && x.DATE >= dt1 && x.DATE <= dt2).ToList();

            // Bank lines are matched on VIRMANID rather than a card column, with the same eager
            // loads as the cash lines.
            var banka = contex.BANKLINES.Include(x => x.BANKFICHIES).Include(x => x.CURRENCIES).Include(y => y.BANKFICHIES.BANKLINES).Where(x => x.VIRMANID == cardID && x.DATE >= dt1 && x.DATE <= dt2).ToList();

            // Card fiche lines of the period, of every DTYPE. The opening sums further down only
            // take DTYPE 1.
            var cari = contex.CARDFICHELINES.Include(x => x.CARDFICHES).Include(y => y.CARDFICHES.CARDFICHELINES).Where(x => x.CARDID == cardID && x.DATE >= dt1 && x.DATE <= dt2).ToList();

            var order = contex.ORDER.Where(x => x.RECEIVERID == cardID && x.DATE >= dt1 && x.DATE <= dt2).ToList();

            // Cheque lines of the card in the period, with header and sibling lines loaded.
            var cek = contex.CEKFICHELINES.Include(x => x.CEKFISCHIES).Include(y => y.CEKFISCHIES.CEKFICHELINES).Where(x => x.CARDID == cardID && x.DATE >= dt1 && x.DATE <= dt2).ToList();

            var fiche = contex.FICHES.Where(x => x.RECEIVERID == cardID && x.DATE >= dt1 && x.DATE <= dt2).ToList();

            // Debit lines use the Date and CardID spelling of their own entity. Both currency
            // navigations are included because the debit projection reads them.
            var debit = contex.DebitLines.Include(x => x.TRCODES).Include(y => y.CURRENCIES1).Include(y => y.CURRENCIES).Where(x => x.CardID == cardID && x.Date >= dt1 && x.Date <= dt2).ToList();

            #endregion
            #region Devirler

            // Voucher IDs referenced directly by lines of invoices dated before dt1. The list
            // holds nullable ints and is sent as an IN list in the voucher opening queries.
            // Together with irsaliyeList, it keeps any voucher that already appears through an
            // invoice out of those sums.
            var billedVoucherIDs = contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.DATE < dt1).SelectMany(x => x.INVOICELINES).Select(y => y.VOUCHERID).ToList();
            // The same idea as the previous line, but through each invoice line's linked voucher
            // line. The two lists cover both ways a line can point at a voucher.
            var billedLineVoucherIDs = contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.DATE < dt1).SelectMany(x => x.INVOICELINES).Select(y => y.VOUCHERLINES.VOUCHERID).ToList();

            // Opening sum of purchase vouchers dated before dt1 whose CURRENCYID is 1, taken at
            // TAXEXAMOUNT as it stands. Vouchers referenced by any in-period or earlier invoice
            // are excluded. Sum over a nullable column returns null when no row matches, and that
            // is why each result is tested for null.
            var v20 = contex.VOUCHER.Where(x => !irsaliyeList.Contains(x.ID) && !billedVoucherIDs.Contains(x.ID) && !billedLineVoucherIDs.Contains(x.ID) && x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.ALIM_IRSALIYESI && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.TAXEXAMOUNT);
            // Purchases enter the opening balance with a negative sign. For example, a sum of 1200
            // becomes -1200, and no matching rows give 0.
            var v20Toplam = v20 == null ? 0 : v20.Value * -1;

            // Sales vouchers use the same filter as purchases and stay positive.
            var v21 = contex.VOUCHER.Where(x => !irsaliyeList.Contains(x.ID) && !billedVoucherIDs.Contains(x.ID) && !billedLineVoucherIDs.Contains(x.ID) && x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.SATIS_IRSALIYESI && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.TAXEXAMOUNT);
            var v21Toplam = v21 == null ? 0 : v21.Value;

            var i30 = contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.ALIM_FATURASI && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.TAXEXAMOUNT);
            var i30Toplam = i30 == null ? 0 : i30.Value * -1;

            var i31 = contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.SATIS_FATURASI && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.TAXEXAMOUNT);
            var i31Toplam = i31 == null ? 0 : i31.Value;

            // From here on, IO 0 lines are negated and IO 1 lines kept positive. This matches the
            // signs the row projections give them later.
            var s0 = contex.SAFELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.AMOUNT);
            var s0Toplam = s0 == null ? 0 : s0.Value * -1;

            var s1 = contex.SAFELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.AMOUNT);
            var s1Toplam = s1 == null ? 0 : s1.Value;

            // Bank lines before dt1, matched on VIRMANID like the period query.
            var b0 = contex.BANKLINES.Where(x => x.VIRMANID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.AMOUNT);
            var b0Toplam = b0 == null ? 0 : b0.Value * -1;

            var b1 = contex.BANKLINES.Where(x => x.VIRMANID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.AMOUNT);
            var b1Toplam = b1 == null ? 0 : b1.Value;

            // For card fiche lines, only DTYPE 1 rows count, and DEBITID plays the part that
            // CURRENCYID plays elsewhere. DEBITID 1 rows are summed at AMOUNT.
            var c0 = contex.CARDFICHELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DTYPE == 1 && x.DATE < dt1 && x.DEBITID == 1).Sum(y => y.AMOUNT);
            var c0Toplam = c0 == null ? 0 : c0.Value * -1;

            var c1 = contex.CARDFICHELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DTYPE == 1 && x.DATE < dt1 && x.DEBITID == 1).Sum(y => y.AMOUNT);
            var c1Toplam = c1 == null ? 0 : c1.Value;

            // Cheque lines follow the cash pattern: IO 0 rows are negative and IO 1 rows positive.
            var e0 = contex.CEKFICHELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.AMOUNT);
            var e0Toplam = e0 == null ? 0 : e0.Value * -1;

            var e1 = contex.CEKFICHELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.AMOUNT);
            var e1Toplam = e1 == null ? 0 : e1.Value;

            #endregion
            #region Dövizli 

            // Adds rows in other currencies to the same local total by multiplying TAXEXAMOUNT by
            // each row's stored rate. For example, 50 at rate 30 gives 1500, which becomes -1500
            // for a purchase voucher. The whole query runs twice, once for the null test and once
            // for the value. A row with a null rate yields a null product, and Sum skips it.
            v20Toplam += contex.VOUCHER.Where(x => !irsaliyeList.Contains(x.ID) && !billedVoucherIDs.Contains(x.ID) && !billedLineVoucherIDs.Contains(x.ID) && x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.ALIM_IRSALIYESI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT * y.CURRENCYRATE) == null ? 0 : contex.VOUCHER.Where(x => !irsaliyeList.Contains(x.ID) && !billedVoucherIDs.Contains(x.ID) && !billedLineVoucherIDs.Contains(x.ID) && x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.ALIM_IRSALIYESI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT * y.CURRENCYRATE).Value * -1;

            v21Toplam += contex.VOUCHER.Where(x => !irsaliyeList.Contains(x.ID) && !billedVoucherIDs.Contains(x.ID) && !billedLineVoucherIDs.Contains(x.ID) && x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.SATIS_IRSALIYESI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT * y.CURRENCYRATE) == null ? 0 : contex.VOUCHER.Where(x => !irsaliyeList.Contains(x.ID) && !billedVoucherIDs.Contains(x.ID) && !billedLineVoucherIDs.Contains(x.ID) && x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.SATIS_IRSALIYESI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT * y.CURRENCYRATE).Value;

            i30Toplam += contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.ALIM_FATURASI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT * y.CURRENCYRATE) == null ? 0 : contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.ALIM_FATURASI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT * y.CURRENCYRATE).Value * -1;

            i31Toplam += contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.SATIS_FATURASI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT * y.CURRENCYRATE) == null ? 0 : contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.SATIS_FATURASI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT * y.CURRENCYRATE).Value;

            // For cash, bank and cheque lines in other currencies, CURRENCYPRICE times
            // CURRENCYRATE is used rather than AMOUNT.
            s0Toplam += contex.SAFELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE * y.CURRENCYRATE) == null ? 0 : contex.SAFELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE * y.CURRENCYRATE).Value * -1;

            s1Toplam += contex.SAFELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE * y.CURRENCYRATE) == null ? 0 : contex.SAFELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE * y.CURRENCYRATE).Value;

            b0Toplam += contex.BANKLINES.Where(x => x.VIRMANID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE * y.CURRENCYRATE) == null ? 0 : contex.BANKLINES.Where(x => x.VIRMANID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE * y.CURRENCYRATE).Value * -1;

            b1Toplam += contex.BANKLINES.Where(x => x.VIRMANID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE * y.CURRENCYRATE) == null ? 0 : contex.BANKLINES.Where(x => x.VIRMANID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE * y.CURRENCYRATE).Value;

            // Card fiche lines with DEBITID other than 1 are converted with their own
            // CurrencyPrice and CurrencyRate properties.
            c0Toplam += contex.CARDFICHELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DTYPE == 1 && x.DATE < dt1 && x.DEBITID != 1).Sum(y => y.CurrencyPrice * y.CurrencyRate) == null ? 0 : contex.CARDFICHELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DTYPE == 1 && x.DATE < dt1 && x.DEBITID != 1).Sum(y => y.CurrencyPrice * y.CurrencyRate).Value * -1;

            c1Toplam += contex.CARDFICHELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DTYPE == 1 && x.DATE < dt1 && x.DEBITID != 1).Sum(y => y.CurrencyPrice * y.CurrencyRate) == null ? 0 : contex.CARDFICHELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DTYPE == 1 && x.DATE < dt1 && x.DEBITID != 1).Sum(y => y.CurrencyPrice * y.CurrencyRate).Value;

            e0Toplam += contex.CEKFICHELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE * y.CURRENCYRATE) == null ? 0 : contex.CEKFICHELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE * y.CURRENCYRATE).Value * -1;

            e1Toplam += contex.CEKFICHELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE * y.CURRENCYRATE) == null ? 0 : contex.CEKFICHELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE * y.CURRENCYRATE).Value;


            // The foreign-currency opening column starts from rows in other currencies, summed at
            // their face amount with no conversion. The purchase sign rule from the local column
            // applies here too.
            var v20Doviz = contex.VOUCHER.Where(x => !irsaliyeList.Contains(x.ID) && !billedVoucherIDs.Contains(x.ID) && !billedLineVoucherIDs.Contains(x.ID) && x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.ALIM_IRSALIYESI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT) == null ? 0 : contex.VOUCHER.Where(x => !irsaliyeList.Contains(x.ID) && !billedVoucherIDs.Contains(x.ID) && !billedLineVoucherIDs.Contains(x.ID) && x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.ALIM_IRSALIYESI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT).Value * -1;

            var v21Doviz = contex.VOUCHER.Where(x => !irsaliyeList.Contains(x.ID) && !billedVoucherIDs.Contains(x.ID) && !billedLineVoucherIDs.Contains(x.ID) && x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.SATIS_IRSALIYESI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT) == null ? 0 : contex.VOUCHER.Where(x => !irsaliyeList.Contains(x.ID) && !billedVoucherIDs.Contains(x.ID) && !billedLineVoucherIDs.Contains(x.ID) && x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.SATIS_IRSALIYESI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT).Value;

            var i30Doviz = contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.ALIM_FATURASI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT) == null ? 0 : contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.ALIM_FATURASI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT).Value * -1;

            var i31Doviz = contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.SATIS_FATURASI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT) == null ? 0 : contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.SATIS_FATURASI && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.TAXEXAMOUNT).Value;

            // Cash, bank, card-fiche and cheque rows in other currencies contribute their
            // CURRENCYPRICE, or CurrencyPrice for card fiches, at face value to the foreign
            // column.
            var s0Doviz = contex.SAFELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE) == null ? 0 : contex.SAFELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE).Value * -1;

            var s1Doviz = contex.SAFELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE) == null ? 0 : contex.SAFELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE).Value;

            var b0Doviz = contex.BANKLINES.Where(x => x.VIRMANID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE) == null ? 0 : contex.BANKLINES.Where(x => x.VIRMANID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE).Value * -1;

            var b1Doviz = contex.BANKLINES.Where(x => x.VIRMANID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE) == null ? 0 : contex.BANKLINES.Where(x => x.VIRMANID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE).Value;

            var c0Doviz = contex.CARDFICHELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DTYPE == 1 && x.DATE < dt1 && x.DEBITID != 1).Sum(y => y.CurrencyPrice) == null ? 0 : contex.CARDFICHELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DTYPE == 1 && x.DATE < dt1 && x.DEBITID != 1).Sum(y => y.CurrencyPrice).Value * -1;

            var c1Doviz = contex.CARDFICHELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DTYPE == 1 && x.DATE < dt1 && x.DEBITID != 1).Sum(y => y.CurrencyPrice) == null ? 0 : contex.CARDFICHELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DTYPE == 1 && x.DATE < dt1 && x.DEBITID != 1).Sum(y => y.CurrencyPrice).Value;

            var e0Doviz = contex.CEKFICHELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE) == null ? 0 : contex.CEKFICHELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE).Value * -1;

            var e1Doviz = contex.CEKFICHELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE) == null ? 0 : contex.CEKFICHELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID != 1).Sum(y => y.CURRENCYPRICE).Value;


            // Rows with CURRENCYID 1 are brought into the foreign column by dividing by their own
            // rate, or by 1 when the rate is null or zero. For example, 300 at rate 30 adds 10,
            // and 300 with rate 0 adds 300.
            var v20Tl = contex.VOUCHER.Where(x => !irsaliyeList.Contains(x.ID) && !billedVoucherIDs.Contains(x.ID) && !billedLineVoucherIDs.Contains(x.ID) && x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.ALIM_IRSALIYESI && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.TAXEXAMOUNT / (y.CURRENCYRATE.HasValue && y.CURRENCYRATE != 0 ? y.CURRENCYRATE : 1));
            // The purchase sign rule applies to the converted part as well, so the purchase total
            // above drops by the divided sum.
            v20Doviz += v20Tl == null ? 0 : v20Tl.Value * -1;

            var v21Tl = contex.VOUCHER.Where(x => !irsaliyeList.Contains(x.ID) && !billedVoucherIDs.Contains(x.ID) && !billedLineVoucherIDs.Contains(x.ID) && x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.SATIS_IRSALIYESI && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.TAXEXAMOUNT / (y.CURRENCYRATE.HasValue && y.CURRENCYRATE != 0 ? y.CURRENCYRATE : 1));
            v21Doviz += v21Tl == null ? 0 : v21Tl.Value;

            var i30Tl = contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.ALIM_FATURASI && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.TAXEXAMOUNT / (y.CURRENCYRATE.HasValue && y.CURRENCYRATE != 0 ? y.CURRENCYRATE : 1));
            i30Doviz += i30Tl == null ? 0 : i30Tl.Value * -1;

            var i31Tl = contex.INVOICE.Where(x => x.RECEIVERID == cardID && x.TRCODE == (int)TRCODEENM.SATIS_FATURASI && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.TAXEXAMOUNT / (y.CURRENCYRATE.HasValue && y.CURRENCYRATE != 0 ? y.CURRENCYRATE : 1));
            i31Doviz += i31Tl == null ? 0 : i31Tl.Value;

            // Cash lines divide CURRENCYPRICE, not AMOUNT, even for CURRENCYID 1 rows.
            var s0Tl = contex.SAFELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.CURRENCYPRICE / (y.CURRENCYRATE.HasValue && y.CURRENCYRATE != 0 ? y.CURRENCYRATE : 1));
            s0Doviz += s0Tl == null ? 0 : s0Tl.Value * -1;

            var s1Tl = contex.SAFELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.CURRENCYPRICE / (y.CURRENCYRATE.HasValue && y.CURRENCYRATE != 0 ? y.CURRENCYRATE : 1));
            s1Doviz += s1Tl == null ? 0 : s1Tl.Value;

            var b0Tl = contex.BANKLINES.Where(x => x.VIRMANID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.CURRENCYPRICE / (y.CURRENCYRATE.HasValue && y.CURRENCYRATE != 0 ? y.CURRENCYRATE : 1));
            b0Doviz += b0Tl == null ? 0 : b0Tl.Value * -1;

            var b1Tl = contex.BANKLINES.Where(x => x.VIRMANID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.CURRENCYPRICE / (y.CURRENCYRATE.HasValue && y.CURRENCYRATE != 0 ? y.CURRENCYRATE : 1));
            b1Doviz += b1Tl == null ? 0 : b1Tl.Value;

            var c0Tl = contex.CARDFICHELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DTYPE == 1 && x.DATE < dt1 && x.DEBITID == 1).Sum(y => y.CurrencyPrice / (y.CurrencyRate.HasValue && y.CurrencyRate != 0 ? y.CurrencyRate : 1));
            c0Doviz += c0Tl == null ? 0 : c0Tl.Value * -1;

            var c1Tl = contex.CARDFICHELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DTYPE == 1 && x.DATE < dt1 && x.DEBITID == 1).Sum(y => y.CurrencyPrice / (y.CurrencyRate.HasValue && y.CurrencyRate != 0 ? y.CurrencyRate : 1));
            c1Doviz += c1Tl == null ? 0 : c1Tl.Value;

            var e0Tl = contex.CEKFICHELINES.Where(x => x.CARDID == cardID && x.IO == 0 && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.CURRENCYPRICE / (y.CURRENCYRATE.HasValue && y.CURRENCYRATE != 0 ? y.CURRENCYRATE : 1));
            e0Doviz += e0Tl == null ? 0 : e0Tl.Value * -1;

            var e1Tl = contex.CEKFICHELINES.Where(x => x.CARDID == cardID && x.IO == 1 && x.DATE < dt1 && x.CURRENCYID == 1).Sum(y => y.CURRENCYPRICE / (y.CURRENCYRATE.HasValue && y.CURRENCYRATE != 0 ? y.CURRENCYRATE : 1));
            e1Doviz += e1Tl == null ? 0 : e1Tl.Value;

            #endregion

            // Opening local balance as the sum of the twelve signed partials. For example, sales
            // invoices of 1000 and IO 0 cash of 400 give 1000 + (-400) = 600.
            var genelTlIrsa = v20Toplam + v21Toplam + i30Toplam + i31Toplam + s0Toplam + s1Toplam + b0Toplam + b1Toplam + c0Toplam + c1Toplam + e0Toplam + e1Toplam;
            // Opening balance in the foreign column, built from the face amounts and divided
            // values above.
            var genelDovIrsa = v20Doviz + v21Doviz + i30Doviz + i31Doviz + s0Doviz + s1Doviz + b0Doviz + b1Doviz + c0Doviz + c1Doviz + e0Doviz + e1Doviz;

            // The flags only blank the lists after they have been loaded, so the later Union sees
            // empty sequences.
            if (fisDahil == false) fiche = new List<FICHES>();
            if (siparisDahil == false) order = new List<ORDER>();

            // Fiche rows carry zero in every money column, so they never move the running
            // balances. Miktar shows AMOUNT, and the constructor receives the fiche lines.
            var ficheList = fiche.Select(contents => new Cari_Hareket_Rapor_Class(contents.FICHELINES.ToList())
            {
                Saat = (TimeSpan)contents.TIME,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                result = contents,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.DOCUMENTNUMBER,
                Aciklama = contents.EXPLANATION,
                FisTuru = contents.TRCODES.EX1,
                Alacak = (double?)0,
                Borc = (double?)0,
                Bakiye = (double?)0,
                Miktar = (double?)contents.AMOUNT,
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = (double?)contents.CURRENCYRATE,
                DovizAlacak = (double?)0,
                DovizBorc = (double?)0,
                DovizBakiye = (double?)0,
            });

            // Debit rows also carry zero money columns. Aciklama reads OutAmount.Value, which
            // throws when OutAmount is null. When CURRENCIES1 is missing, the name is taken from
            // MAINSTOCK1 without a null check.
            var debitLines = debit.Select(contents =>
            {
                return new Cari_Hareket_Rapor_Class()
                {
                    Saat = (TimeSpan)contents.Time,
                    result = contents,
                    TRCODE = (int)contents.TRCODE,
                    ID = contents.ID,
                    Tarih = (DateTime)contents.Date,
                    FisNo = "",
                    Aciklama = contents.Ex1 + ">> " + (contents.CURRENCIES1 == null ? contents.MAINSTOCK1.RNAME : contents.CURRENCIES1?.CURRENCYNAME) + " :" + contents.OutAmount.Value.ToString(),
                    FisTuru = contents.TRCODES?.EX1,
                    Alacak = (double?)0,
                    Borc = (double?)0,
                    Bakiye = (double?)0,
                    Miktar = (double?)contents.InAmount,
                    Döviz = contents.CURRENCIES == null ? contents.MAINSTOCK?.PRODUCT : contents.CURRENCIES?.CURRENCYNAME,
                    DovizAlacak = (double?)0,
                    DovizBorc = (double?)0,
                    DovizBakiye = (double?)0,
                };
            });

            var siparisList = order.Where(contents => contents.TRCODE == (int)TRCODEENM.SATIS_SIPARISI).Select(contents => new Cari_Hareket_Rapor_Class(contents.ORDERLINES.ToList())
            {
                Saat = (TimeSpan)contents.TIME,
                result = contents,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.DOCUMENTNUMBER,
                Aciklama = contents.EXPLANATION,
                FisTuru = "Sipariş",
                Alacak = (double?)0,
                Borc = (double?)0,
                Bakiye = (double?)0,
                Miktar = (double?)contents.TAXEXAMOUNT,
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = (double?)contents.CURRENCYRATE,
                Dövizli = 0,

                DovizAlacak = (double?)0,
                DovizBorc = (double?)0,
                DovizBakiye = (double?)0
            });

            // Purchase orders are shown the same way as sales orders, with zero balance effect.
            var satinalmaList = order.Where(contents => contents.TRCODE == (int)TRCODEENM.ALIS_SIPARISI).Select(contents => new Cari_Hareket_Rapor_Class(contents.ORDERLINES.ToList())
            {
                Saat = (TimeSpan)contents.TIME,
                result = contents,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.DOCUMENTNUMBER,
                Aciklama = contents.EXPLANATION,
                FisTuru = "Satın Alma",
                Alacak = (double?)0,
                Borc = (double?)0,
                Bakiye = (double?)0,
                Miktar = (double?)contents.TAXEXAMOUNT,
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = (double?)contents.CURRENCYRATE,
                Dövizli = 0,
                DovizAlacak = (double?)0,
                DovizBorc = (double?)0,
                DovizBakiye = (double?)0
            });

            // Card fiche lines are split by IO. IO 1 goes through Cari_Hareket_Dönüşüm and IO 0
            // through Cari_Hareket_Dönüşüm2, and those methods decide the signs of these rows.
            var cariList = cari.Where(contents => contents.IO == 1).Select(contents => Cari_Hareket_Dönüşüm(contents));
            var cariList2 = cari.Where(contents => contents.IO == 0).Select(contents => Cari_Hareket_Dönüşüm2(contents));

            try
            {
                // Trims each invoice explanation from the first marker to the end. The loop
                // changes the loaded entity objects in memory. If any explanation is null,
                // Contains throws, the loop stops, and the catch leaves the remaining explanations
                // unchanged.
                foreach (var item in invoice)
                {
                    // The upper-case marker is tested first. The mixed-case marker is only looked
                    // for when the upper-case one is absent.
                    if (item.EXPLANATION.Contains("*ESKI "))
                    {
                        int i = item.EXPLANATION.IndexOf("*ESKI ");
                        // Substring(i) is the tail starting at the marker, and replacing it with
                        // an empty string cuts it off. For example, "Mal alımı *ESKI 123" becomes
                        // "Mal alımı ". If that tail also occurs earlier in the text, it is
                        // removed there too.
                        if (i >= 0) item.EXPLANATION = item.EXPLANATION.Replace(item.EXPLANATION.Substring(i), "");
                    }
                    else if (item.EXPLANATION.Contains("*Eski "))
                    {
                        int i = item.EXPLANATION.IndexOf("*Eski ");
                        if (i >= 0) item.EXPLANATION = item.EXPLANATION.Replace(item.EXPLANATION.Substring(i), "");
                    }
                }
            }
            catch (Exception)
            {
            }
            // Same trimming for the period's vouchers, with the same stop-on-exception behavior.
            // Because the projections are deferred, both trims take effect before any row text is
            // built.
            try
            {
                foreach (var item in voucher)
                {
                    if (item.EXPLANATION.Contains("*ESKI "))
                    {
                        int i = item.EXPLANATION.IndexOf("*ESKI ");
                        if (i >= 0) item.EXPLANATION = item.EXPLANATION.Replace(item.EXPLANATION.Substring(i), "");
                    }
                    else if (item.EXPLANATION.Contains("*Eski "))
                    {
                        int i = item.EXPLANATION.IndexOf("*Eski ");
                        if (i >= 0) item.EXPLANATION = item.EXPLANATION.Replace(item.EXPLANATION.Substring(i), "");
                    }
                }
            }
            catch (Exception)
            {
            }
            // Sales invoices give positive local amounts in Borc and Bakiye, and Miktar repeats
            // the same value. Rows with CURRENCYID 1 use TAXEXAMOUNT directly; other currencies
            // multiply it by the rate, so 100 at rate 30 gives 3000 with DovizBorc 100. When
            // STATUS is 0, the text shows the invoice date minus today in days, so an invoice
            // dated 10 days ago shows "-10 Gün".
            var satisFaturaList = invoice.Where(contents => contents.TRCODE == (int)TRCODEENM.SATIS_FATURASI).Select(contents => new Cari_Hareket_Rapor_Class(contents.INVOICELINES.ToList())
            {
                Saat = (TimeSpan)contents.TIME,
                result = contents,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.DOCUMENTNUMBER,
                Aciklama = contents.EXPLANATION + " " + (contents.STATUS == 0 ? "Gecikme :" + (contents.DATE.Value - DateTime.Now.Date).TotalDays.ToString() + " Gün" : ""),
                FisTuru = "Satış Faturası",
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = (double?)contents.CURRENCYRATE,
                Miktar = contents.CURRENCYID == 1 ? (double?)contents.TAXEXAMOUNT : (double?)contents.TAXEXAMOUNT * (double?)contents.CURRENCYRATE,
                Alacak = (double?)0,
                Borc = contents.CURRENCYID == 1 ? (double?)contents.TAXEXAMOUNT : (double?)contents.TAXEXAMOUNT * (double?)contents.CURRENCYRATE,
                Bakiye = contents.CURRENCYID == 1 ? (double?)contents.TAXEXAMOUNT : (double?)contents.TAXEXAMOUNT * (double?)contents.CURRENCYRATE,
                DovizAlacak = (double?)0,
                DovizBorc = contents.CURRENCYID != 1 ? (double?)contents.TAXEXAMOUNT : (double?)contents.TAXEXAMOUNT / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1),
                DovizBakiye = contents.CURRENCYID != 1 ? (double?)contents.TAXEXAMOUNT : (double?)contents.TAXEXAMOUNT / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1),
            });
            // Purchase invoices mirror sales invoices with negated values in Alacak and Bakiye.
            // For example, a local 300 at rate 30 gives Alacak -300 and DovizAlacak -10. With a
            // null or zero rate, the foreign side is -300.
            var alisFaturaList = invoice.Where(contents => contents.TRCODE == (int)TRCODEENM.ALIM_FATURASI).Select(contents => new Cari_Hareket_Rapor_Class(contents.INVOICELINES.ToList())
            {
                Saat = (TimeSpan)contents.TIME,
                result = contents,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.DOCUMENTNUMBER,
                Aciklama = contents.EXPLANATION,
                FisTuru = "Alım Faturası",
                Kur = (double?)contents.CURRENCYRATE,
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Miktar = contents.CURRENCYID == 1 ? (double?)contents.TAXEXAMOUNT : (double?)contents.TAXEXAMOUNT * (double?)contents.CURRENCYRATE,
                Alacak = contents.CURRENCYID == 1 ? (double?)contents.TAXEXAMOUNT * -1 : (double?)contents.TAXEXAMOUNT * (double?)contents.CURRENCYRATE * -1,
                Borc = (double?)0,
                Bakiye = contents.CURRENCYID == 1 ? (double?)contents.TAXEXAMOUNT * -1 : (double?)contents.TAXEXAMOUNT * (double?)contents.CURRENCYRATE * -1,
                DovizAlacak = contents.CURRENCYID != 1 ? (double?)contents.TAXEXAMOUNT * -1 : (double?)contents.TAXEXAMOUNT / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1) * -1,
                DovizBorc = (double?)0,
                DovizBakiye = contents.CURRENCYID != 1 ? (double?)contents.TAXEXAMOUNT * -1 : (double?)contents.TAXEXAMOUNT / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1) * -1,
            });

            // Keeps only vouchers not referenced by an in-period invoice line, so the invoice row
            // and its voucher are not both counted.
            var fisList = new List<VOUCHER>();
            foreach (var item in voucher)
            {
                if (irsaliyeList.Contains(item.ID) == false)
                {
                    fisList.Add(item);
                }
            }

            // Sales vouchers are positive like sales invoices. The text joins EXPLANATION2 and
            // EXPLANATION with no separator.
            var fisGirisList = fisList.Where(contents => contents.TRCODE == (int)TRCODEENM.SATIS_IRSALIYESI).Select(contents =>
            {
                return new Cari_Hareket_Rapor_Class(contents.VOUCHERLINES.ToList())
                {
                    Saat = (TimeSpan)contents.TIME,
                    result = contents,
                    TRCODE = (int)contents.TRCODE,
                    ID = contents.ID,
                    Tarih = (DateTime)contents.DATE,
                    FisNo = contents.DOCUMENTNUMBER,
                    Aciklama = contents.EXPLANATION2 + contents.EXPLANATION,
                    FisTuru = "Satış İrsaliyesi",
                    Döviz = contents.CURRENCIES.CURRENCYNAME,
                    Kur = (double?)contents.CURRENCYRATE,

                    Miktar = contents.CURRENCYID == 1 ? (double?)contents.TAXEXAMOUNT : (double?)contents.TAXEXAMOUNT * (double?)contents.CURRENCYRATE,
                    Alacak = (double?)0,
                    Borc = contents.CURRENCYID == 1 ? (double?)contents.TAXEXAMOUNT : (double?)contents.TAXEXAMOUNT * (double?)contents.CURRENCYRATE,
                    Bakiye = contents.CURRENCYID == 1 ? (double?)contents.TAXEXAMOUNT : (double?)contents.TAXEXAMOUNT * (double?)contents.CURRENCYRATE,
                    DovizAlacak = (double?)0,
                    DovizBorc = contents.CURRENCYID != 1 ? (double?)contents.TAXEXAMOUNT : (double?)contents.TAXEXAMOUNT / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1),
                    DovizBakiye = contents.CURRENCYID != 1 ? (double?)contents.TAXEXAMOUNT : (double?)contents.TAXEXAMOUNT / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1)

                };
            });

            // Purchase vouchers are negative like purchase invoices, with the same conversion and
            // zero-rate fallback.
            var fisCikisList = fisList.Where(contents => contents.TRCODE == (int)TRCODEENM.ALIM_IRSALIYESI).Select(contents => new Cari_Hareket_Rapor_Class(contents.VOUCHERLINES.ToList())
            {
                Saat = (TimeSpan)contents.TIME,
                result = contents,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.DOCUMENTNUMBER,
                Aciklama = contents.EXPLANATION,
                FisTuru = "Alım İrsaliyesi",
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = (double?)contents.CURRENCYRATE,
                Miktar = contents.CURRENCYID == 1 ? (double?)contents.TAXEXAMOUNT : (double?)contents.TAXEXAMOUNT * (double?)contents.CURRENCYRATE,
                Alacak = contents.CURRENCYID == 1 ? (double?)contents.TAXEXAMOUNT * -1 : (double?)contents.TAXEXAMOUNT * (double?)contents.CURRENCYRATE * -1,
                Borc = (double?)0,
                Bakiye = contents.CURRENCYID == 1 ? (double?)contents.TAXEXAMOUNT * -1 : (double?)contents.TAXEXAMOUNT * (double?)contents.CURRENCYRATE * -1,
                DovizAlacak = contents.CURRENCYID != 1 ? (double?)contents.TAXEXAMOUNT * -1 : (double?)contents.TAXEXAMOUNT / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1) * -1,
                DovizBorc = (double?)0,
                DovizBakiye = contents.CURRENCYID != 1 ? (double?)contents.TAXEXAMOUNT * -1 : (double?)contents.TAXEXAMOUNT / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1) * -1,
            });

            // Cash lines with IO 1 are positive. Rows with CURRENCYID 1 use AMOUNT, and other
            // currencies use CURRENCYPRICE times the rate. The text falls back to the model name
            // and the header EX1 when the line's own EX1 is blank.
            var banka1 = safe.Where(contents => contents.IO == 1).Select(contents => new Cari_Hareket_Rapor_Class()
            {
                Saat = (TimeSpan)contents.TIME,
                result = contents,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.FICHENO,
                Aciklama = !string.IsNullOrWhiteSpace(contents.EX1) ? contents.EX1 : (contents.TRCODEMODELS?.MODEL + " " + contents.SAFEFICHIES?.EX1),
                FisTuru = "Cari Ödeme " + contents.TRCODEMODELS?.MODEL,
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = (double?)contents.CURRENCYRATE,
                Alacak = (double?)0,
                Borc = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE,
                Bakiye = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE,
                Miktar = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE,
                DovizAlacak = (double?)0,
                DovizBorc = contents.CURRENCYID != 1 ? (double?)contents.CURRENCYPRICE : (double?)contents.CURRENCYPRICE / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1),
                DovizBakiye = contents.CURRENCYID != 1 ? (double?)contents.CURRENCYPRICE : (double?)contents.CURRENCYPRICE / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1)
            });

            // IO 0 cash lines are credits. The displayed Kur falls back to 1 when the rate is
            // null; the local amounts below still multiply by the raw rate, and the foreign ones
            // divide by it, or by 1 when it is null or zero, as the other rows do.
            var banka2 = safe.Where(contents => contents.IO == 0).Select(contents => new Cari_Hareket_Rapor_Class()
            {
                Saat = (TimeSpan)contents.TIME,
                result = contents,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.FICHENO,
                Aciklama = !string.IsNullOrWhiteSpace(contents.EX1) ? contents.EX1 : (contents.TRCODEMODELS?.MODEL + " " + contents.SAFEFICHIES?.EX1),
                FisTuru = "Cari Tahsilat " + contents.TRCODEMODELS?.MODEL,
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = contents.CURRENCYRATE == null ? 1 : contents.CURRENCYRATE,
                Alacak = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT * -1 : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE * -1,
                Borc = (double?)0,
                Bakiye = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT * -1 : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE * -1,
                Miktar = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE,
                DovizAlacak = contents.CURRENCYID != 1 ? (double?)contents.CURRENCYPRICE * -1 : (double?)contents.CURRENCYPRICE / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1) * -1,
                DovizBorc = (double?)0,
                DovizBakiye = contents.CURRENCYID != 1 ? (double?)contents.CURRENCYPRICE * -1 : (double?)contents.CURRENCYPRICE / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1) * -1
            });

            // Bank lines with IO 1 are positive, following the same rules as IO 1 cash lines.
            var banka3 = banka.Where(contents => contents.IO == 1).Select(contents => new Cari_Hareket_Rapor_Class()
            {
                Saat = (TimeSpan)contents.TIME,
                result = contents,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.FICHENO,
                Aciklama = !string.IsNullOrWhiteSpace(contents.EX1) ? contents.EX1 : (contents.TRCODEMODELS?.MODEL + " " + contents.BANKFICHIES?.EX1),
                FisTuru = "Banka Ödeme",
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = (double?)contents.CURRENCYRATE,
                Alacak = (double?)0,
                Borc = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE,
                Bakiye = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE,
                Miktar = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE,
                DovizAlacak = (double?)0,
                DovizBorc = contents.CURRENCYID != 1 ? (double?)contents.CURRENCYPRICE : (double?)contents.CURRENCYPRICE / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1),
                DovizBakiye = contents.CURRENCYID != 1 ? (double?)contents.CURRENCYPRICE : (double?)contents.CURRENCYPRICE / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1)
            });

            // Bank lines with IO 0 are negative. Unlike the other rows, the text always joins the
            // model, the header EX1 and the line EX1, even when some of them are null.
            var banka4 = banka.Where(contents => contents.IO == 0).Select(contents => new Cari_Hareket_Rapor_Class()
            {
                Saat = (TimeSpan)contents.TIME,
                result = contents,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.FICHENO,
                Aciklama = contents.TRCODEMODELS?.MODEL + " " + contents.BANKFICHIES?.EX1 + " " + contents.EX1,
                FisTuru = "Banka Tahsilat",
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Kur = (double?)contents.CURRENCYRATE,
                Alacak = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT * -1 : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE * -1,
                Borc = (double?)0,
                Bakiye = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT * -1 : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE * -1,
                Miktar = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE,
                DovizAlacak = contents.CURRENCYID != 1 ? (double?)contents.CURRENCYPRICE * -1 : (double?)contents.CURRENCYPRICE / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1) * -1,
                DovizBorc = (double?)0,
                DovizBakiye = contents.CURRENCYID != 1 ? (double?)contents.CURRENCYPRICE * -1 : (double?)contents.CURRENCYPRICE / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1) * -1,
            });

            // Cheque lines with IO 1 are positive. They use EX1 as their only text.
            var cek1 = cek.Where(contents => contents.IO == 1).Select(contents => new Cari_Hareket_Rapor_Class()
            {
                Saat = (TimeSpan)contents.TIME,
                result = contents,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.FICHENO,
                Aciklama = contents.EX1,
                FisTuru = "Cek Ödeme",
                Kur = (double?)contents.CURRENCYRATE,
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Alacak = (double?)0,
                Borc = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE,
                Bakiye = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE,
                Miktar = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE,
                DovizAlacak = (double?)0,
                DovizBorc = contents.CURRENCYID != 1 ? (double?)contents.CURRENCYPRICE : (double?)contents.CURRENCYPRICE / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1),
                DovizBakiye = contents.CURRENCYID != 1 ? (double?)contents.CURRENCYPRICE : (double?)contents.CURRENCYPRICE / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1),
            });

            // Cheque lines with IO 0 are negative, with the same conversion as the other IO 0
            // rows.
            var cek2 = cek.Where(contents => contents.IO == 0).Select(contents => new Cari_Hareket_Rapor_Class()
            {
                Saat = (TimeSpan)contents.TIME,
                result = contents,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.FICHENO,
                Aciklama = contents.EX1,
                FisTuru = "Cek Tahsilat",
                Kur = (double?)contents.CURRENCYRATE,
                Döviz = contents.CURRENCIES.CURRENCYNAME,
                Alacak = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT * -1 : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE * -1,
                Borc = (double?)0,
                Bakiye = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT * -1 : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE * -1,
                Miktar = contents.CURRENCYID == 1 ? (double?)contents.AMOUNT : (double?)contents.CURRENCYPRICE * (double?)contents.CURRENCYRATE,
                DovizAlacak = contents.CURRENCYID != 1 ? (double?)contents.CURRENCYPRICE * -1 : (double?)contents.CURRENCYPRICE / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1) * -1,
                DovizBorc = (double?)0,
                DovizBakiye = contents.CURRENCYID != 1 ? (double?)contents.CURRENCYPRICE * -1 : (double?)contents.CURRENCYPRICE / (double?)(contents.CURRENCYRATE.HasValue && contents.CURRENCYRATE != 0 ? contents.CURRENCYRATE : 1) * -1,
            });

            // Holds only the carry-forward row, which is kept apart from the movement rows so it
            // takes no part in the running-balance loop.
            var liste = new List<Cari_Hareket_Rapor_Class>();
            // The carry-forward row is dated dt1 so that it sorts with the first day of the
            // period.
            var devirSatir = new Cari_Hareket_Rapor_Class();
            devirSatir.Aciklama = "Cari Hesap Deviri";
            devirSatir.FisTuru = "Devir";
            devirSatir.Tarih = dt1;
            devirSatir.RaporBaslangic = dt1;
            devirSatir.RaporBitis = dt2;
            devirSatir.RaporTarih = DateTime.Now;
            devirSatir.CariKod = card.CODE;
            devirSatir.CariUnvan = card.NAME;
            // The sign of the opening local total decides the column. A negative total goes to
            // Alacak and a positive one to Borc, each also stored in Bakiye. A total of exactly
            // zero leaves these properties at their initial values.
            if (genelTlIrsa < 0)
            {
                devirSatir.Alacak = devirSatir.Bakiye = genelTlIrsa;
            }
            else if (genelTlIrsa > 0)
            {
                devirSatir.Borc = devirSatir.Bakiye = genelTlIrsa;
            }
            // The foreign opening balance is placed by its own sign, independently of the local
            // one.
            if (genelDovIrsa < 0)
            {
                devirSatir.DovizAlacak = devirSatir.DovizBakiye = genelDovIrsa;
                // The displayed rate is local over foreign. For example, Borc 600 with DovizBorc
                // 20 gives Kur 30. Only the same-signed local property is read here.
                devirSatir.Kur = devirSatir.Alacak / devirSatir.DovizAlacak;
            }
            else if (genelDovIrsa > 0)
            {
                devirSatir.DovizBorc = devirSatir.DovizBakiye = genelDovIrsa;
                devirSatir.Kur = devirSatir.Borc / devirSatir.DovizBorc;
            }


            liste.Add(devirSatir);

            // Both running balances start from the opening totals, so the first movement row
            // already includes the carry-forward.
            double currencyBalance = genelDovIrsa;
            double localBalance = genelTlIrsa;

            // ToList forces every deferred projection above. Union drops items the element type
            // treats as equal. Sorting by Tarih and then Saat gives the time order that the
            // running balance below follows.
            var son = cariList.Union(debitLines).Union(ficheList).Union(cariList2).Union(siparisList).Union(satinalmaList).Union(fisGirisList).Union(fisCikisList).Union(satisFaturaList).Union(alisFaturaList).Union(banka1).Union(banka2).Union(banka4).Union(banka3).Union(cek2).Union(cek1)
                .ToList().OrderBy(x => x.Tarih).ThenBy(x => x.Saat);

            // Rows are visited in date and time order, so each balance reflects all earlier rows.
            foreach (var contents in son)
            {
                // Adds the row's own signed amount, with null counted as 0, to the running total
                // and writes the new total back into the row. For example, with an opening of 20,
                // rows of +100 and -10 show 120 and then 110.
                contents.DovizBakiye = currencyBalance += contents.DovizBakiye ?? 0;
                // The local balance follows the same pattern. Starting at 600, rows of 3000 and
                // -400 show 3600 and then 3200.
                contents.Bakiye = localBalance += contents.Bakiye ?? 0;
                contents.RaporBaslangic = dt1;
                contents.RaporBitis = dt2;
                contents.RaporTarih = DateTime.Now;
                contents.CariKod = card.CODE;
                contents.CariUnvan = card.NAME;
            }

            // The carry-forward row comes first in the union. OrderBy is stable, so it stays ahead
            // of movements with an equal Tarih, and the earlier time order among movements is
            // kept.
            var ordered = liste.Union(son).ToList().OrderBy(x => x.Tarih);
            // A new list of the ordered rows is returned to the caller.
            return ordered.ToList();
        }
        #endregion
    }
}
