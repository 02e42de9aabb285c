using System;
using System.Linq;
using RalreMex.Data.Model;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.SqlClient;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;
using RalreMex.Common.EXTERNALMODEL.MIKRO;
using RalreMex.Data.Model.Model.CustomClass;
using BANKACCOUNTS = RalreMex.Data.Model.Model.BANKACCOUNTS;
using BANKS = RalreMex.Data.Model.Model.BANKS;
using CARDS = RalreMex.Data.Model.Model.CARDS;
using BANKLINES = RalreMex.Data.Model.Model.BANKLINES;
using System.Windows;


namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Returns true only when SaveChanges reports at least one written row; every other path,
        /// including missing ids and any exception, returns false, so callers cannot tell a skipped
        /// line from a failed one.
        /// </summary>
        public bool INSERTPAYMEMNTTOMIKROANDB2B(BANKLINES pos)
        {
            // A separate context from contex: lookups of the bank account and card go through
            // contex, while every new row is added to and saved through this one, which the using
            // block disposes on each return.
            using (mikroEntity mikro = new mikroEntity())
            {
                try
                {
                    // Both the transfer card id and the bank account id are required; if either is
                    // null no lookup or write happens and control falls through to the final
                    // return false.
                    if (pos.VIRMANID != null && pos.BANKACCOUNTID != null)
                    {

                        // FirstOrDefault yields null for an unknown id; a null here or at the next
                        // two lookups makes a later member access throw, which the outer catch
                        // turns into false.
                        BANKACCOUNTS bAccount = contex.BANKACCOUNTS.FirstOrDefault(x => x.ID == pos.BANKACCOUNTID);
                        CARDS hesap = contex.CARDS.FirstOrDefault(x => x.ID == pos.VIRMANID);
                        // The bank is matched by its ban_kod against the bank account's CODE, so
                        // the two databases must use the same code for the account.
                        BANKALAR banka = mikro.BANKALAR.FirstOrDefault(x => x.ban_kod == bAccount.CODE);

                        // AMOUNT, CURRENCYPRICE and CURRENCYRATE must all have values; .Value on a
                        // null one throws InvalidOperationException, caught below as false.
                        // amountBase stays the base amount, amount becomes the currency amount and
                        // rate the exchange rate.
                        double amountBase = (double)pos.AMOUNT.Value;
                        double amount = (double)pos.CURRENCYPRICE.Value;
                        double rate = (double)pos.CURRENCYRATE.Value;

                        // For currency id 1 the currency amount is derived from the price and the
                        // rate: price 1000 with rate 20 gives amount 50.
                        if (pos.CURRENCYID == 1)
                        {
                            amount = pos.CURRENCYPRICE.Value / pos.CURRENCYRATE.Value;
                        }
                        // cari_kodu comes from the bank line's own CARDS navigation, not from the
                        // hesap card found by VIRMANID; it becomes the movement's account code and
                        // the detail row's account codes.
                        object cari_kodu = pos.CARDS.CODE;
                        // The bank account CODE is the cash/bank code of the movement
                        // (cha_kasa_hizkod).
                        object kasa_kodu = bAccount.CODE;
                        // The bank's ban_mus_krdrkart_muh_kod is the ledger account of the
                        // positive journal line (Alacak).
                        object deftermuh = banka.ban_mus_krdrkart_muh_kod;

                        var aciklama = pos.EX1;

                        // The null-coalescing check lets a null description pass untouched; only
                        // text longer than 127 characters is cut, and then to its first 126
                        // characters.
                        if ((aciklama ?? "").Length > 127)
                        {
                            aciklama = aciklama.Substring(0, 126);
                        }
                        var fisId = "";

                        // The bank name appears only at the end of the Alacak journal description.
                        var bankaAdi = bAccount.BANKS.BANKNAME;

                        var vergidairesi = hesap.VD;
                        // The TCN value is preferred and VGN is used only when TCN is null or
                        // empty.
                        var VERGINO = string.IsNullOrEmpty(hesap.TCN) ? hesap.VGN : hesap.TCN;
                        var unvan = hesap.NAME;

                        // The card group's COD is the ledger account of the negative journal line
                        // (kasaFis).
                        object modul = pos.CARDGROUP.COD;
                        // Stays 0 when the card has no current-account record in mikroEntity; it
                        // is used as cha_grupno only for currency id 1.
                        int doviz = 0;

                        // The current-account record is looked up by the same card code that the
                        // movement will carry in cha_kod.
                        CARI_HESAPLAR mikroCari = mikro.CARI_HESAPLAR.FirstOrDefault(x => x.cari_kod == pos.CARDS.CODE);
                        if (mikroCari != null)
                        {
                            object dovizCins = mikroCari.cari_doviz_cinsi;
                            object dovizCins1 = mikroCari.cari_doviz_cinsi1;
                            object dovizCins2 = mikroCari.cari_doviz_cinsi2;

                            // TryParse leaves the out value at 0 for null or non-numeric text, so
                            // an unset currency field counts the same as currency 0.
                            Int32.TryParse(dovizCins?.ToString() ?? "", out int doviz1);
                            Int32.TryParse(dovizCins1?.ToString() ?? "", out int doviz2);

                            // First currency field 0 gives group 0; a nonzero first field with a
                            // zero second field gives group 1; when both are nonzero doviz keeps
                            // its default 0.
                            if (doviz1 == 0)
                            {
                                doviz = 0;
                            }
                            else if (doviz2 == 0)
                            {
                                doviz = 1;
                            }
                        }

                        // The external reference joins the bank fiche's series and document number
                        // after a fixed prefix, e.g. series "A" and number 12 give "EXTFIS" + "A"
                        // + "12", stored in cha_trefno.
                        fisId = "EXTFIS" + pos.BANKFICHIES.SERI + pos.BANKFICHIES.DOCUMENTNO;
                        // Failures while reading sequence numbers, building rows or saving are
                        // caught by this inner handler and also return false.
                        try
                        {
                            // Formatting to a short date string and parsing it back drops the time
                            // of day, so the date compares equal to stored voucher dates in the
                            // query below; DATE must have a value or this throws.
                            DateTime belgeTarihi = Convert.ToDateTime(pos.DATE.Value.ToShortDateString());
                            String dis_unvan = unvan;
                            String adres = "V.D." + vergidairesi + " " + VERGINO;
                            if (adres.Length > 39)
                            {

                                int uzunluk = VERGINO.Length + 1;
                                adres = ("V.D." + vergidairesi).Substring(0, 39 - uzunluk) + " " + VERGINO;


                            }
                            object evrakno_sira_no_cha = mikro.CARI_HESAP_HAREKETLERI.Where(x => x.cha_evrak_tip == 1 && x.cha_evrakno_seri == "").Max(x => x.cha_evrakno_sira);
                            int evrakno_sira_no_cha_decimal = 0;
                            int.TryParse(evrakno_sira_no_cha?.ToString() ?? "", out evrakno_sira_no_cha_decimal);
                            int evrakno_sira = evrakno_sira_no_cha_decimal + 1;

                            // Series "BANK" is shared by the movement, the detail row and both
                            // journal lines, and prefixes the receipt's document number.
                            string belge_no = "BANK";
                            // The document sequence number is the bank line's own ID, so the
                            // receipt number reads e.g. "BANK345" for ID 345.
                            evrakno_sira = pos.ID;

                            // All create and update user fields of the new rows use this fixed
                            // user number, except fis_lastup_user, which is set to 0.
                            byte creator_user_number = 1;

                            // The next voucher number restarts per day: the highest fis_sira_no on
                            // the same date plus one, e.g. existing 7 gives 8, and a day with no
                            // vouchers gives 1 because the null max parses to 0.
                            var fis_sira_no = mikro.MUHASEBE_FISLERI.Where(x => x.fis_tarih == belgeTarihi).Max(x => x.fis_sira_no);
                            int fis_sira_no_decimal = 0;
                            int.TryParse(fis_sira_no?.ToString() ?? "", out fis_sira_no_decimal);
                            fis_sira_no_decimal++;

                            // The journal number runs per fiscal year: the highest fis_yevmiye_no
                            // whose fis_maliyil equals the document year, plus one; both journal
                            // lines receive the same number.
                            var yevmiye_no = mikro.MUHASEBE_FISLERI.Where(x => x.fis_maliyil == belgeTarihi.Year).Max(x => x.fis_yevmiye_no);
                            int yevmiye_no_decimal = 0;
                            int.TryParse(yevmiye_no?.ToString() ?? "", out yevmiye_no_decimal);
                            yevmiye_no_decimal++;





                            // The current-account movement is built in the foreign-currency form
                            // first (cha_d_cins 1, rate and currency amount); the block near the
                            // end rewrites it to the base form for currency id 1. Its Guid must
                            // exist before the journal lines are built, since they copy it into
                            // fis_ticari_uid.
                            CARI_HESAP_HAREKETLERI newcha = new CARI_HESAP_HAREKETLERI
                            {
                                cha_Guid = SQLGuidUtil.NewSequentialId(),
                                cha_DBCno = 0,
                                cha_SpecRecNo = 0,
                                cha_iptal = false,
                                cha_fileid = 51,
                                cha_hidden = false,
                                cha_kilitli = false,
                                cha_degisti = false,
                                cha_CheckSum = 0,
                                cha_create_user = creator_user_number,
                                cha_create_date = DateTime.Now,
                                cha_lastup_user = creator_user_number,
                                cha_lastup_date = DateTime.Now,
                                cha_special1 = "KIVI",
                                cha_special2 = "",
                                cha_special3 = "",
                                cha_firmano = 0,
                                cha_subeno = 0,
                                cha_evrak_tip = 1,
                                cha_evrakno_seri = belge_no,
                                cha_evrakno_sira = evrakno_sira,
                                cha_satir_no = 0,
                                cha_tarihi = belgeTarihi,
                                cha_tip = 1,
                                cha_cinsi = 19,
                                cha_normal_Iade = 0,
                                cha_tpoz = 0,
                                cha_ticaret_turu = 0,
                                cha_belge_no = belge_no + evrakno_sira.ToString(),
                                cha_belge_tarih = (DateTime?)belgeTarihi,
                                cha_aciklama = aciklama,
                                cha_satici_kodu = "",
                                cha_EXIMkodu = "",
                                cha_projekodu = "",
                                cha_yat_tes_kodu = "",
                                cha_cari_cins = 0,
                                cha_kod = cari_kodu?.ToString() ?? "",
                                cha_ciro_cari_kodu = "",
                                cha_d_cins = 1,
                                cha_d_kur = rate,

                                cha_altd_kur = rate,
                                cha_grupno = 0,
                                cha_srmrkkodu = "00",
                                cha_kasa_hizmet = 2,
                                cha_kasa_hizkod = kasa_kodu?.ToString() ?? "",
                                cha_karsidcinsi = 0,
                                cha_karsid_kur = 1,
                                cha_karsidgrupno = 7,
                                cha_karsisrmrkkodu = "00",
                                cha_miktari = 0,
                                cha_meblag = amount,
                                cha_aratoplam = amount,
                                cha_vade = 0,
                                cha_Vade_Farki_Yuz = 0,
                                cha_ft_iskonto1 = 0,
                                cha_ft_iskonto2 = 0,
                                cha_ft_iskonto3 = 0,
                                cha_ft_iskonto4 = 0,
                                cha_ft_iskonto5 = 0,
                                cha_ft_iskonto6 = 0,
                                cha_ft_masraf1 = 0,
                                cha_ft_masraf2 = 0,
                                cha_ft_masraf3 = 0,
                                cha_ft_masraf4 = 0,
                                cha_isk_mas1 = 0,
                                cha_isk_mas2 = 0,
                                cha_isk_mas3 = 0,
                                cha_isk_mas4 = 0,
                                cha_isk_mas5 = 0,
                                cha_isk_mas6 = 0,
                                cha_isk_mas7 = 0,
                                cha_isk_mas8 = 0,
                                cha_isk_mas9 = 0,
                                cha_isk_mas10 = 0,
                                cha_sat_iskmas1 = false,
                                cha_sat_iskmas2 = false,
                                cha_sat_iskmas3 = false,
                                cha_sat_iskmas4 = false,
                                cha_sat_iskmas5 = false,
                                cha_sat_iskmas6 = false,
                                cha_sat_iskmas7 = false,
                                cha_sat_iskmas8 = false,
                                cha_sat_iskmas9 = false,
                                cha_sat_iskmas10 = false,
                                cha_yuvarlama = 0,
                                cha_StFonPntr = 0,
                                cha_stopaj = 0,
                                cha_savsandesfonu = 0,
                                cha_avansmak_damgapul = 0,
                                cha_vergipntr = 0,
                                cha_vergi1 = 0,
                                cha_vergi2 = 0,
                                cha_vergi3 = 0,
                                cha_vergi4 = 0,
                                cha_vergi5 = 0,
                                cha_vergi6 = 0,
                                cha_vergi7 = 0,
                                cha_vergi8 = 0,
                                cha_vergi9 = 0,
                                cha_vergi10 = 0,
                                cha_vergisiz_fl = false,
                                cha_otvtutari = 0,
                                cha_otvvergisiz_fl = false,
                                cha_oiv_pntr = 0,
                                cha_oivtutari = 0,
                                cha_oiv_vergi = 0,
                                cha_oivergisiz_fl = false,
                                cha_fis_tarih = belgeTarihi,
                                cha_fis_sirano = fis_sira_no_decimal,
                                cha_trefno = fisId,
                                cha_sntck_poz = 2,
                                cha_reftarihi = new DateTime(1899, 12, 30),
                                cha_istisnakodu = 0,
                                cha_meblag_ana_doviz_icin_gecersiz_fl = 0,
                                cha_meblag_alt_doviz_icin_gecersiz_fl = 0,
                                cha_meblag_orj_doviz_icin_gecersiz_fl = 0,
                                cha_sip_uid = new Guid(),
                                cha_kirahar_uid = new Guid(),
                                cha_vardiya_tarihi = new DateTime(1899, 12, 30),
                                cha_vardiya_no = 0,
                                cha_vardiya_evrak_ti = 0,
                                cha_ebelge_turu = 0,
                                cha_tevkifat_toplam = 0,
                                cha_ilave_edilecek_kdv1 = 0,
                                cha_ilave_edilecek_kdv2 = 0,
                                cha_ilave_edilecek_kdv3 = 0,
                                cha_ilave_edilecek_kdv4 = 0,
                                cha_ilave_edilecek_kdv5 = 0,
                                cha_ilave_edilecek_kdv6 = 0,
                                cha_ilave_edilecek_kdv7 = 0,
                                cha_ilave_edilecek_kdv8 = 0,
                                cha_ilave_edilecek_kdv9 = 0,
                                cha_ilave_edilecek_kdv10 = 0,
                                cha_e_islem_turu = 0,
                                cha_fatura_belge_turu = 0,
                                cha_diger_belge_adi = "",
                                cha_uuid = "",
                                cha_adres_no = 0,
                                cha_vergifon_toplam = 0,
                                cha_ilk_belge_tarihi = new DateTime(1899, 12, 30),
                                cha_ilk_belge_doviz_kuru = 0,
                                cha_HareketGrupKodu1 = "",
                                cha_HareketGrupKodu2 = "",
                                cha_HareketGrupKodu3 = "",

                            };
                            // cha_aciklama keeps at most 39 characters, while the detail row and
                            // the journal descriptions use the description as cut to 126 above.
                            if ((aciklama ?? "").Length > 39)
                            {
                                newcha.cha_aciklama = aciklama.Substring(0, 39);
                            }
                            // The detail row carries the counterparty's name, tax office and tax
                            // number for this receipt; it is only added when journal sending is
                            // enabled.
                            MUHASEBE_FIS_DETAYLARI kasaBorc = new MUHASEBE_FIS_DETAYLARI
                            {
                                mfd_Guid = SQLGuidUtil.NewSequentialId(),
                                mfd_DBCno = 0,
                                mfd_SpecRECno = 0,
                                mfd_iptal = false,
                                mfd_fileid = 243,
                                mfd_hidden = false,
                                mfd_kilitli = false,
                                mfd_degisti = false,
                                mfd_checksum = 0,
                                mfd_create_user = creator_user_number,
                                mfd_create_date = DateTime.Now,
                                mfd_lastup_user = creator_user_number,
                                mfd_lastup_date = DateTime.Now,
                                mfd_special1 = "",
                                mfd_special2 = "",
                                mfd_special3 = "",
                                mfd_ticari_tip = 2,
                                mfd_evraktip = 1,
                                mfd_evrak_seri = belge_no,
                                mfd_evrak_sira = evrakno_sira,
                                mfd_carikodu = cari_kodu?.ToString() ?? "",
                                mfd_cariunvan = (dis_unvan),
                                mfd_carivergidaireadi = vergidairesi,
                                mfd_carivergidaireno = VERGINO,
                                mfd_carimuhkodu = cari_kodu?.ToString() ?? "",
                                mfd_bsbakonututar = 0,
                                mfd_bsbatabii = 0,
                                mfd_cariulkekodno = "052",
                                mfd_belgeno = "",
                                mfd_belgetarihi = belgeTarihi,
                                mfd_kdvid = 0,
                                mfd_kdvtutar = 0,
                                mfd_malhizmetkodu = "",
                                mfd_malhizmetcinsi = "",
                                mfd_malhizmetmiktari = 0,
                                mfd_malhizmetbirim = "",
                                mfd_ggb_gcb_no = "",
                                mfd_tutarnereden = 0,
                                mfd_aracivergidaireadi = "",
                                mfd_aracivergidaireno = "",
                                mfd_eximulkekodu = "",
                                mfd_bsbakonuufrstutar = 0,
                                mfd_aciklama = aciklama,
                                mfd_caritutar = 0,
                                mfd_caritipi = 2,
                                mfd_kisaevraktipi = 3,
                                mfd_satistipi = 0,
                                mfd_alistipi = 0,
                                mfd_tahtedtipi = 4,
                                mfd_digerevrakadi = "Tahsilat makbuzu",
                                mfd_evraktur = 0,

                            };
                            MUHASEBE_FISLERI kasaFis = new MUHASEBE_FISLERI
                            {
                                fis_Guid = SQLGuidUtil.NewSequentialId(),
                                fis_DBCno = 0,
                                fis_SpecRECno = 0,
                                fis_iptal = false,
                                fis_fileid = 2,
                                fis_hidden = false,
                                fis_kilitli = false,
                                fis_degisti = false,
                                fis_checksum = 0,
                                fis_create_user = creator_user_number,
                                fis_create_date = DateTime.Now,
                                fis_lastup_user = 0,
                                fis_lastup_date = DateTime.Now,
                                fis_special1 = "",
                                fis_special2 = "",
                                fis_special3 = "",
                                fis_firmano = 0,
                                fis_subeno = 0,
                                fis_maliyil = belgeTarihi.Year,
                                fis_tarih = belgeTarihi,
                                fis_sira_no = fis_sira_no_decimal,
                                fis_tur = 1,
                                fis_hesap_kod = modul?.ToString() ?? "",
                                fis_satir_no = 0,
                                fis_aciklama1 = "Tah.mak. :" + belge_no + (evrakno_sira) + "/" + belgeTarihi.Day + "." + belgeTarihi.Month + "." + belgeTarihi.Year + "/" + aciklama + "/" + cari_kodu + "/" + dis_unvan,
                                fis_meblag0 = (amountBase) * -1,
                                fis_meblag1 = (amount) * -1,
                                fis_meblag2 = (amount) * -1,
                                fis_meblag3 = 0,
                                fis_meblag4 = 0,
                                fis_meblag5 = 0,
                                fis_meblag6 = 0,
                                fis_sorumluluk_kodu = "00",
                                fis_ticari_tip = 2,
                                fis_ticari_uid = newcha.cha_Guid,
                                fis_kurfarkifl = false,
                                fis_ticari_evraktip = 1,
                                fis_tic_evrak_seri = belge_no,
                                fis_tic_evrak_sira = evrakno_sira,
                                fis_tic_belgeno = "",
                                fis_tic_belgetarihi = belgeTarihi,
                                fis_yevmiye_no = yevmiye_no_decimal,
                                fis_katagori = 0,
                                fis_evrak_DBCno = 0,
                                fis_fmahsup_tipi = 0,
                                fis_fozelmahkod = "",
                                fis_grupkodu = "",
                                fis_aktif_pasif = 0,
                                fis_proje_kodu = "",
                                fis_HareketGrupKodu1 = "",
                                fis_HareketGrupKodu2 = "",
                                fis_HareketGrupKodu3 = "",

                            };
                            // The composed description joins receipt number, day.month.year date,
                            // description, card code and name, so it can exceed 126 characters and
                            // is cut to that length.
                            if (kasaFis.fis_aciklama1.Length > 126)
                            {
                                kasaFis.fis_aciklama1 = kasaFis.fis_aciklama1.Substring(0, 126);
                            }

                            MUHASEBE_FISLERI Alacak = new MUHASEBE_FISLERI
                            {
                                fis_Guid = SQLGuidUtil.NewSequentialId(),
                                fis_DBCno = 0,
                                fis_SpecRECno = 0,
                                fis_iptal = false,
                                fis_fileid = 2,
                                fis_hidden = false,
                                fis_kilitli = false,
                                fis_degisti = false,
                                fis_checksum = 0,
                                fis_create_user = creator_user_number,
                                fis_create_date = DateTime.Now,
                                fis_lastup_user = 0,
                                fis_lastup_date = DateTime.Now,
                                fis_special1 = "",
                                fis_special2 = "",
                                fis_special3 = "",
                                fis_firmano = 0,
                                fis_subeno = 0,
                                fis_maliyil = belgeTarihi.Year,
                                fis_tarih = belgeTarihi,
                                fis_sira_no = fis_sira_no_decimal,
                                fis_tur = 1,
                                fis_hesap_kod = deftermuh?.ToString() ?? "",
                                fis_satir_no = 1,
                                fis_aciklama1 = "Tah.mak. :" + belge_no + (evrakno_sira) + "/" + belgeTarihi.Day + "." + belgeTarihi.Month + "." + belgeTarihi.Year + "/" + aciklama + "/" + deftermuh + "/" + bankaAdi,
                                fis_meblag0 = amountBase,
                                fis_meblag1 = amount,
                                fis_meblag2 = amountBase,
                                fis_meblag3 = 0,
                                fis_meblag4 = 0,
                                fis_meblag5 = 0,
                                fis_meblag6 = 0,
                                fis_sorumluluk_kodu = "00",
                                fis_ticari_tip = 2,
                                fis_ticari_uid = newcha.cha_Guid,
                                fis_kurfarkifl = false,
                                fis_ticari_evraktip = 1,
                                fis_tic_evrak_seri = belge_no,
                                fis_tic_evrak_sira = evrakno_sira,
                                fis_tic_belgeno = "",
                                fis_tic_belgetarihi = belgeTarihi,
                                fis_yevmiye_no = yevmiye_no_decimal,
                                fis_katagori = 0,
                                fis_evrak_DBCno = 0,
                                fis_fmahsup_tipi = 0,
                                fis_fozelmahkod = "",
                                fis_grupkodu = "",
                                fis_aktif_pasif = 0,
                                fis_proje_kodu = "",
                                fis_HareketGrupKodu1 = "",
                                fis_HareketGrupKodu2 = "",
                                fis_HareketGrupKodu3 = "",
                            };
                            if (Alacak.fis_aciklama1.Length > 126)
                            {
                                Alacak.fis_aciklama1 = Alacak.fis_aciklama1.Substring(0, 126);
                            }
                            if ((pos.CURRENCYID - 1) == 0)
                            {
                                newcha.cha_d_cins = 0;
                                newcha.cha_d_kur = 1;
                                newcha.cha_grupno = Convert.ToByte(doviz);
                                newcha.cha_meblag = amountBase;
                                newcha.cha_aratoplam = amountBase;
                                kasaFis.fis_meblag2 = (amountBase) * -1;
                            }
                            // The movement is queued in every case; the context holds it until
                            // SaveChanges.
                            mikro.CARI_HESAP_HAREKETLERI.Add(newcha);

                            // Journal rows are queued only when this shared config value is
                            // nonzero; at 0 only the current-account movement is saved.
                            if (SingleSharedComplex.config.ExternalAppMuhFisSend != 0)
                            {
                                mikro.MUHASEBE_FIS_DETAYLARI.Add(kasaBorc);
                                mikro.MUHASEBE_FISLERI.Add(kasaFis);
                                mikro.MUHASEBE_FISLERI.Add(Alacak);
                            }


                            // SaveChanges returns the number of written rows; a nonzero count is
                            // success, while zero falls through to the final return false.
                            if (mikro.SaveChanges() != 0)
                                return true;
                        }
                        catch (Exception e)
                        {
                            // An exception from a lookup, conversion or SaveChanges ends here;
                            // nothing was queued for a later save, since the context is disposed
                            // on return.
                            return false;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Catches failures before the inner block, such as a missing bank account,
                    // card, bank or amount value.
                    return false;
                }
            }

            // Reached when either id is null or SaveChanges wrote no rows.
            return false;
        }
    }
}
