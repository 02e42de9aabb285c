/*
 * Copies a VOUCHER or a FICHES record into the STOK_HAREKETLERI set of a mikroEntity context,
 * adding one row per line. Both methods take the same path. They read the receiver card through
 * the shared contex field, build a series from SERI and the date's year, and take a sequence
 * number from DOCUMENTNUMBER. They load the vw_GendataVergi tax view once, then look up each
 * line's stock and warehouse through contex and add a row that is mostly fixed values. Rows stay
 * pending until the single SaveChanges at the end, so an exception before that point saves nothing
 * from the call. Both return 1 after saving; the fiche method returns 0 instead when any line has
 * no IO.
 */
using RalreMex.Common.EXTERNALMODEL.MIKRO;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.Linq;
using RalreMex.Common.Shared;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Builds one STOK_HAREKETLERI row for each VOUCHERLINES entry. The receiver code, series,
        /// sequence, currency, type pair, return flag and explanation are worked out once and
        /// repeated on every row. Only the stock code, amounts, tax pointer, line number and
        /// warehouse fields change from line to line. If any lookup finds no match, the following
        /// member access throws, and nothing from this voucher reaches the database.
        /// </summary>
        public int INSERTVOUCHERTOMIKRO(VOUCHER fatura)
        {

            // The context exists only for this call. Rows added to it are held until SaveChanges,
            // and they are discarded with the context if anything throws first.
            using (mikroEntity mikro = new mikroEntity())
            {
                // DATE is read with .Value, so it must have a value or InvalidOperationException
                // is thrown. This one date fills sth_tarih, sth_belge_tarih and
                // sth_malkbl_sevk_tarihi on every row.
                DateTime stokHareketTarihi = fatura.DATE.Value;
                // The card is matched on RECEIVERID. With no match FirstOrDefault returns null,
                // and the CODE read just below throws.
                CARDS cariKodu = contex.CARDS.FirstOrDefault(x => x.ID == fatura.RECEIVERID);

                string cari_kod = cariKodu.CODE;

                string evrakNoBelgeSeri = fatura.SERI;

                // Example: SERI "ABC" with a date in 2024 gives the series "ABC2024".
                // Concatenating the empty string changes nothing.
                string evr_seri = evrakNoBelgeSeri + "" + fatura.DATE.Value.Year;

                // The sequence number depends on whether DOCUMENTNUMBER begins with the year text;
                // the two branches below handle the two cases.
                int evrakSira = 0;
                if (fatura.DOCUMENTNUMBER.StartsWith(fatura.DATE.Value.Year + ""))
                {
                    // Prefix case: "2024000123" with year 2024 drops the first four characters,
                    // leaving "000123", which converts to 123. Exactly four characters are cut,
                    // whatever the length of the year text.
                    evrakSira = Convert.ToInt32(fatura.DOCUMENTNUMBER.Substring(4));
                }
                else
                {
                    // Otherwise every occurrence of the year text is removed. For example,
                    // "0001232024" becomes "000123", giving 123. Any non-digit left over makes
                    // Convert.ToInt32 throw FormatException.
                    evrakSira = Convert.ToInt32(fatura.DOCUMENTNUMBER.Replace(fatura.DATE.Value.Year + "", ""));
                }
               
                // The whole tax view is loaded into memory once. The per-line rate match inside
                // the row initializer therefore searches this list instead of querying the view
                // for each line.
                List<vw_GendataVergi> taxes = mikro.vw_GendataVergi.ToList();

                // The rate goes into sth_alt_doviz_kuru on every row. It also goes into
                // sth_har_doviz_kuru, but only when the currency code below is not 0.
                double dovizKuru = (double)fatura.CURRENCYRATE;
                int odeme_op = 0;
                // One value is used for both the creating user and the last-update user of each
                // row.
                short create_user = 1;
                double Amount = (double)fatura.TAXEXAMOUNT;
                double payableAmount = (double)fatura.AMOUNT;
                byte _tip = 1;
                byte _evraktip = 1;

                // The currency code is CURRENCYID minus one. CURRENCYID 1 gives 0, and those rows
                // get sth_har_doviz_kuru 1 in place of the rate. CURRENCYID 3 gives 2, and the
                // rate is kept. A result outside 0–255, such as from CURRENCYID 0, makes
                // Convert.ToByte throw OverflowException.
                byte doviz_cinsi = Convert.ToByte(fatura.CURRENCYID - 1);
                // Sets the sth_tip/sth_evraktip pair. ALIM_IRSALIYESI gives 0/13 and
                // SATIS_IRSALIYESI gives 1/1. Any other TRCODE keeps the starting 1/1, so it is
                // written the same way as SATIS_IRSALIYESI.
                if (fatura.TRCODE == (int)TRCODEENM.ALIM_IRSALIYESI)
                {
                    _tip = 0;
                    _evraktip = 13;
                }
                else if (fatura.TRCODE == (int)TRCODEENM.SATIS_IRSALIYESI)
                {
                    _tip = 1;
                    _evraktip = 1;
                }
                byte alislektup = 0;
                // The null-conditional access makes a missing TRCODEMODELS compare unequal,
                // leaving 0. Only ModelNo 3 sets 1, and the value is written to sth_normal_iade.
                if (fatura.TRCODEMODELS?.ModelNo == 3)
                {
                    alislektup = 1;

                }
                string aciklama = fatura.EXPLANATION ?? "";
                // The explanation is cut to at most 49 characters. A null EXPLANATION is stored as
                // empty text.
                if (aciklama.Length > 49)
                {
                    aciklama = aciklama.Substring(0, 49);
                }
                // Each line becomes exactly one row. An empty VOUCHERLINES still reaches
                // SaveChanges and returns 1 with nothing added.
                foreach (var satirlar in fatura.VOUCHERLINES)
                {
                    // Stock and warehouse are fetched with separate contex queries for every line.
                    // A null result throws at the first member read below.
                    MAINSTOCK stokkodu = contex.MAINSTOCK.FirstOrDefault(x => x.ID == satirlar.MAINSTOKID);
                    WAREHOUSES warehouse = contex.WAREHOUSES.FirstOrDefault(x => x.ID == satirlar.WAREHOUSE);

                    string sth_stok_kod = stokkodu.ExternalCode;
                    // ExternalCode is preferred. When it is null, empty or only whitespace, RCODE
                    // is used instead.
                    if (string.IsNullOrWhiteSpace(sth_stok_kod))
                    {
                        sth_stok_kod = stokkodu.RCODE;
                    }
                    byte stok_doviz_cinsi = 0;
                    double sth_miktar = (double)satirlar.QUANTITY;
                    double sth_tutar = 0;
                    double sth_vergi = 0;
                    // The net amount is the tax-included amount minus the tax. For example, 118
                    // and 18 give sth_tutar 100 and sth_vergi 18. Both values pass through double,
                    // so decimal fractions can pick up binary rounding.
                    sth_tutar = (double)satirlar.TAXINCLUDEDAMOUNT - (double)satirlar.TAXAMOUNT;
                    sth_vergi = (double)satirlar.TAXAMOUNT;

                    // A null ExternalID converts to 0. Text that is not an integer makes
                    // Convert.ToInt32 throw. The entry warehouse, by contrast, is fixed at 1 in
                    // the row.
                    int sth_cikis_depo_no = Convert.ToInt32(warehouse.ExternalID);
                    string sth_cari_srm_merkezi;
                    string sth_stok_srm_merkezi;
                    // The warehouse's ExternalCode fills both center fields of the row.
                    sth_cari_srm_merkezi = sth_stok_srm_merkezi = warehouse.ExternalCode;

                    // sth_belge_no joins SERI to the raw DOCUMENTNUMBER, for example "ABC" +
                    // "2024000123", unlike the split series and sequence fields. sth_vergi_pntr
                    // comes from the first tax row whose vryuzde equals the line's TAXPER as a
                    // double, so 18 matches 18.0. With no exact match FirstOrDefault gives null
                    // and the VERGI_NO read throws. The create and last-update times each read
                    // DateTime.Now separately.
                    mikro.STOK_HAREKETLERI.Add(new STOK_HAREKETLERI
                    {
                        sth_cins = 0,
                        sth_satirno = satirlar.LINEINFO,
                        sth_Guid = SQLGuidUtil.NewSequentialId(),
                        sth_fat_uid = Guid.Empty,
                        sth_DBCno = 0,
                        sth_SpecRECno = 0,
                        sth_iptal = false,
                        sth_fileid = 16,
                        sth_hidden = false,
                        sth_kilitli = false,
                        sth_degisti = false,
                        sth_checksum = 0,
                        sth_create_user = create_user,
                        sth_create_date = DateTime.Now,
                        sth_lastup_user = create_user,
                        sth_lastup_date = DateTime.Now,
                        sth_special1 = "KIVI",
                        sth_special2 = "",
                        sth_special3 = "",
                        sth_firmano = 0,
                        sth_subeno = 0,
                        sth_tarih = stokHareketTarihi,
                        sth_tip = _tip,
                        sth_normal_iade = alislektup,
                        sth_evraktip = _evraktip,
                        sth_evrakno_seri = evr_seri,
                        sth_evrakno_sira = evrakSira,
                        sth_belge_no = fatura.SERI + fatura.DOCUMENTNUMBER,
                        sth_belge_tarih = stokHareketTarihi,
                        sth_stok_kod = sth_stok_kod,
                        sth_isk_mas1 = 0,
                        sth_isk_mas2 = 1,
                        sth_isk_mas3 = 1,
                        sth_isk_mas4 = 1,
                        sth_isk_mas5 = 1,
                        sth_isk_mas6 = 1,
                        sth_isk_mas7 = 1,
                        sth_isk_mas8 = 1,
                        sth_isk_mas9 = 1,
                        sth_isk_mas10 = 1,
                        sth_sat_iskmas1 = false,
                        sth_sat_iskmas2 = false,
                        sth_sat_iskmas3 = false,
                        sth_sat_iskmas4 = false,
                        sth_sat_iskmas5 = false,
                        sth_sat_iskmas6 = false,
                        sth_sat_iskmas7 = false,
                        sth_sat_iskmas8 = false,
                        sth_sat_iskmas9 = false,
                        sth_sat_iskmas10 = false,
                        sth_pos_satis = 0,
                        sth_promosyon_fl = false,
                        sth_cari_cinsi = 0,
                        sth_cari_kodu = cari_kod,
                        sth_cari_grup_no = 0,
                        sth_isemri_gider_kodu = "",
                        sth_plasiyer_kodu = "",
                        sth_har_doviz_cinsi = doviz_cinsi,
                        sth_har_doviz_kuru = doviz_cinsi == 0 ? 1 : dovizKuru,
                        sth_alt_doviz_kuru = dovizKuru,
                        sth_stok_doviz_cinsi = stok_doviz_cinsi,
                        sth_stok_doviz_kuru = 1,
                        sth_miktar = sth_miktar,
                        sth_miktar2 = sth_miktar,
                        sth_birim_pntr = 1,
                        sth_tutar = sth_tutar,//tutar 
                        sth_iskonto1 = 0,
                        sth_iskonto2 = 0,
                        sth_iskonto3 = 0,
                        sth_iskonto4 = 0,
                        sth_iskonto5 = 0,
                        sth_iskonto6 = 0,
                        sth_masraf1 = 0,
                        sth_masraf2 = 0,
                        sth_masraf3 = 0,
                        sth_masraf4 = 0,
                        sth_vergi_pntr = Convert.ToByte(taxes.FirstOrDefault(y => y.vryuzde == (double)(satirlar.TAXPER)).VERGI_NO), // kdv oran
                        sth_vergi = sth_vergi,// satrım bazında kdv
                        sth_masraf_vergi_pntr = 0,
                        sth_masraf_vergi = 0.0,
                        sth_netagirlik = 0,
                        sth_odeme_op = odeme_op,
                        sth_aciklama = aciklama,
                        sth_sip_uid = Guid.Empty,
                        sth_giris_depo_no = 1,
                        sth_cikis_depo_no = sth_cikis_depo_no,
                        sth_malkbl_sevk_tarihi = stokHareketTarihi,
                        sth_cari_srm_merkezi = sth_cari_srm_merkezi,
                        sth_stok_srm_merkezi = sth_stok_srm_merkezi,
                        sth_fis_tarihi = new DateTime(1899, 12, 30, 0, 0, 0),
                        sth_fis_sirano = 0,
                        sth_vergisiz_fl = false,
                        sth_maliyet_ana = 0,
                        sth_maliyet_alternatif = 0,
                        sth_maliyet_orjinal = 0,
                        sth_adres_no = 1,
                        sth_parti_kodu = "",
                        sth_lot_no = 0,
                        sth_kons_uid = Guid.Empty,
                        sth_proje_kodu = "",
                        sth_exim_kodu = "",
                        sth_otv_pntr = 0,
                        sth_otv_vergi = 0,
                        sth_brutagirlik = 0.0,
                        sth_disticaret_turu = 0,
                        sth_otvtutari = 0.0,
                        sth_otvvergisiz_fl = false,
                        sth_oiv_pntr = 0,
                        sth_oiv_vergi = 0.0,
                        sth_oivvergisiz_fl = false,
                        sth_fiyat_liste_no = 0,
                        sth_oivtutari = 0.0,
                        sth_Tevkifat_turu = 0,
                        sth_nakliyedeposu = 0,
                        sth_nakliyedurumu = 0,
                        sth_yetkili_uid = Guid.Empty,
                        sth_taxfree_fl = false,
                        sth_ilave_edilecek_kdv = 0.0,
                        sth_ismerkezi_kodu = "",
                        sth_HareketGrupKodu1 = "",
                        sth_HareketGrupKodu2 = "",
                        sth_HareketGrupKodu3 = "",
                        sth_Olcu1 = 0.0,
                        sth_Olcu2 = 0.0,
                        sth_Olcu3 = 0.0,
                        sth_Olcu4 = 0.0,
                        sth_Olcu5 = 0.0,
                        sth_FormulMiktarNo = 0,
                        sth_FormulMiktar = 0.0
                    });

                }
                // One SaveChanges sends every row added in the loop.
                mikro.SaveChanges();
                // Returns 1 after the save, whatever the number of lines.
                return 1;
            }
        }
        /// <summary>
        /// Works like INSERTVOUCHERTOMIKRO with these differences: the sequence always comes from
        /// the Replace rule, and any line without IO makes the call return 0. The type pair is
        /// chosen per line from IO, the warehouse comes from WAREHOUSESOURCE, and the tax rate is
        /// taken from the line's stock and not from the line.
        /// </summary>
        public int INSERTFICHETOMIKRO(FICHES fatura)
        {

            // The context lives only for this call, so rows not yet saved are discarded if
            // anything throws.
            using (mikroEntity mikro = new mikroEntity())
            {
                // DATE must have a value; it supplies every row date as well as the year used for
                // the series and sequence.
                DateTime stokHareketTarihi = fatura.DATE.Value;
                // If no card matches RECEIVERID, reading CODE on the next line throws.
                CARDS cariKodu = contex.CARDS.FirstOrDefault(x => x.ID == fatura.RECEIVERID);
                string cari_kod = cariKodu.CODE;
                string evrakNoBelgeSeri = fatura.SERI;
                string evr_seri = evrakNoBelgeSeri + "" + fatura.DATE.Value.Year;
                // Only the removal rule applies here. "20240015" in 2024 becomes "0015", giving
                // 15. "20242024" becomes empty, and Convert.ToInt32 throws FormatException, where
                // the voucher method's prefix branch would give 2024.
                int evrakSira = Convert.ToInt32(fatura.DOCUMENTNUMBER.Replace(fatura.DATE.Value.Year + "", ""));
                double dovizKuru = (double)fatura.CURRENCYRATE;
                int odeme_op = 0;
                short create_user = 1;
                double Amount = (double)fatura.AMOUNT;
                double payableAmount = (double)fatura.AMOUNT;
                byte _tip = 1;
                // The pair starts at 1/0 and is reassigned per line from IO in the loop.
                byte _evraktip = 0;
                List<vw_GendataVergi> taxes = mikro.vw_GendataVergi.ToList();
                byte alislektup = 0;
                // CURRENCYID minus one, as in the voucher method. Code 0 makes rows use rate 1,
                // and values outside 0–255 throw.
                byte doviz_cinsi = Convert.ToByte(fatura.CURRENCYID - 1);
                // No row is added before this check, so a 0 return leaves nothing pending. The
                // header work above runs first, however, so a missing card, an empty DATE, a bad
                // DOCUMENTNUMBER or a bad CURRENCYID throws rather than returning 0.
                if (fatura.FICHELINES.Any(x=>x.IO==null))
                {
                    return 0;
                }
                // EXPLANATION must not be null here. Unlike the voucher method there is no
                // empty-text fallback, and the Length check reads it directly. Longer text is cut
                // to 49 characters.
                string aciklama = fatura.EXPLANATION;
                if (aciklama.Length > 49)
                {
                    aciklama = aciklama.Substring(0, 49);
                }
                // An empty FICHELINES passes the IO check and reaches SaveChanges, returning 1
                // with no rows.
                foreach (var satirlar in fatura.FICHELINES)
                {
                    // IO 0 gives 0/12 and IO 1 gives 1/0. Because the pair is declared outside the
                    // loop, any other non-null IO keeps the previous line's pair, or the starting
                    // 1/0 on the first line.
                    if (satirlar.IO == 0)
                    {
                        _tip = 0;
                        _evraktip = 12;
                    }
                    else if (satirlar.IO == 1)
                    {
                        _tip = 1;
                        _evraktip = 0;
                    }
                    // A null stock or warehouse throws at the first member read below.
                    MAINSTOCK stokkodu = contex.MAINSTOCK.FirstOrDefault(x => x.ID == satirlar.MAINSTOKID);
                    // Fiche lines take their warehouse from WAREHOUSESOURCE.
                    WAREHOUSES warehouse = contex.WAREHOUSES.FirstOrDefault(x => x.ID == satirlar.WAREHOUSESOURCE);

                    // Falls back to RCODE when ExternalCode is null, empty or whitespace.
                    string sth_stok_kod = stokkodu.ExternalCode;
                    if (string.IsNullOrWhiteSpace(sth_stok_kod))
                    {
                        sth_stok_kod = stokkodu.RCODE;
                    }

                    byte stok_doviz_cinsi = 0;
                    double sth_miktar = (double)satirlar.QUANTITY;
                    double sth_tutar = 0;

                    double sth_vergi = 0;
                    
                    sth_tutar = (double)satirlar.LINEEXTENSIONAMOUNT;
                    sth_vergi = 0;
                    Amount = 0;
                    payableAmount = 0;
                    sth_tutar = 0;
                    sth_vergi = 0;

                    // A null ExternalID gives 0. Text that is not an integer throws.
                    int sth_cikis_depo_no = Convert.ToInt32(warehouse.ExternalID);
                    string sth_cari_srm_merkezi;
                    string sth_stok_srm_merkezi;
                    // ExternalCode fills both center fields.
                    sth_cari_srm_merkezi = sth_stok_srm_merkezi = warehouse.ExternalCode;

                    // sth_cins is 11 here, against 0 for vouchers. The tax pointer is matched on
                    // the rate of the line's MAINSTOCK.TAXES, so both must be non-null when the
                    // row is built. The rate must equal a vryuzde value exactly, or FirstOrDefault
                    // returns null and the VERGI_NO read throws.
                    mikro.STOK_HAREKETLERI.Add(new STOK_HAREKETLERI
                    {
                        sth_cins = 11,
                        sth_satirno = satirlar.LINEINFO,
                        sth_Guid = SQLGuidUtil.NewSequentialId(),
                        sth_sip_uid = Guid.Empty,
                        sth_fat_uid = Guid.Empty,
                        sth_DBCno = 0,
                        sth_SpecRECno = 0,
                        sth_iptal = false,
                        sth_fileid = 16,
                        sth_hidden = false,
                        sth_kilitli = false,
                        sth_degisti = false,
                        sth_checksum = 0,
                        sth_create_user = create_user,
                        sth_create_date = DateTime.Now,
                        sth_lastup_user = create_user,
                        sth_lastup_date = DateTime.Now,
                        sth_special1 = "KIVI",
                        sth_special2 = "",
                        sth_special3 = "",
                        sth_firmano = 0,
                        sth_subeno = 0,
                        sth_tarih = stokHareketTarihi,
                        sth_tip = _tip,
                        sth_normal_iade = alislektup,
                        sth_evraktip = _evraktip,
                        sth_evrakno_seri = evr_seri,
                        sth_evrakno_sira = evrakSira,
                        sth_belge_no = fatura.SERI + fatura.DOCUMENTNUMBER,
                        sth_belge_tarih = stokHareketTarihi,
                        sth_stok_kod = sth_stok_kod,
                        sth_isk_mas1 = 0,
                        sth_isk_mas2 = 1,
                        sth_isk_mas3 = 1,
                        sth_isk_mas4 = 1,
                        sth_isk_mas5 = 1,
                        sth_isk_mas6 = 1,
                        sth_isk_mas7 = 1,
                        sth_isk_mas8 = 1,
                        sth_isk_mas9 = 1,
                        sth_isk_mas10 = 1,
                        sth_sat_iskmas1 = false,
                        sth_sat_iskmas2 = false,
                        sth_sat_iskmas3 = false,
                        sth_sat_iskmas4 = false,
                        sth_sat_iskmas5 = false,
                        sth_sat_iskmas6 = false,
                        sth_sat_iskmas7 = false,
                        sth_sat_iskmas8 = false,
                        sth_sat_iskmas9 = false,
                        sth_sat_iskmas10 = false,
                        sth_pos_satis = 0,
                        sth_promosyon_fl = false,
                        sth_cari_cinsi = 0,
                        sth_cari_kodu = cari_kod,
                        sth_cari_grup_no = 0,
                        sth_isemri_gider_kodu = "",
                        sth_plasiyer_kodu = "",
                        sth_har_doviz_cinsi = doviz_cinsi,
                        sth_har_doviz_kuru = doviz_cinsi == 0 ? 1 : dovizKuru,
                        sth_alt_doviz_kuru = dovizKuru,
                        sth_stok_doviz_cinsi = stok_doviz_cinsi,
                        sth_stok_doviz_kuru = 1,
                        sth_miktar = sth_miktar,
                        sth_miktar2 = sth_miktar,
                        sth_birim_pntr = 1,
                        sth_tutar = sth_tutar,//tutar 
                        sth_iskonto1 = 0,
                        sth_iskonto2 = 0,
                        sth_iskonto3 = 0,
                        sth_iskonto4 = 0,
                        sth_iskonto5 = 0,
                        sth_iskonto6 = 0,
                        sth_masraf1 = 0,
                        sth_masraf2 = 0,
                        sth_masraf3 = 0,
                        sth_masraf4 = 0,
                        sth_vergi_pntr = Convert.ToByte(taxes.FirstOrDefault(y => y.vryuzde == (double)(satirlar.MAINSTOCK.TAXES.TAXPER)).VERGI_NO), // kdv oran
                        sth_vergi = sth_vergi,// satrım bazında kdv
                        sth_masraf_vergi_pntr = 0,
                        sth_masraf_vergi = 0.0,
                        sth_netagirlik = 0,
                        sth_odeme_op = odeme_op,
                        sth_aciklama = aciklama,
                        sth_giris_depo_no = 1,
                        sth_cikis_depo_no = sth_cikis_depo_no,
                        sth_malkbl_sevk_tarihi = stokHareketTarihi,
                        sth_cari_srm_merkezi = sth_cari_srm_merkezi,
                        sth_stok_srm_merkezi = sth_stok_srm_merkezi,
                        sth_fis_tarihi = new DateTime(1899, 12, 30, 0, 0, 0),
                        sth_fis_sirano = 0,
                        sth_vergisiz_fl = false,
                        sth_maliyet_ana = 0,
                        sth_maliyet_alternatif = 0,
                        sth_maliyet_orjinal = 0,
                        sth_adres_no = 1,
                        sth_parti_kodu = "",
                        sth_lot_no = 0,
                        sth_kons_uid = Guid.Empty,
                        sth_proje_kodu = "",
                        sth_exim_kodu = "",
                        sth_otv_pntr = 0,
                        sth_otv_vergi = 0,
                        sth_brutagirlik = 0.0,
                        sth_disticaret_turu = 0,
                        sth_otvtutari = 0.0,
                        sth_otvvergisiz_fl = false,
                        sth_oiv_pntr = 0,
                        sth_oiv_vergi = 0.0,
                        sth_oivvergisiz_fl = false,
                        sth_fiyat_liste_no = 0,
                        sth_oivtutari = 0.0,
                        sth_Tevkifat_turu = 0,
                        sth_nakliyedeposu = 0,
                        sth_nakliyedurumu = 0,
                        sth_yetkili_uid = Guid.Empty,
                        sth_taxfree_fl = false,
                        sth_ilave_edilecek_kdv = 0.0,
                        sth_ismerkezi_kodu = "",
                        sth_HareketGrupKodu1 = "",
                        sth_HareketGrupKodu2 = "",
                        sth_HareketGrupKodu3 = "",
                        sth_Olcu1 = 0.0,
                        sth_Olcu2 = 0.0,
                        sth_Olcu3 = 0.0,
                        sth_Olcu4 = 0.0,
                        sth_Olcu5 = 0.0,
                        sth_FormulMiktarNo = 0,
                        sth_FormulMiktar = 0.0

                    });

                }
                // All fiche rows are saved together in this one call.
                mikro.SaveChanges();
                // Returns 1 after the save; 0 is returned only by the IO check above.
                return 1;
            }
        }
    }
}
