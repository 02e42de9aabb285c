/*
 * Turns the movement data loaded in the background into a general movement report on the form. It
 * covers waybills, invoices, stock slips, orders, cash lines, bank lines, cheque/note lines and
 * account movements, and each source is processed only when its field is not null. Each source is
 * grouped twice. The coarse grouping is bound to that source's grid and copied into gHareket. The
 * finer grouping also splits by account card, and usually by price, and is copied into gdHareket.
 * Both lists are rebuilt from empty on every completion, the grid views are refreshed, and the
 * progress panel is closed at the end.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Reports
{
    public partial class GenelHareket : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised when the background load finishes, so the fields it reads are already filled. It
        /// runs the same pattern for each source: group, sort, bind the coarse result to a grid,
        /// then map both groupings into Genel_Hareket_Class rows. Each row is stamped with the two
        /// report dates from txtDate1 and txtDate2 and with DateTime.Now, which is read again for
        /// every row.
        /// </summary>
        private void backgroundWorkerGet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any exception from the grouping or mapping is caught below and logged. The progress
            // panel is still closed after either path, so the form is not left showing progress.
            try
            {

                // Both report lists get new instances on every run. Without this, running the
                // report again would append the new totals to the rows from the previous run.
                gHareket = new List<Genel_Hareket_Class>();
                // gdHareket receives the per-card rows. Unlike gHareket, its entries also carry
                // Cari (the card name) and, for most sources, the grouped Price.
                gdHareket = new List<Genel_Hareket_Class>();
                // If irsaliyeler is null, nothing is added to either list for waybills and the
                // waybill grid is cleared in the else branch.
                if (irsaliyeler != null)
                {
                    // Lines that share warehouse, currency, unit, main stock, voucher type and
                    // debt type fall into one group, with quantity and tax-included amount summed.
                    // For example, two lines for the same product and branch with quantities 3 and
                    // 5 and amounts 30 and 50 give one row with QUANTITY 8 and AMOUNT 80. Rows are
                    // ordered by branch id, voucher type, debit type and product.
                    var gridvoucher = irsaliyeler
                    .GroupBy(x => new { x.WAREHOUSE, x.WAREHOUSES, x.CURRENCYID, x.UNIT, x.MAINSTOKID, x.MAINSTOCK, x.VOUCHERTYPE, x.UNITS, x.CURRENCIES, x.DEBTTYPE, x.DEBITTYPES })
                .Select(g => new
                {
                    BRANCHID = g.Key.WAREHOUSE,
                    BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                    g.Key.VOUCHERTYPE,
                    CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                    DEBIT = g.Key.DEBITTYPES?.DEBITTYPE,
                    PRODUCT = g.Key.MAINSTOCK?.PRODUCT,
                    QUANTITY = g.Sum(y => y.QUANTITY),
                    AMOUNT = g.Sum(y => y.TAXINCLUDEDAMOUNT),
                    UNIT = g.Key.UNITS?.UNIT
                })
                 .OrderBy(a => a.BRANCHID)
                 .ThenBy(a => a.VOUCHERTYPE)
                 .ThenBy(a => a.DEBIT)
                 .ThenBy(a => a.PRODUCT)
                 .ToList();

                    // The anonymous grouped list is bound directly, so the grid columns follow the
                    // property names declared in the Select above.
                    gridVoucher.DataSource = gridvoucher;
                    // Copies each coarse waybill group into the summary list. FisTuru is the EX1
                    // text of the trcodes entry whose ID equals the group's voucher type. A null
                    // branch name becomes an empty string.
                    foreach (var item in gridvoucher)
                    {
                        // Miktar and Toplam are cast to double because the report class stores
                        // them as double while the summed values come from the entity columns.
                        gHareket.Add(new()
                        {
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = SingleSharedComplex.trcodes.FirstOrDefault(a => a.ID == item.VOUCHERTYPE).EX1,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now
                        });
                    }
                    // Only waybill lines with a null ODOCUMENTNO are taken here; the rest are
                    // handled in groupedData2. The key adds the voucher's payment type, unit price
                    // and card to the coarse key, so one product sold to two cards, or at two
                    // prices, yields separate rows.
                    var groupedData = irsaliyeler
          .Where(x => x.ODOCUMENTNO == null)
          .GroupBy(x => new { x.WAREHOUSE, x.WAREHOUSES, x.VOUCHER.PAYMENTTYPE, x.PRICE, x.CURRENCYID, x.UNIT, x.MAINSTOKID, x.MAINSTOCK, x.VOUCHERTYPE, x.UNITS, x.CURRENCIES, x.DEBTTYPE, x.DEBITTYPES, x.CARDID, x.CARDS })
              .Select(g => new
              {
                  CARD = g.Key.CARDS.NAME,
                  BRANCHID = g.Key.WAREHOUSE,
                  BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                  g.Key.VOUCHERTYPE,
                  CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                  DEBIT = g.Key.DEBITTYPES?.DEBITTYPE,
                  PRODUCT = g.Key.MAINSTOCK?.PRODUCT,
                  QUANTITY = g.Sum(y => y.QUANTITY),
                  AMOUNT = g.Sum(y => y.TAXINCLUDEDAMOUNT),
                  g.Key.PRICE,
                  UNIT = g.Key.UNITS?.UNIT,
                  PAY = g.Key.PAYMENTTYPE,
                  TUR = g.Key.MAINSTOCK?.MAINSTOCK_KIND?.KIND
              })
               .OrderBy(a => a.BRANCHID)
               .ThenBy(a => a.VOUCHERTYPE)
               .ThenBy(a => a.DEBIT)
               .ThenBy(a => a.PRODUCT)
               .ToList();
                    // Each card-level waybill group becomes a detail row carrying the card name,
                    // the grouped unit price and the stock kind.
                    foreach (var item in groupedData)
                    {
                        // ODEMEDURUMU maps the payment type to text: null or -1 gives "YAPILMADI",
                        // and any other value, 0 included, gives "ÖDEME YAPILDI".
                        gdHareket.Add(new()
                        {
                            Cari = item.CARD,
                            Price = (double)item.PRICE,
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = SingleSharedComplex.trcodes.FirstOrDefault(a => a.ID == item.VOUCHERTYPE).EX1,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now,
                            ODEMEDURUMU = item.PAY is null or -1 ? "YAPILMADI" : "ÖDEME YAPILDI",
                            Tur = item.TUR
                        });
                    }
                    // Same grouping as groupedData, but limited to lines whose ODOCUMENTNO is set.
                    // Together the two queries cover every waybill line exactly once in gdHareket.
                    var groupedData2 = irsaliyeler
         .Where(x => x.ODOCUMENTNO != null)
         .GroupBy(x => new { x.WAREHOUSE, x.WAREHOUSES, x.VOUCHER.PAYMENTTYPE, x.PRICE, x.CURRENCYID, x.UNIT, x.MAINSTOKID, x.MAINSTOCK, x.VOUCHERTYPE, x.UNITS, x.CURRENCIES, x.DEBTTYPE, x.DEBITTYPES, x.CARDID, x.CARDS })
             .Select(g => new
             {
                 CARD = g.Key.CARDS.NAME,
                 BRANCHID = g.Key.WAREHOUSE,
                 BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                 g.Key.VOUCHERTYPE,
                 CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                 DEBIT = g.Key.DEBITTYPES?.DEBITTYPE,
                 PRODUCT = g.Key.MAINSTOCK?.PRODUCT,
                 QUANTITY = g.Sum(y => y.QUANTITY),
                 AMOUNT = g.Sum(y => y.TAXINCLUDEDAMOUNT),
                 g.Key.PRICE,
                 UNIT = g.Key.UNITS?.UNIT,
                 PAY = g.Key.PAYMENTTYPE,
                 TUR = g.Key.MAINSTOCK?.MAINSTOCK_KIND?.KIND
             })
              .OrderBy(a => a.BRANCHID)
              .ThenBy(a => a.VOUCHERTYPE)
              .ThenBy(a => a.DEBIT)
              .ThenBy(a => a.PRODUCT)
              .ToList();

                    // These rows differ from the groupedData rows only in FisTuru. It is the fixed
                    // text "Teslim Edilen İrsaliyesi" rather than the trcodes lookup, so these
                    // lines are labelled as a separate document type in the detail report.
                    foreach (var item in groupedData2)
                    {
                        // Payment status uses the same null or -1 rule as the other waybill detail
                        // rows.
                        gdHareket.Add(new()
                        {
                            Cari = item.CARD,
                            Price = (double)item.PRICE,
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = "Teslim Edilen İrsaliyesi",
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now,
                            ODEMEDURUMU = item.PAY is null or -1 ? "YAPILMADI" : "ÖDEME YAPILDI",
                            Tur = item.TUR
                        });
                    }
                }
                else
                {
                    // Clears any waybill results left in the grid from an earlier run when this
                    // run has no waybill data.
                    gridVoucher.DataSource = null;

                }
                // Invoices follow the waybill pattern, but the transaction code comes from TRCODE.
                // No debit type name is projected, and there is no split on ODOCUMENTNO.
                if (invoices != null)
                {
                    // Groups invoice lines by warehouse, currency, unit, main stock, transaction
                    // code and debt type, summing quantity and tax-included amount. Ordering is
                    // branch id, transaction code, then product.
                    var gridInvoice = invoices
                    .GroupBy(x => new { x.WAREHOUSE, x.WAREHOUSES, x.CURRENCYID, x.UNIT, x.MAINSTOKID, x.MAINSTOCK, x.TRCODE, x.UNITS, x.CURRENCIES, x.DEBTTYPE })
                .Select(g => new
                {
                    BRANCHID = g.Key.WAREHOUSE,
                    BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                    VOUCHERTYPE = g.Key.TRCODE,
                    CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                    PRODUCT = g.Key.MAINSTOCK?.PRODUCT,
                    QUANTITY = g.Sum(y => y.QUANTITY),
                    AMOUNT = g.Sum(y => y.TAXINCLUDEDAMOUNT),
                    UNIT = g.Key.UNITS.UNIT
                })
                 .OrderBy(a => a.BRANCHID)
                 .ThenBy(a => a.VOUCHERTYPE)
                 .ThenBy(a => a.PRODUCT)
                 .ToList();

                    // The invoice grid shows the coarse grouping, the same set that is copied into
                    // gHareket below.
                    gridINVOICE.DataSource = gridInvoice;
                    foreach (var item in gridInvoice)
                    {
                        // FisTuru is resolved through the same trcodes lookup, using the invoice's
                        // TRCODE carried in VOUCHERTYPE.
                        gHareket.Add(new()
                        {
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = SingleSharedComplex.trcodes.FirstOrDefault(a => a.ID == item.VOUCHERTYPE).EX1,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now
                        });
                    }
                    // The detail key adds unit price and card, so the same product invoiced to one
                    // card at two prices produces two rows. No payment status is set for invoice
                    // rows, so ODEMEDURUMU and Tur keep their defaults.
                    var gridDInvoice = invoices
        .GroupBy(x => new { x.WAREHOUSE, x.WAREHOUSES, x.PRICE, x.CURRENCYID, x.UNIT, x.MAINSTOKID, x.MAINSTOCK, x.TRCODE, x.UNITS, x.CURRENCIES, x.DEBTTYPE, x.CARDID, x.CARDS })
               .Select(g => new
               {
                   CARD = g.Key.CARDS.NAME,
                   BRANCHID = g.Key.WAREHOUSE,
                   BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                   VOUCHERTYPE = g.Key.TRCODE,
                   CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                   PRODUCT = g.Key.MAINSTOCK?.PRODUCT,
                   QUANTITY = g.Sum(y => y.QUANTITY),
                   AMOUNT = g.Sum(y => y.TAXINCLUDEDAMOUNT),
                   g.Key.PRICE,
                   UNIT = g.Key.UNITS.UNIT
               })
                .OrderBy(a => a.BRANCHID)
                .ThenBy(a => a.VOUCHERTYPE)
                .ThenBy(a => a.PRODUCT)
                .ToList();
                    foreach (var item in gridDInvoice)
                    {
                        // Maps each card-level invoice group into gdHareket with the card name and
                        // the grouped price.
                        gdHareket.Add(new()
                        {
                            Cari = item.CARD,
                            Price = (double)item.PRICE,
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = SingleSharedComplex.trcodes.FirstOrDefault(a => a.ID == item.VOUCHERTYPE).EX1,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now
                        });
                    }
                }
                else
                {
                    gridINVOICE.DataSource = null;

                }
                // Stock slips use WAREHOUSESOURCE as the branch and sum LINEEXTENSIONAMOUNT
                // instead of the tax-included amount the waybills and invoices use.
                if (fisler != null)
                {
                    // Groups slip lines by source warehouse, currency, unit, main stock and
                    // transaction code. No debt type is in the key, so slips are split by
                    // transaction code only.
                    var gridFisch = fisler
                    .GroupBy(x => new { x.WAREHOUSESOURCE, x.WAREHOUSES, x.CURRENCYID, x.UNIT, x.MAINSTOKID, x.MAINSTOCK, x.TRCODE, x.UNITS, x.CURRENCIES })
                .Select(g => new
                {
                    BRANCHID = g.Key.WAREHOUSESOURCE,
                    BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                    VOUCHERTYPE = g.Key.TRCODE,
                    CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                    PRODUCT = g.Key.MAINSTOCK?.PRODUCT,
                    QUANTITY = g.Sum(y => y.QUANTITY),
                    AMOUNT = g.Sum(y => y.LINEEXTENSIONAMOUNT),
                    UNIT = g.Key.UNITS?.UNIT
                })
                 .OrderBy(a => a.BRANCHID)
                 .ThenBy(a => a.VOUCHERTYPE)
                 .ThenBy(a => a.PRODUCT)
                 .ThenBy(a => a.PRODUCT)
                 .ToList();

                    // Binds the coarse slip totals to the slip grid before copying them into the
                    // summary list.
                    gridFisches.DataSource = gridFisch;
                    foreach (var item in gridFisch)
                    {
                        gHareket.Add(new()
                        {
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = SingleSharedComplex.trcodes.FirstOrDefault(a => a.ID == item.VOUCHERTYPE).EX1,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now
                        });
                    }
                    // The detail key also includes BRANCH, so lines of one card and price stored
                    // under different BRANCH values stay in separate rows even when their source
                    // warehouse matches.
                    var gridDFisch = fisler
        .GroupBy(x => new { x.WAREHOUSESOURCE, x.WAREHOUSES, x.PRICE, x.BRANCH, x.CURRENCYID, x.UNIT, x.MAINSTOKID, x.MAINSTOCK, x.TRCODE, x.UNITS, x.CURRENCIES, x.CARDID, x.CARDS })
               .Select(g => new
               {
                   CARD = g.Key.CARDS?.NAME,
                   BRANCHID = g.Key.WAREHOUSESOURCE,
                   BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                   VOUCHERTYPE = g.Key.TRCODE,
                   CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                   PRODUCT = g.Key.MAINSTOCK?.PRODUCT,
                   QUANTITY = g.Sum(y => y.QUANTITY),
                   AMOUNT = g.Sum(y => y.LINEEXTENSIONAMOUNT),
                   g.Key.PRICE,
                   UNIT = g.Key.UNITS?.UNIT
               })
                .OrderBy(a => a.BRANCHID)
                .ThenBy(a => a.VOUCHERTYPE)
                .ThenBy(a => a.PRODUCT)
                .ThenBy(a => a.PRODUCT)
                .ToList();
                    foreach (var item in gridDFisch)
                    {
                        // Price falls back to 0 when the grouped slip price is null, so slip lines
                        // without a price still produce a detail row. Card name is read with a
                        // null-conditional and may be null.
                        gdHareket.Add(new()
                        {
                            Cari = item.CARD,
                            Price = item.PRICE ?? 0,
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = SingleSharedComplex.trcodes.FirstOrDefault(a => a.ID == item.VOUCHERTYPE).EX1,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now
                        });
                    }
                }
                else
                {
                    gridFisches.DataSource = null;

                }

                // Orders carry no transaction code, so every order row gets the fixed FisTuru
                // "Sipariş". The amount is the summed LINEEXTENSIONAMOUNT.
                if (siparisler != null)
                {
                    // Groups order lines by warehouse, currency, unit and main stock only, and
                    // orders them by branch id and product.
                    var gridorder = siparisler
                    .GroupBy(x => new { x.WAREHOUSE, x.WAREHOUSES, x.CURRENCYID, x.UNIT, x.MAINSTOKID, x.MAINSTOCK, x.UNITS, x.CURRENCIES })
                .Select(g => new
                {
                    BRANCHID = g.Key.WAREHOUSE,
                    BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                    CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                    PRODUCT = g.Key.MAINSTOCK?.PRODUCT,
                    QUANTITY = g.Sum(y => y.QUANTITY),
                    AMOUNT = g.Sum(y => y.LINEEXTENSIONAMOUNT),
                    UNIT = g.Key.UNITS?.UNIT
                })
                 .OrderBy(a => a.BRANCHID)
                 .ThenBy(a => a.PRODUCT)
                 .ThenBy(a => a.PRODUCT)
                 .ToList();

                    gridOrder.DataSource = gridorder;
                    foreach (var item in gridorder)
                    {
                        // Summary rows for orders use the fixed type label, because the grouping
                        // has no voucher type to look up.
                        gHareket.Add(new()
                        {
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = "Sipariş",
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now
                        });
                    }
                    // The detail key adds unit price, the order's PAYSTATUS, BRANCH and card.
                    // Lines of one product whose orders have different pay statuses therefore
                    // yield separate rows.
                    var grid = siparisler
              .GroupBy(x => new { x.WAREHOUSE, x.WAREHOUSES, x.PRICE, x.ORDER.PAYSTATUS, x.BRANCH, x.CURRENCYID, x.UNIT, x.MAINSTOKID, x.MAINSTOCK, x.UNITS, x.CURRENCIES, x.CARDID, x.CARDS })
             .Select(g => new
             {
                 CARD = g.Key.CARDS.NAME,
                 g.Key.PRICE,
                 BRANCHID = g.Key.WAREHOUSE,
                 BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                 CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                 PRODUCT = g.Key.MAINSTOCK?.PRODUCT,
                 QUANTITY = g.Sum(y => y.QUANTITY),
                 AMOUNT = g.Sum(y => y.LINEEXTENSIONAMOUNT),
                 UNIT = g.Key.UNITS?.UNIT,
                 PAY = g.Key.PAYSTATUS,
                 TUR = g.Key.MAINSTOCK?.MAINSTOCK_KIND?.KIND
             })
              .OrderBy(a => a.BRANCHID)
              .ThenBy(a => a.PRODUCT)
              .ThenBy(a => a.PRODUCT)
              .ToList();

                    foreach (var item in grid)
                    {
                        // Only a pay status of exactly 1 is shown as "ÖDEME YAPILDI"; null and
                        // every other value give "YAPILMADI". This rule differs from the waybill
                        // rule above, where any value other than null or -1 counts as paid.
                        gdHareket.Add(new()
                        {
                            Cari = item.CARD,
                            Price = (double)item.PRICE,
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = "Sipariş",
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now,
                            ODEMEDURUMU = item.PAY == null ? "YAPILMADI" : item.PAY == 1 ? "ÖDEME YAPILDI" : "YAPILMADI",
                            Tur = item.TUR
                        });
                    }
                }
                else
                {
                    gridOrder.DataSource = null;
                }

                // Cash lines are grouped through their parent slip's warehouse. Their QUANTITY is
                // the number of lines in the group, not a summed column.
                if (slines != null)
                {
                    // Groups cash lines by warehouse, transaction code, safe, currency and model.
                    // VOUCHERTYPE is the EX1 text of the line's own TRCODES entry, and PRODUCT is
                    // the safe name. For example, three lines of 100, 200 and 50 in one group give
                    // QUANTITY 3 and AMOUNT 350.
                    var safeGroups = slines
                    .GroupBy(x => new { x.SAFEFICHIES.WAREHOUSEID, x.SAFEFICHIES.WAREHOUSES, x.TRCODE, x.TRCODES, x.SAFEID, x.SAFES, x.CURRENCYID, x.MODELID, x.TRCODEMODELS, x.CURRENCIES })
                .Select(g => new
                {
                    BRANCHID = g.Key.WAREHOUSEID,
                    BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                    VOUCHERTYPE = g.Key.TRCODES?.EX1,
                    CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                    DEBIT = g.Key.TRCODEMODELS?.MODEL,
                    PRODUCT = g.Key.SAFES?.SAFENAME,
                    QUANTITY = g.Count(),
                    AMOUNT = g.Sum(y => y.AMOUNT),
                    UNIT = g.Key.CURRENCIES?.CURRENCYNAME
                })
                 .OrderBy(a => a.BRANCHID)
                 .ThenBy(a => a.VOUCHERTYPE)
                 .ThenBy(a => a.CURRENCIES)
                 .ThenBy(a => a.PRODUCT)
                 .ToList();

                    // Binds the per-safe totals to the cash grid; UNIT repeats the currency name
                    // for these rows.
                    gridSafe.DataSource = safeGroups;
                    foreach (var item in safeGroups)
                    {
                        gHareket.Add(new()
                        {
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = item.VOUCHERTYPE,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now
                        });
                    }
                    // The detail key adds direction (IO), card and the line's EX1. PRODUCT becomes
                    // the safe name, a space, then EX1, so lines with different EX1 text stay
                    // apart.
                    var safeCardGroups = slines
               .GroupBy(x => new { x.IO, x.SAFEFICHIES.WAREHOUSEID, x.SAFEFICHIES.WAREHOUSES, x.TRCODE, x.TRCODES, x.SAFEID, x.SAFES, x.CURRENCYID, x.MODELID, x.TRCODEMODELS, x.CURRENCIES, x.CARDID, x.CARDS, x.EX1 })
              .Select(g => new
              {
                  CARD = g.Key.CARDS?.NAME,
                  BRANCHID = g.Key.WAREHOUSEID,
                  BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                  VOUCHERTYPE = g.Key.TRCODES?.EX1,
                  CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                  DEBIT = g.Key.TRCODEMODELS?.MODEL,
                  PRODUCT = g.Key.SAFES?.SAFENAME + " " + g.Key.EX1,
                  QUANTITY = g.Count(),
                  AMOUNT = g.Sum(y => y.AMOUNT),
                  UNIT = g.Key.CURRENCIES?.CURRENCYNAME,
                  g.Key.TRCODE,
                  g.Key.IO
              })
               .OrderBy(a => a.BRANCHID)
               .ThenBy(a => a.VOUCHERTYPE)
               .ThenBy(a => a.CURRENCIES)
               .ThenBy(a => a.PRODUCT)
               .ToList();
                    foreach (var item in safeCardGroups)
                    {
                        // Tur stores IO converted to text through string concatenation, and TRCODE
                        // takes the grouped transaction code through .Value.
                        gdHareket.Add(new()
                        {
                            Cari = item.CARD,
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = item.VOUCHERTYPE,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now
                            ,
                            Tur = item.IO + "",
                            TRCODE = item.TRCODE.Value
                        });
                    }
                }
                else
                {
                    gridSafe.DataSource = null;
                }

                // Bank lines follow the cash-line pattern, using the bank slip's warehouse and the
                // bank account name as PRODUCT.
                if (blines != null)
                {
                    // Groups bank lines by warehouse, transaction code, account, currency and
                    // model. QUANTITY counts lines and AMOUNT sums them, the same way as for cash.
                    var bankGroups = blines
                    .GroupBy(x => new { x.BANKFICHIES.WAREHOUSEID, x.BANKFICHIES.WAREHOUSES, x.TRCODE, x.TRCODES, x.BANKACCOUNTID, x.BANKACCOUNTS, x.CURRENCYID, x.MODELID, x.TRCODEMODELS, x.CURRENCIES })
                    .Select(g => new
                    {
                        BRANCHID = g.Key.WAREHOUSEID,
                        BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                        VOUCHERTYPE = g.Key.TRCODES?.EX1,
                        CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                        DEBIT = g.Key.TRCODEMODELS?.MODEL,
                        PRODUCT = g.Key.BANKACCOUNTS?.ACCOUNTNAME,
                        QUANTITY = g.Count(),
                        AMOUNT = g.Sum(y => y.AMOUNT),
                        UNIT = g.Key.CURRENCIES?.CURRENCYNAME
                    })
                     .OrderBy(a => a.BRANCHID)
                     .ThenBy(a => a.VOUCHERTYPE)
                     .ThenBy(a => a.CURRENCIES)
                     .ThenBy(a => a.PRODUCT)
                     .ToList();

                    gridBank.DataSource = bankGroups;
                    foreach (var item in bankGroups)
                    {
                        gHareket.Add(new()
                        {
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = item.VOUCHERTYPE,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now
                        });
                    }
                    // The detail key adds IO, VIRMANID, the CARDS navigation and EX1, and does not
                    // add CARDID. PRODUCT is the account name followed by a space and EX1.
                    var bankCardGroups = blines
               .GroupBy(x => new { x.IO, x.BANKFICHIES.WAREHOUSEID, x.BANKFICHIES.WAREHOUSES, x.TRCODE, x.TRCODES, x.BANKACCOUNTID, x.BANKACCOUNTS, x.CURRENCYID, x.MODELID, x.TRCODEMODELS, x.CURRENCIES, x.VIRMANID, x.CARDS, x.EX1 })
              .Select(g => new
              {
                  CARD = g.Key.CARDS?.NAME,
                  BRANCHID = g.Key.WAREHOUSEID,
                  BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                  VOUCHERTYPE = g.Key.TRCODES?.EX1,
                  CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                  DEBIT = g.Key.TRCODEMODELS?.MODEL,
                  PRODUCT = g.Key.BANKACCOUNTS?.ACCOUNTNAME + " " + g.Key.EX1,
                  QUANTITY = g.Count(),
                  AMOUNT = g.Sum(y => y.AMOUNT),
                  UNIT = g.Key.CURRENCIES?.CURRENCYNAME,
                  g.Key.IO,
                  g.Key.TRCODE
              })
               .OrderBy(a => a.BRANCHID)
               .ThenBy(a => a.VOUCHERTYPE)
               .ThenBy(a => a.CURRENCIES)
               .ThenBy(a => a.PRODUCT)
               .ToList();
                    foreach (var item in bankCardGroups)
                    {
                        // Like the cash detail rows, each bank detail row records IO as text in
                        // Tur and the transaction code in TRCODE.
                        gdHareket.Add(new()
                        {
                            Cari = item.CARD,
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = item.VOUCHERTYPE,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now,
                            Tur = item.IO + "",
                            TRCODE = item.TRCODE.Value
                        });
                    }
                }
                else
                {
                    gridBank.DataSource = null;
                }

                // Cheque and note lines are labelled by CEKSENET: 0 gives "CEK" and any other
                // value gives "SENET". Their quantity is the line count.
                if (cekLines != null)
                {
                    // Groups cheque/note lines by warehouse, transaction code, CEKSENET, currency
                    // and model list. Ordering is branch id, voucher type, currency, then the CEK
                    // or SENET label.
                    var cekGroups = cekLines
                    .GroupBy(x => new { x.CEKFISCHIES.WAREHOUSEID, x.CEKFISCHIES.WAREHOUSES, x.TRCODE, x.TRCODES, x.CEKSENET, x.CURRENCYID, x.TRCODEMODELS, x.CURRENCIES })
                .Select(g => new
                {
                    BRANCHID = g.Key.WAREHOUSEID,
                    BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                    VOUCHERTYPE = g.Key.TRCODES?.EX1,
                    CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                    DEBIT = g.Key.TRCODEMODELS?.MODEL,
                    PRODUCT = g.Key.CEKSENET == 0 ? "CEK" : "SENET",
                    QUANTITY = g.Count(),
                    AMOUNT = g.Sum(y => y.AMOUNT),
                    UNIT = g.Key.CURRENCIES?.CURRENCYNAME
                })
                 .OrderBy(a => a.BRANCHID)
                 .ThenBy(a => a.VOUCHERTYPE)
                 .ThenBy(a => a.CURRENCIES)
                 .ThenBy(a => a.PRODUCT)
                 .ToList();

                    gridCEK.DataSource = cekGroups;
                    foreach (var item in cekGroups)
                    {

                        gHareket.Add(new()
                        {
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = item.VOUCHERTYPE,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now
                        });
                    }
                    // Same key as cekGroups plus the card, so each card's cheques and notes are
                    // counted and summed separately.
                    var cekCardGroups = cekLines
               .GroupBy(x => new { x.CEKFISCHIES.WAREHOUSEID, x.CEKFISCHIES.WAREHOUSES, x.TRCODE, x.TRCODES, x.CEKSENET, x.CURRENCYID, x.TRCODEMODELS, x.CURRENCIES, x.CARDID, x.CARDS })
             .Select(g => new
             {
                 CARD = g.Key.CARDS.NAME,
                 BRANCHID = g.Key.WAREHOUSEID,
                 BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                 VOUCHERTYPE = g.Key.TRCODES?.EX1,
                 CURRENCIES = g.Key.CURRENCIES?.CURRENCYNAME,
                 DEBIT = g.Key.TRCODEMODELS?.MODEL,
                 PRODUCT = g.Key.CEKSENET == 0 ? "CEK" : "SENET",
                 QUANTITY = g.Count(),
                 AMOUNT = g.Sum(y => y.AMOUNT),
                 UNIT = g.Key.CURRENCIES?.CURRENCYNAME
             })
              .OrderBy(a => a.BRANCHID)
              .ThenBy(a => a.VOUCHERTYPE)
              .ThenBy(a => a.CURRENCIES)
              .ThenBy(a => a.PRODUCT)
              .ToList();
                    foreach (var item in cekCardGroups)
                    {
                        gdHareket.Add(new()
                        {
                            Cari = item.CARD,
                            Aciklama = item.PRODUCT,
                            Döviz = item.CURRENCIES,
                            FisTuru = item.VOUCHERTYPE,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now,
                        });
                    }
                }
                else
                {
                    gridCEK.DataSource = null;

                }
                // Account movements have no currency or product. Döviz holds "Nakit" when DTYPE is
                // 1 and "Ürün" for any other value, and Aciklama is left unset.
                if (cari_hareket != null)
                {
                    // Groups account movement lines by the card slip's warehouse, transaction code
                    // and DTYPE, counting lines and summing AMOUNT.
                    var cari = cari_hareket
                 .GroupBy(x => new { x.CARDFICHES.WAREHOUSEID, x.CARDFICHES.WAREHOUSES, x.TRCODE, x.TRCODES, x.DTYPE })
                .Select(g => new
                {
                    BRANCHID = g.Key.WAREHOUSEID,
                    BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
                    VOUCHERTYPE = g.Key.TRCODES?.EX1,
                    CURRENCIES = g.Key.DTYPE == 1 ? "Nakit" : "Ürün",
                    QUANTITY = g.Count(),
                    AMOUNT = g.Sum(y => y.AMOUNT)
                })
             .OrderBy(a => a.BRANCHID)
             .ThenBy(a => a.VOUCHERTYPE)
             .ThenBy(a => a.CURRENCIES)
             .ToList();

                    // Binds the account movement totals to the account grid before copying them
                    // into the summary list.
                    gridCari.DataSource = cari;
                    foreach (var item in cari)
                    {
                        gHareket.Add(new()
                        {
                            Döviz = item.CURRENCIES,
                            FisTuru = item.VOUCHERTYPE,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now
                        });
                    }
                    // Adds the card to the account movement key, giving one detail row per card,
                    // branch, transaction code and cash or product kind.
                    var cariCardGroups = cari_hareket
            .GroupBy(x => new { x.CARDFICHES.WAREHOUSEID, x.CARDFICHES.WAREHOUSES, x.TRCODE, x.TRCODES, x.DTYPE, x.CARDID, x.CARDS })
           .Select(g => new
           {
               CARD = g.Key.CARDS.NAME,
               BRANCHID = g.Key.WAREHOUSEID,
               BRANCHNAME = g.Key.WAREHOUSES?.WAREHOUSE,
               VOUCHERTYPE = g.Key.TRCODES?.EX1,
               CURRENCIES = g.Key.DTYPE == 1 ? "Nakit" : "Ürün",
               QUANTITY = g.Count(),
               AMOUNT = g.Sum(y => y.AMOUNT)
           })
        .OrderBy(a => a.BRANCHID)
        .ThenBy(a => a.VOUCHERTYPE)
        .ThenBy(a => a.CURRENCIES)
        .ToList();
                    foreach (var item in cariCardGroups)
                    {
                        gdHareket.Add(new()
                        {
                            Cari = item.CARD,
                            Döviz = item.CURRENCIES,
                            FisTuru = item.VOUCHERTYPE,
                            Miktar = (double)item.QUANTITY,
                            Sube = item.BRANCHNAME ?? "",
                            Toplam = (double)item.AMOUNT,
                            RaporBaslangic = txtDate1.DateTime,
                            RaporBitis = txtDate2.DateTime,
                            RaporTarih = DateTime.Now
                        });
                    }
                }
                else
                {
                    gridCari.DataSource = null;
                }

                // Each grid view is refreshed after all data sources are set. This makes views
                // that were already bound redraw with the new lists.
                gridViewCari.RefreshData();
                gridViewCEK.RefreshData();
                gridViewBank.RefreshData();
                gridViewSafe.RefreshData();
                gridViewOrders.RefreshData();
                gridViewFisches.RefreshData();
                gridViewVouchers.RefreshData();
                gridViewINVOICE.RefreshData();
                // Binds cash lines with IO 0 to one grid and lines with IO 1 to another. Where
                // returns a deferred sequence, so the filtering runs when each grid enumerates it.
                gridSafeIn.DataSource = slines.Where(x => x.IO == 0);
                gridSafeOut.DataSource = slines.Where(x => x.IO == 1);

            }
            catch (Exception ex)
            {
                // The exception is written both to the shared Logger and to logop, which also
                // receives the stack trace, the method name and the form name.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerGet_RunWorkerCompleted", "object", this.Name);
            }
            // Runs after the try/catch whether or not an exception was caught, so the progress
            // panel opened for the background load is closed.
            CloseProgressPanel(handle);
        }

    }
}
