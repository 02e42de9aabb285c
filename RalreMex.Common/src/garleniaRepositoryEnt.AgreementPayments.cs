/*
 * Builds one date-ordered list of movements for a single card and agreement, drawn from three line
 * tables: SAFELINES, BANKLINES and CEKFICHELINES. The one method in this partial of
 * garleniaRepositoryEnt first runs three filtered queries through the shared contex and loads
 * their results into memory. It then splits each table's rows by the IO flag and maps every row
 * into a Cari_Hareket_Rapor_Class, filling Borc for IO 1 and a negative Alacak for IO 0. Finally
 * it merges the six mapped sequences and sorts them by Tarih and then Saat.
 */
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Returns every matching line from the three tables as report rows, or an empty list when
        /// none match. cardID is compared with CARDID on SAFELINES and CEKFICHELINES but with
        /// VIRMANID on BANKLINES. An agreementID of -1 is turned into null before the comparison,
        /// so -1 and null select the same rows. dt1 and dt2 are optional and independent of each
        /// other: each one that is given adds an inclusive bound on the line's DATE, compared as a
        /// full DateTime including its time. Rows whose IO is neither 0 nor 1 are loaded but never
        /// returned.
        /// </summary>
        public List<Cari_Hareket_Rapor_Class> GetAgreementsPays(int cardID, int? agreementID, 
            DateTime? dt1 = null, DateTime? dt2 = null)
        {
            // The date tests switch themselves off when a bound is missing. If dt1 is null, the
            // left side becomes DateTime.Now and the right side becomes DateTime.Now, so the test
            // compares the clock with itself and adds no lower bound. If dt1 is set, the test
            // becomes x.DATE >= dt1. The upper bound works the same way with dt2 and <=. For
            // example, dt1 = null and dt2 = 31 March 00:00 keep every line up to and including
            // that instant, but not a line at 10:00 that day. Include loads each line's parent
            // fiche together with that fiche's other lines.
            List<SAFELINES> cariSafeFiche = contex.SAFELINES.Include(x => x.SAFEFICHIES)
                .Include(y => y.SAFEFICHIES.SAFELINES).Where(x => x.CARDID == cardID &&
                                x.AGREEMENTID == (agreementID == -1 ? null : agreementID) &&
                                (dt1 == null ? DateTime.Now : x.DATE) >= (dt1 ?? DateTime.Now) && 
                                (dt2 == null ? DateTime.Now : x.DATE) <= (dt2 ?? DateTime.Now)).ToList();

            // Bank lines are matched on VIRMANID instead of CARDID. The agreement and date filters
            // are the same as for the other two queries. The Includes load the parent BANKFICHIES
            // record and its own BANKLINES collection for every row that is returned.
            List<BANKLINES> cariBank = contex.BANKLINES.Include(x => x.BANKFICHIES)
                .Include(y => y.BANKFICHIES.BANKLINES).Where(x => x.VIRMANID == cardID &&
                    x.AGREEMENTID == (agreementID == -1 ? null : agreementID) &&
                    (dt1 == null ? DateTime.Now : x.DATE) >= (dt1 ?? DateTime.Now) && 
                    (dt2 == null ? DateTime.Now : x.DATE) <= (dt2 ?? DateTime.Now)).ToList();

            // ToList runs this third query right away. Because all three lists are materialised at
            // this point, the projections below run in memory and not in the database. In memory,
            // .Value on a null TIME, TRCODE, CURRENCYRATE, AMOUNT or CURRENCYPRICE throws
            // InvalidOperationException, and so does the (DateTime) cast of a null DATE.
            List<CEKFICHELINES> cariCheques = contex.CEKFICHELINES.Include(x => x.CEKFISCHIES)
                .Include(y => y.CEKFISCHIES.CEKFICHELINES).Where(x => x.CARDID == cardID &&
                                    x.AGREEMENTID == (agreementID == -1 ? null : agreementID) &&
                                (dt1 == null ? DateTime.Now : x.DATE) >= (dt1 ?? DateTime.Now) && 
                                (dt2 == null ? DateTime.Now : x.DATE) <= (dt2 ?? DateTime.Now)).ToList();

            // Cari Ödeme İşlemleri
            var Odeme = cariSafeFiche
                .Where(contents => contents.IO == 1)
                 .Select(contents => new Cari_Hareket_Rapor_Class()
                 {
                     Saat = contents.TIME.Value,
                     result = contents,
                     TRCODE = contents.TRCODE.Value,
                     // ID saklı
                     ID = contents.ID,
                     // Belge Tarihi saklı
                     Tarih = (DateTime)contents.DATE,
                     // Belge No saklı
                     FisNo = contents.FICHENO,
                     // Açıklama
                     Aciklama = contents.EX1,
                     // Belge Türü
                     FisTuru = "Cari Ödeme " + contents.TRCODEMODELS?.MODEL,
                     // Döviz Tür
                     Döviz = contents.CURRENCIES.CURRENCYNAME,
                     // Döviz Kur
                     Kur = contents.CURRENCYRATE.Value,
                     Alacak = 0,
                     Borc = contents.CURRENCYID == 1 ?
                     contents.AMOUNT.Value :
                     (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),
                     // Bakiye
                     Bakiye = contents.CURRENCYID == 1 ?
                     contents.AMOUNT.Value :
                     (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),
                     Miktar = contents.CURRENCYID == 1 ?
                     contents.AMOUNT.Value :
                     (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),
                     // Alacak
                     DovizAlacak = 0,
                     DovizBorc = contents.CURRENCYID != 1 ?
                    contents.CURRENCYPRICE.Value :
                    contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value,
                     DovizBakiye = contents.CURRENCYID != 1 ?
                    contents.CURRENCYPRICE.Value :
                    contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value
                 });

            // Cari Tahsilat İşlemleri
            var Tahsilat = cariSafeFiche
                .Where(contents => contents.IO == 0)
                 .Select(contents => new Cari_Hareket_Rapor_Class()
                 {
                     Saat = contents.TIME.Value,
                     result = contents,
                     TRCODE = contents.TRCODE.Value,
                     // ID saklı
                     ID = contents.ID,
                     // Belge Tarihi saklı
                     Tarih = (DateTime)contents.DATE,
                     // Belge No saklı
                     FisNo = contents.FICHENO,
                     // Açıklama
                     Aciklama = contents.EX1,
                     // Belge Türü
                     FisTuru = "Cari Tahsilat " + contents.TRCODEMODELS?.MODEL,
                     // Döviz Tür
                     Döviz = contents.CURRENCIES.CURRENCYNAME,
                     // Döviz Kur
                     Kur = contents.CURRENCYRATE.Value,
                     Alacak = (contents.CURRENCYID == 1) ?
                     contents.AMOUNT.Value * -1 :
                     (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value) * -1,
                     Borc = 0,
                     // Bakiye
                     Bakiye = contents.CURRENCYID == 1 ?
                     contents.AMOUNT.Value * -1 :
                     (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value) * -1,
                     Miktar = contents.CURRENCYID == 1 ?
                     contents.AMOUNT.Value :
                     (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),
                     // Alacak
                     DovizAlacak = contents.CURRENCYID != 1 ?
                     contents.CURRENCYPRICE.Value * -1 :
                     contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value * -1,
                     DovizBorc = 0,
                     DovizBakiye = contents.CURRENCYID != 1 ?
                     contents.CURRENCYPRICE.Value * -1 :
                     contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value * -1
                 });

            // Cari Banka İşlemi
            var BankaOdeme = cariBank
                .Where(contents => contents.IO == 1)
                .Select(contents => new Cari_Hareket_Rapor_Class()
                {
                    Saat = contents.TIME.Value,
                    result = contents,
                    TRCODE = contents.TRCODE.Value,
                    // ID saklı
                    ID = contents.ID,
                    // Belge Tarihi saklı
                    Tarih = (DateTime)contents.DATE,
                    // Belge No saklı
                    FisNo = contents.FICHENO,
                    // Açıklama
                    Aciklama = contents.TRCODEMODELS?.MODEL + " " + contents.EX1,
                    // Belge Türü
                    FisTuru = "Banka Ödeme",
                    // Döviz Tür
                    Döviz = contents.CURRENCIES.CURRENCYNAME,
                    // Döviz Kur
                    Kur = contents.CURRENCYRATE.Value,
                    Alacak = 0,
                    Borc = contents.CURRENCYID == 1 ?
                    contents.AMOUNT.Value :
                    (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),
                    // Bakiye
                    Bakiye = contents.CURRENCYID == 1 ?
                    contents.AMOUNT.Value :
                    (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),
                    // Miktar
                    Miktar = contents.CURRENCYID == 1 ?
                    contents.AMOUNT.Value :
                    (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),
                    // Alacak
                    DovizAlacak = 0,
                    DovizBorc = contents.CURRENCYID != 1 ?
                   contents.CURRENCYPRICE.Value :
                   contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value,
                    DovizBakiye = contents.CURRENCYID != 1 ?
                   contents.CURRENCYPRICE.Value :
                   contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value
                });

            // Cari Banka İşlemi
            var BankaTahsilat = cariBank
                .Where(contents => contents.IO == 0)
                .Select(contents => new Cari_Hareket_Rapor_Class()
                {
                    Saat = contents.TIME.Value,
                    result = contents,
                    TRCODE = contents.TRCODE.Value,
                    // ID saklı
                    ID = contents.ID,
                    // Belge Tarihi saklı
                    Tarih = (DateTime)contents.DATE,
                    // Belge No saklı
                    FisNo = contents.FICHENO,
                    // Açıklama
                    Aciklama = contents.TRCODEMODELS?.MODEL + " " + contents.EX1,
                    // Belge Türü
                    FisTuru = "Banka Tahsilat",
                    // Döviz Tür
                    Döviz = contents.CURRENCIES.CURRENCYNAME,
                    // Döviz Kur
                    Kur = contents.CURRENCYRATE.Value,
                    Alacak = (contents.CURRENCYID == 1) ?
                    contents.AMOUNT.Value * -1 :
                    (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value) * -1,
                    Borc = 0,
                    // Bakiye
                    Bakiye = contents.CURRENCYID == 1 ?
                    contents.AMOUNT.Value * -1 :
                    (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value) * -1,
                    Miktar = contents.CURRENCYID == 1 ?
                    contents.AMOUNT.Value :
                    (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),
                    // Alacak
                    DovizAlacak = contents.CURRENCYID != 1 ?
                     contents.CURRENCYPRICE.Value * -1 :
                     contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value * -1,
                    DovizBorc = 0,
                    // Döviz Bakiye
                    DovizBakiye = contents.CURRENCYID != 1 ?
                     contents.CURRENCYPRICE.Value * -1 :
                     contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value * -1
                });

            // Cari Çek Ödeme İşlemleri // IO = 1
            var CekOdeme = cariCheques
                .Where(contents => contents.IO == 1)
                 .Select(contents => new Cari_Hareket_Rapor_Class()
                 {
                     Saat = contents.TIME.Value,
                     result = contents,
                     TRCODE = contents.TRCODE.Value,
                     // ID saklı
                     ID = contents.ID,
                     // Belge Tarihi saklı
                     Tarih = (DateTime)contents.DATE,
                     // Belge No saklı
                     FisNo = contents.FICHENO,
                     // Açıklama
                     Aciklama = contents.EX1,
                     // Belge Türü
                     FisTuru = "Cek Ödeme",
                     // Döviz Kur
                     Kur = contents.CURRENCYRATE.Value,
                     // Döviz Tür
                     Döviz = contents.CURRENCIES.CURRENCYNAME,
                     // Alacak
                     Alacak = 0,
                     Borc = contents.CURRENCYID == 1 ?
                     contents.AMOUNT.Value :
                     (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),
                     // Bakiye
                     Bakiye = contents.CURRENCYID == 1 ?
                     contents.AMOUNT.Value :
                     (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),
                     Miktar = contents.CURRENCYID == 1 ?
                     contents.AMOUNT.Value :
                     (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),
                     // Alacak
                     DovizAlacak = 0,
                     DovizBorc = contents.CURRENCYID != 1 ?
                    contents.CURRENCYPRICE.Value :
                    contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value,
                     DovizBakiye = contents.CURRENCYID != 1 ?
                    contents.CURRENCYPRICE.Value :
                    contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value
                 });

            // Cari Çek İşlemleri Cek Tahsilat
            var CekTahsilat = cariCheques
                .Where(contents => contents.IO == 0)
                .Select(contents => new Cari_Hareket_Rapor_Class()
                {
                    Saat = contents.TIME.Value,
                    result = contents,
                    TRCODE = contents.TRCODE.Value,
                    // ID saklı
                    ID = contents.ID,
                    // Belge Tarihi saklı
                    Tarih = (DateTime)contents.DATE,
                    // Belge No saklı
                    FisNo = contents.FICHENO,
                    // Açıklama
                    Aciklama = contents.EX1,
                    // Döviz Kur
                    Kur = contents.CURRENCYRATE.Value,
                    // Belge Türü
                    FisTuru = "Cek Tahsilat",
                    // Döviz Tür
                    Döviz = contents.CURRENCIES.CURRENCYNAME,
                    // Alacak
                    Alacak = (contents.CURRENCYID == 1) ?
                     contents.AMOUNT.Value * -1 :
                     (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value) * -1,
                    Borc = 0,
                    // Bakiye
                    Bakiye = contents.CURRENCYID == 1 ?
                     contents.AMOUNT.Value * -1 :
                     (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value) * -1,
                    Miktar = contents.CURRENCYID == 1 ?
                     contents.AMOUNT.Value :
                     (contents.CURRENCYPRICE.Value * contents.CURRENCYRATE.Value),

                    // Alacak
                    DovizAlacak = contents.CURRENCYID != 1 ?
                     contents.CURRENCYPRICE.Value * -1 :
                     contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value * -1,
                    DovizBorc = 0,
                    // Döviz Bakiye
                    DovizBakiye = contents.CURRENCYID != 1 ?
                     contents.CURRENCYPRICE.Value * -1 :
                     contents.CURRENCYPRICE.Value / contents.CURRENCYRATE.Value * -1
                });

            // All six projections above use the same amount rule. When CURRENCYID is 1, the local
            // amount is AMOUNT and the Doviz amount is CURRENCYPRICE / CURRENCYRATE. Otherwise,
            // the local amount is CURRENCYPRICE * CURRENCYRATE and the Doviz amount is
            // CURRENCYPRICE. For example, a price of 100 at a rate of 30 with CURRENCYID 2 gives
            // Borc 3000 and DovizBorc 100. IO 0 rows store both amounts negated in Alacak, Bakiye,
            // DovizAlacak and DovizBakiye, while Miktar stays positive. Union drops rows that
            // compare equal under the class's Equals. The merged rows are then sorted by Tarih and
            // then by Saat.
            var data = Odeme.Union(Tahsilat).Union(BankaTahsilat).Union(BankaOdeme).Union(CekTahsilat).Union(CekOdeme)
                .ToList().OrderBy(x => x.Tarih).ThenBy(x => x.Saat).ToList();

            // OrderBy in LINQ to Objects is a stable sort, so sorting again by Tarih keeps the
            // Saat order set on the previous statement for rows that share a date. The caller
            // therefore receives the rows ordered by date and then by time.
            return data.OrderBy(x => x.Tarih).ToList();
        }
    }
}
