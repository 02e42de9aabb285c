/*
 * Builds tax report rows from invoice data over an inclusive date range, always skipping invoices
 * whose IMPORTANCE is not zero. GetKDVBeyan loads the matching invoice lines once and splits them
 * by IO into two groups keyed by tax rate and branch. GetBABS_DETAY picks receivers with at least
 * one invoice of 5000 or more and hands all their invoices in the range to BABS_DETAY. GetVOUCHER
 * returns the vouchers of one transaction code with their lines.
 */
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
 
namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt:IDisposable

    {
        public List<KDVBeyan> GetKDVBeyan(DateTime dt1,DateTime dt2)
        {
            var data = this.contex.INVOICELINES.Where(x => x.DATE >= dt1 && x.DATE <= dt2 && x.INVOICE.IMPORTANCE == 0).ToList();
            // IO 1 lines; amounts in currency 1 are summed as they are, others are multiplied by
            // CURRENCYRATE, so a TAXAMOUNT of 10 at rate 30 adds 300.
            var result = data.Where(t => t.IO == 1).GroupBy(t => new { t.TAXPER, t.BRANCHID }).Select(grp => new KDVBeyan
            {
                BRANCH = grp.FirstOrDefault().BRANCH == null ? null : grp.FirstOrDefault().BRANCH.SUBENAME,
                KDV = "Hesaplanan KDV" + grp.Key.TAXPER .ToString()+ "%",
                TAXAMOUNT = grp.Where(x => x.CURRENCYID == 1).Sum(t => t.TAXAMOUNT).Value + grp.Where(x => x.CURRENCYID != 1).Sum(t => t.TAXAMOUNT*t.CURRENCYRATE).Value,
                KDVMATRAH = grp.Where(x => x.CURRENCYID == 1).Sum(t => t.TAXABLEAMOUNT).Value + grp.Where(x => x.CURRENCYID != 1).Sum(t => t.TAXABLEAMOUNT*t.CURRENCYRATE).Value ,

                KDVPER = grp.Key.TAXPER.Value,
                RaporBaslangic = dt1,RaporBitis = dt2,RaporTarih = DateTime.Now,BRANCHID =grp.Key .BRANCHID
            }).ToList();

            // IO 0 lines use the same sums but negated, so 18 becomes -18 and adding TAXAMOUNT
            // across both lists gives IO 1 tax minus IO 0 tax.
            var result2 = data.Where(t => t.IO == 0).GroupBy(t => new { t.TAXPER , t.BRANCHID }).Select(grp  => new KDVBeyan
            {
                BRANCH = grp.FirstOrDefault().BRANCH ==null ?null: grp.FirstOrDefault().BRANCH.SUBENAME,
                KDV = "İndirilecek KDV " + grp.Key.TAXPER.ToString() + "%",
                TAXAMOUNT = ( grp.Where(x => x.CURRENCYID == 1).Sum(t => t.TAXAMOUNT).Value + grp.Where(x => x.CURRENCYID != 1).Sum(t => t.TAXAMOUNT * t.CURRENCYRATE).Value)*-1,
                KDVMATRAH = (grp.Where(x => x.CURRENCYID == 1).Sum(t => t.TAXABLEAMOUNT).Value + grp.Where(x => x.CURRENCYID != 1).Sum(t => t.TAXABLEAMOUNT * t.CURRENCYRATE).Value) * -1,
                KDVPER = grp.Key.TAXPER.Value,
                RaporBaslangic = dt1, RaporBitis = dt2, RaporTarih = DateTime.Now ,BRANCHID =grp.Key .BRANCHID

            }).ToList();

            // Lines with an IO other than 0 or 1 appear in neither list.
            return result.Union(result2).ToList();
        }

        public List<BABS_DETAY> GetBABS_DETAY(DateTime dt1,DateTime dt2, int trcode)
        {
            // The 5000 threshold only decides which receivers qualify; their smaller invoices are
            // added below.
            var data = this.contex.INVOICE.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.IMPORTANCE == 0 && x.AMOUNT>=5000).ToList();

            var inv = new List<INVOICE>();
            if (data != null)

                foreach (var item in data)
                {
                    // Each receiver is queried once, because a receiver already loaded into inv is
                    // skipped.
                    if (!inv.Any(x => x.RECEIVERID == item.RECEIVERID))
                    {
                        inv.AddRange(contex.INVOICE.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.IMPORTANCE == 0 && x.RECEIVERID == item.RECEIVERID).ToList());
                    }

                }

            var cardIds = inv.GroupBy(x => x.RECEIVERID).Select(y => y.Key.Value).ToList();

            var result = new List<BABS_DETAY>();
            foreach (var item in cardIds)
            {
                // Each BABS_DETAY holds the invoices of exactly one receiver.
                result.Add( new BABS_DETAY(inv.Where(x => x.RECEIVERID == item).ToList()) { RaporBaslangic = dt1, RaporBitis =dt2 });

            }

            return result;
        }

        public List<VOUCHER> GetVOUCHER(int trcode)
        {
            // Include loads VOUCHERLINES in the same query as the vouchers.
            return this.contex.VOUCHER.Where(x => x.TRCODE == trcode).Include(x => x.VOUCHERLINES).ToList();
        }
    }
}
