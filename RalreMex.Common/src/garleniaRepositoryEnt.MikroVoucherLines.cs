/*
 * Writes local voucher lines into the Mikro-side tables behind mikroEntity, and checks those
 * tables for rows that are already there. The three check methods each open their own short-lived
 * mikroEntity, filter one table by a card code and a document key, and return true only when no
 * row matches. INSERTVOUCHERTOMIKRO reads the stock item, card and warehouse through the class's
 * contex, builds one STOK_HAREKETLERI row and one linked STOK_HAREKETLERI_EK row, and saves both
 * in a single SaveChanges. The series, sequence and card code it writes are the same three fields
 * checkVoucherMikro filters on, so that check can tell whether a voucher with those values is
 * already stored.
 */
using RalreMex.Common.EXTERNALMODEL.MIKRO;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using RalreMex.Common.Shared;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt:IDisposable
    {
        /// <summary>
        /// Returns true when STOK_HAREKETLERI has no row with this card code, series and sequence
        /// number, and false as soon as one exists. The LINQ query runs in the database, so
        /// FirstOrDefault fetches at most one row rather than loading every match.
        /// </summary>
        public bool checkVoucherMikro(string seri, int sira, string kod)
        {
           

            using (mikroEntity c = new mikroEntity())
            {
                var matches = from x in c.STOK_HAREKETLERI where x.sth_cari_kodu == kod && x.sth_evrakno_sira == sira && x.sth_evrakno_seri == seri select x;
                return matches.FirstOrDefault() == null ? true : false;
            }


        }
        /// <summary>
        /// Returns true when ODEME_EMIRLERI holds no row whose owner card code and reference number
        /// both match, and false otherwise.
        /// </summary>
        public bool checkBankFicheMikro(string referans, string kod)
        {


            using (mikroEntity c = new mikroEntity())
            {
                var matches = from x in c.ODEME_EMIRLERI where x.sck_sahip_cari_kodu == kod && x.sck_refno == referans select x;
                return matches.FirstOrDefault() == null ? true : false;
            }


        }
        /// <summary>
        /// Runs the same existence test against CARI_HESAP_HAREKETLERI on card code and document
        /// number. It counts only rows whose cha_evrak_tip is 1, so rows of other document types
        /// with the same number do not make it return false.
        /// </summary>
        public bool checkBankFicheNopaymentMikro(string referans, string kod)
        {
            

            using (mikroEntity c = new mikroEntity())
            {
                var matches = from x in c.CARI_HESAP_HAREKETLERI where x.cha_kod == kod && x.cha_belge_no == referans && x.cha_evrak_tip == 1 select x;
                return matches.FirstOrDefault() == null ? true : false;
            }


        }
        /// <summary>
        /// Turns one voucher line into a Mikro stock movement and returns the saved
        /// STOK_HAREKETLERI entity. order.VOUCHER must be loaded. QUANTITY, CURRENCYRATE,
        /// TAXINCLUDEDAMOUNT, TAXAMOUNT and TAXPER must have values, because each is read through
        /// .Value and throws when empty. Nothing is written until the final SaveChanges, so an
        /// exception before it leaves the Mikro tables unchanged.
        /// </summary>
        public STOK_HAREKETLERI INSERTVOUCHERTOMIKRO(VOUCHERLINES order)
        {
            using (mikroEntity c = new mikroEntity())
            {
                // Converting to short-date text and back drops the time of day, so a delivery at
                // 14:35 becomes midnight of that day. This date feeds the movement date, document
                // date, shipping date and series year.
                DateTime orjtarih = Convert.ToDateTime(Convert.ToDateTime(order.VOUCHER.DELIVERYDATE).ToShortDateString());
                int? satirno = 0;
                short kullanıcı = 1;
                byte tip = 1;
                string siparisno = order.VOUCHER.ORDERNUMBER ?? "";
                // These lookups use the class's contex, not c. If the stock item, card or
                // warehouse ID has no row, the result is null and the property reads below throw
                // NullReferenceException.
                var sipemikarto = contex.MAINSTOCK.FirstOrDefault(x => x.ID == order.MAINSTOKID);
                var sipemicari = contex.CARDS.FirstOrDefault(x => x.ID == order.CARDID);
                var depoNo = contex.WAREHOUSES.FirstOrDefault(x => x.ID == order.WAREHOUSE);
                string Mikartkodu = sipemikarto.ExternalCode;
                string Micarikodu = sipemicari.CODE;
                // Loads every vw_GendataVergi row into memory, so the tax pointer can later be
                // matched by rate without another query.
                List<vw_GendataVergi> taxes = c.vw_GendataVergi.ToList();


                // doveztipi is the stock currency type and stays 0, while dovneztipi below is the
                // line's movement currency.
                byte doveztipi = 0;//tl ile başlıyorsak
                double miktar = (double)order.QUANTITY.Value;
                double doviz = (double)order.CURRENCYRATE.Value;

                // Shifts CURRENCYID down by one: an ID of 1 gives movement currency type 0, and an
                // ID of 2 gives 1. An ID of 0 would give -1, which Convert.ToByte rejects with an
                // OverflowException.
                byte dovneztipi = System.Convert.ToByte(order.CURRENCYID - 1);
                double Tutar = 0;
                double KDV = 0;

                // The net amount is the tax-included amount minus the tax. For example, 118 with
                // 18 tax gives a Tutar of 100 and a KDV of 18.
                Tutar = (double)order.TAXINCLUDEDAMOUNT.Value - (double)order.TAXAMOUNT.Value;//KDV li tutar-KDV
                KDV = (double)order.TAXAMOUNT.Value;
                string aciklamas = order.VOUCHER.EXPLANATION ?? "";
                // Caps the explanation at 49 characters. A null EXPLANATION is stored as empty text.
                if (aciklamas.Length > 49)
                {
                    aciklamas = aciklamas.Substring(0, 49);
                }

                // The warehouse's ExternalID becomes the outgoing warehouse number. Its
                // ExternalCode is used as both the card and the stock responsibility centre.
                int depono = Convert.ToInt32(depoNo.ExternalID);
                string eklenecekBirim = "";
                string responsibilityCenter = eklenecekBirim = depoNo.ExternalCode;
                // The series is the voucher series with the delivery year appended, so SERI "A"
                // delivered in 2023 gives "A2023".
                string series = order.VOUCHER.SERI + orjtarih.Year;
                // Removes the leading year (the delivery year, else the line date's year) from the
                // document number to get the sequence. For example, "2023000123" in 2023 gives
                // 123. If the remaining text is not numeric, Convert.ToInt32 throws.
                string belgeNo = order.VOUCHER.DOCUMENTNUMBER;
                string yilOneki = orjtarih.Year + "";
                // DATE.Value is read only on this fallback path, so a null DATE throws only when
                // the document number does not start with the delivery year.
                if (!belgeNo.StartsWith(yilOneki))
                {
                    yilOneki = order.DATE.Value.Year + "";
                }
                // When neither year prefix matches, the whole document number is parsed, so
                // "000123" gives 123.
                int HareketSIRANO = Convert.ToInt32(belgeNo.StartsWith(yilOneki) ? belgeNo.Substring(yilOneki.Length) : belgeNo);
                // tip starts at 1, so only TRCODEENM.ALIM_IRSALIYESI switches it to 0.
                // SATIS_IRSALIYESI and every other TRCODE leave the movement with tip 1.
                if (order.VOUCHER.TRCODE == (int)TRCODEENM.ALIM_IRSALIYESI)//toptan sipariş
                {
                    tip = 0;
                }
                else if (order.VOUCHER.TRCODE == (int)TRCODEENM.SATIS_IRSALIYESI)//toptan alt
                {
                    tip = 1;
                }
                STOK_HAREKETLERI row = new STOK_HAREKETLERI();
                // sth_Guid must be set here, because row2 copies it into sthek_related_uid before
                // anything is saved.
                row.sth_Guid = SQLGuidUtil.NewSequentialId();

                row.sth_DBCno = 0;
                row.sth_SpecRECno = 0;
                row.sth_iptal = false;
                row.sth_fileid = 16;
                row.sth_hidden = false;
                row.sth_kilitli = false;
                row.sth_degisti = false;
                row.sth_checksum = 0;
                // Both creator and last updater are the fixed user number 1. The separate
                // DateTime.Now calls can differ by a few ticks.
                row.sth_create_user = kullanıcı;
                row.sth_create_date = DateTime.Now;
                row.sth_lastup_user = kullanıcı;
                row.sth_lastup_date = DateTime.Now;
                // Every row this method inserts carries "KIVI" in sth_special1.
                row.sth_special1 = "KIVI";
                row.sth_special2 = "";
                row.sth_special3 = "";
                row.sth_firmano = 0;
                row.sth_subeno = 0;
                row.sth_tarih = orjtarih;
                row.sth_tip = tip;
                row.sth_cins = 0;
                row.sth_normal_iade = 0;
                row.sth_evraktip = 1;

                // Taking "A2023000123" in 2023 as an example, sth_evrakno_seri becomes "A2023" and
                // sth_evrakno_sira becomes 123. sth_belge_no keeps the full text "A2023000123".
                row.sth_evrakno_seri = series;
                row.sth_evrakno_sira = HareketSIRANO;
                row.sth_satirno = 0;
                row.sth_belge_no = order.VOUCHER.SERI + order.VOUCHER.DOCUMENTNUMBER;
                row.sth_belge_tarih = orjtarih;
                row.sth_stok_kod = Mikartkodu;
                row.sth_isk_mas1 = 0;
                row.sth_isk_mas2 = System.Convert.ToByte(1);
                row.sth_isk_mas3 = System.Convert.ToByte(1);
                row.sth_isk_mas4 = System.Convert.ToByte(1);
                row.sth_isk_mas5 = System.Convert.ToByte(1);
                row.sth_isk_mas6 = System.Convert.ToByte(1);
                row.sth_isk_mas7 = System.Convert.ToByte(1);
                row.sth_isk_mas8 = System.Convert.ToByte(1);
                row.sth_isk_mas9 = System.Convert.ToByte(1);
                row.sth_isk_mas10 = System.Convert.ToByte(1);
                row.sth_sat_iskmas1 = false;
                row.sth_sat_iskmas2 = false;
                row.sth_sat_iskmas3 = false;
                row.sth_sat_iskmas4 = false;
                row.sth_sat_iskmas5 = false;
                row.sth_sat_iskmas6 = false;
                row.sth_sat_iskmas7 = false;
                row.sth_sat_iskmas8 = false;
                row.sth_sat_iskmas9 = false;
                row.sth_sat_iskmas10 = false;
                row.sth_pos_satis = 0;
                row.sth_promosyon_fl = false;
                row.sth_cari_cinsi = 0;
                row.sth_cari_kodu = Micarikodu;
                row.sth_cari_grup_no = 0;
                row.sth_isemri_gider_kodu = "";
                row.sth_plasiyer_kodu = "";
                // The movement currency and rate come from the line, and sth_alt_doviz_kuru always
                // keeps CURRENCYRATE. The stock side is fixed at currency 0 with rate 1.
                row.sth_har_doviz_cinsi = dovneztipi;
                row.sth_har_doviz_kuru = doviz;
                row.sth_alt_doviz_kuru =doviz;
                row.sth_stok_doviz_cinsi = doveztipi;
                row.sth_stok_doviz_kuru = 1;
                // For currency type 0 the movement rate is forced to 1 whatever CURRENCYRATE says.
                // A rate of 1.05 is then ignored for sth_har_doviz_kuru but still stored in
                // sth_alt_doviz_kuru.
                if (dovneztipi==0)
                {
                    row.sth_har_doviz_cinsi = dovneztipi;
                    row.sth_har_doviz_kuru = 1;
                }
                // The same quantity fills both sth_miktar and sth_miktar2, with unit pointer 1.
                row.sth_miktar = miktar;
                row.sth_miktar2 = miktar;
                row.sth_birim_pntr = 1;
                row.sth_tutar = Tutar; //KDVSİZ tutar
                row.sth_iskonto1 = 0;
                row.sth_iskonto2 = 0;
                row.sth_iskonto3 = 0;
                row.sth_iskonto4 = 0;
                row.sth_iskonto5 = 0;
                row.sth_iskonto6 = 0;
                row.sth_masraf1 = 0;
                row.sth_masraf2 = 0;
                row.sth_masraf3 = 0;
                row.sth_masraf4 = 0;
                row.sth_vergi_pntr = 4;
                // Picks the first tax row whose vryuzde equals TAXPER and stores its VERGI_NO,
                // replacing the 4 assigned just above. For example, TAXPER 18 selects the row with
                // vryuzde 18. If no rate matches, FirstOrDefault returns null and the VERGI_NO
                // read throws.
                row.sth_vergi_pntr = (Convert.ToByte(taxes.FirstOrDefault(y => y.vryuzde == order.TAXPER.Value).VERGI_NO));
                row.sth_vergi = KDV;
                row.sth_masraf_vergi_pntr = 0;
                row.sth_masraf_vergi = 0;
                row.sth_netagirlik = 0;

                // sth_odeme_op receives satirno, which stays 0 throughout this method.
                row.sth_odeme_op = satirno;
                row.sth_aciklama = aciklamas;
                row.sth_sip_uid = Guid.Empty;
                row.sth_fat_uid = Guid.Empty;
                // Stock always enters warehouse 1 and leaves from the warehouse number mapped
                // through ExternalID.
                row.sth_giris_depo_no = 1;
                row.sth_cikis_depo_no = Convert.ToInt32(depono);
                row.sth_malkbl_sevk_tarihi = orjtarih;
                row.sth_cari_srm_merkezi = eklenecekBirim;
                row.sth_stok_srm_merkezi = responsibilityCenter;
                row.sth_fis_tarihi = Convert.ToDateTime("1899-12-30 00:00:00.000");
                row.sth_fis_sirano = 0;
                row.sth_vergisiz_fl = false;
                row.sth_maliyet_ana = 0;
                row.sth_maliyet_alternatif = 0;
                row.sth_maliyet_orjinal = 0;
                row.sth_adres_no = 1;
                row.sth_parti_kodu = "";
                row.sth_lot_no = 0;
                row.sth_kons_uid = Guid.Empty;
                row.sth_proje_kodu = "";
                row.sth_exim_kodu = "";
                row.sth_otv_pntr = 0;
                row.sth_otv_vergi = 0;
                row.sth_brutagirlik = 0;
                row.sth_disticaret_turu = 0;
                row.sth_otvtutari = 0;
                row.sth_otvvergisiz_fl = false;
                row.sth_oiv_pntr = 0;
                row.sth_oiv_vergi = 0;
                row.sth_oivvergisiz_fl = false;
                row.sth_fiyat_liste_no = 0;
                row.sth_oivtutari = 0;
                row.sth_Tevkifat_turu = 0;
                row.sth_nakliyedeposu = 0;
                row.sth_nakliyedurumu = 0;
                row.sth_yetkili_uid = Guid.Empty;
                row.sth_taxfree_fl = false;
                row.sth_ilave_edilecek_kdv = 0;
                row.sth_ismerkezi_kodu = "";
                row.sth_HareketGrupKodu1 = "";
                row.sth_HareketGrupKodu2 = "";
                row.sth_HareketGrupKodu3 = "";
                row.sth_Olcu1 = 0;
                row.sth_Olcu2 = 0;
                row.sth_Olcu3 = 0;
                row.sth_Olcu4 = 0;
                row.sth_Olcu5 = 0;
                row.sth_FormulMiktarNo = 0;
                row.sth_FormulMiktar = 0;


                    // The extra row is tied to the main movement only through sthek_related_uid.
                    // All its other fields get fixed values.
                    STOK_HAREKETLERI_EK row2 = new STOK_HAREKETLERI_EK();
                    row2.sthek_Guid = SQLGuidUtil.NewSequentialId();
                    row2.sthek_DBCno = 0;
                    row2.sthek_SpecRECno = 0;
                    row2.sthek_iptal = false;
                    row2.sthek_fileid = 590;
                    row2.sthek_hidden = false;
                    row2.sthek_kilitli = false;
                    row2.sthek_degisti = false;
                    row2.sthek_checksum = 0;
                    row2.sthek_create_user = kullanıcı;
                    row2.sthek_create_date = DateTime.Now;
                    row2.sthek_lastup_user = kullanıcı;
                    row2.sthek_lastup_date = DateTime.Now;
                    row2.sthek_special1 = "";
                    row2.sthek_special2 = "";
                    row2.sthek_special3 = "";
                    row2.sthek_related_uid = row.sth_Guid;
                    row2.sth_subesip_uid = Guid.Empty;
                    row2.sth_bkm_uid = Guid.Empty;
                    row2.sth_karsikons_uid = Guid.Empty;
                    row2.sth_rez_uid = Guid.Empty;
                    row2.sth_optamam_uid = Guid.Empty;
                    row2.sth_iadeTlp_uid = Guid.Empty;
                    row2.sth_HalSatis_uid = Guid.Empty;
                    row2.sth_ciroprim_uid = Guid.Empty;
                    row2.sth_iade_evrak_seri = "";
                    row2.sth_iade_evrak_sira = 0;
                    row2.sth_yat_tes_kodu = "";
                    row2.sth_ihracat_kredi_kodu = "";
                    row2.sth_diib_belge_no = "";
                    row2.sth_diib_satir_no = 0;
                    row2.sth_mensey_ulke_tipi = 0;
                    row2.sth_mensey_ulke_kodu = "";
                    row2.sth_halrehmiktari = 0;
                    row2.sth_halrehfiyati = 0;
                    row2.sth_halsandikmiktari = 0;
                    row2.sth_halsandikfiyati = 0;
                    row2.sth_halsandikkdvtutari = 0;
                    row2.sth_HalKomisyonuKdv = 0;
                    row2.sth_HalRusum = 0;
                    row2.sth_satistipi = 0;
                    row2.sth_vardiya_tarihi = Convert.ToDateTime("1899-12-30 00:00:00.000");
                    row2.sth_vardiya_no = 0;
                    row2.sth_direkt_iscilik_1 = 0;
                    row2.sth_direkt_iscilik_2 = 0;
                    row2.sth_direkt_iscilik_3 = 0;
                    row2.sth_direkt_iscilik_4 = 0;
                    row2.sth_direkt_iscilik_5 = 0;
                    row2.sth_genel_uretim_1 = 0;
                    row2.sth_genel_uretim_2 = 0;
                    row2.sth_genel_uretim_3 = 0;
                    row2.sth_genel_uretim_4 = 0;
                    row2.sth_genel_uretim_5 = 0;
                    row2.sth_fis_tarihi2 = Convert.ToDateTime("1899-12-30 00:00:00.000");
                    row2.sth_fis_sirano2 = 0;
                    row2.sth_fiyfark_esas_evrak_seri = "";
                    row2.sth_fiyfark_esas_evrak_sira = 0;
                    row2.sth_fiyfark_esas_satir_no = 0;
                    row2.sth_istisna = "";
                    row2.sth_otv_tevkifat_turu = 0;
                    row2.sth_otv_tevkifat_tutari = 0;
                    row2.sth_servishar_uid = Guid.Empty;
                    row2.sth_bakimsarf_uid = Guid.Empty;
                    row2.sth_utsbildirimturu = 36;
                    row2.sth_utshekzayiatturu = 0;
                    row2.sth_utsimhabertarafgerekcesi = 0;
                    row2.sth_utsdigergerekceaciklamasi = "";
                    // Both rows are added to the same context and written by one SaveChanges,
                    // which Entity Framework runs in one transaction. Either both inserts succeed
                    // or neither does.
                    c.STOK_HAREKETLERI.Add(row);
                    c.STOK_HAREKETLERI_EK.Add(row2);
                    c.SaveChanges();
                    // The returned entity came from a context that is disposed as the method
                    // returns, so later changes to it are not saved through that context.
                    return row;
                
            }
        }
       
    }
}
