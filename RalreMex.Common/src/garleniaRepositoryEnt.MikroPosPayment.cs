/*
 * Records a card payment in two databases: an external accounting database reached through
 * mikroEntity, and the local store held in contex. INSERTPAYMEMNTTOMIKROANDB2B first reads the
 * payment's bank account, card and card group from contex and the matching bank and
 * current-account rows from the external database. From these it works out amounts, descriptions
 * and the next free document and voucher numbers. It then builds a payment order and a
 * current-account movement, plus a voucher detail and two voucher lines when configuration allows,
 * and saves them in one external SaveChanges call. Only after that call reports written rows does
 * it mark the local payment approved and save contex.
 */
using RalreMex.Common.EXTERNALMODEL.MIKRO;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Data.Entity;
using System.Linq;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        #region Mikro Tarafı Ödeme Manuel Gönderme

        /// <summary>
        /// Returns the payment as added to or found in contex on success, and null on any
        /// exception. New payments (ID 0) and payments with status 0, 1 or 5 are posted externally.
        /// Any other status skips posting, but contex is still saved and pos is returned.
        /// </summary>
        public POSPAYMENTS INSERTPAYMEMNTTOMIKROANDB2B(POSPAYMENTS pos)
        {
            // A new external context is created for each call and disposed when the method ends.
            // Nothing reaches the external database until its SaveChanges call below.
            using (var mikroctx = new mikroEntity())
            {
                // This outer try turns any exception into a null result. That covers failed
                // lookups and null values read before the status check, and a failing final local
                // save.
                try
                {
                    #region HardCodes


                    // FirstOrDefault gives null when no row matches. The bank account, card and
                    // external bank row are later read without checks, so a missing one throws and
                    // ends in the outer catch.
                    var bAccount = contex.BANKACCOUNTS.Where(x => x.ID == pos.BANKACCOUNTID).FirstOrDefault();
                    var ccard = contex.CARDS.Where(x => x.ID == pos.CARDID).FirstOrDefault();
                    var BankAccount = mikroctx.BANKALAR.Where(x => x.ban_kod == bAccount.CODE).FirstOrDefault();
                    // AMOUNT, CURRENCYPRICE and CURRENCYRATE are read with .Value, so a null in
                    // any of them throws InvalidOperationException and the method returns null.
                    // cutAmount is the amount put on the payment order and the first voucher
                    // amount column.
                    var cutAmount = (double)pos.AMOUNT.Value;
                    var crPrice = (double)pos.CURRENCYPRICE.Value;
                    var CurrenyRate = (double)pos.CURRENCYRATE.Value;
                    // For currency 1 the price is divided by the rate, e.g. price 100 at rate 20
                    // gives crPrice 5. For other currencies crPrice stays the stored price. A rate
                    // of 0 makes the decimal division throw DivideByZeroException, caught by the
                    // outer catch.
                    if (pos.CURRENCYID == 1)
                    {
                        crPrice = (double)(pos.CURRENCYPRICE.Value / pos.CURRENCYRATE.Value);
                    }
                    // The card code from the CARDS navigation property becomes the owner account.
                    // It is used on the order, the movement, the voucher detail and the first
                    // voucher line.
                    var sah_kodu = pos.CARDS.CODE;
                    // The local bank account code is the location account on the order and the
                    // cash/service code on the movement.
                    var des_kodu = bAccount.CODE;
                    // The external bank row's card account code is the account of the second,
                    // positive voucher line.
                    var bank_mus = BankAccount.ban_mus_krdrkart_muh_kod;
                    var extdesc = pos.EX1;
                    // A description longer than 127 characters is cut to its first 126. For
                    // example, 130 characters become 126, while exactly 127 are kept. The movement
                    // shortens it again to 39 characters, and the voucher descriptions cut their
                    // whole text to 126.
                    if (extdesc.Length > 127)
                    {
                        extdesc = extdesc.Substring(0, 126);
                    }
                    var refkod = "";
                    var bName = bAccount.BANKS.BANKNAME;
                    var taxOff = ccard.VD;
                    // The identity number TCN is preferred. VGN is used only when TCN is null or
                    // empty.
                    var TCVKN = !string.IsNullOrEmpty(ccard.TCN) ? ccard.TCN : ccard.VGN;
                    var desc = ccard.NAME;
                    var KKOD = pos.CARDGROUP.COD;
                    // dcins stays 0 unless the external current account is found. It is used only
                    // as the movement's group number in the DOVIZGRUP 1 branch.
                    var dcins = 0;
                    var mikroAccount = mikroctx.CARI_HESAPLAR.Where(x => x.cari_kod == pos.CARIKOD).FirstOrDefault();
                    // Parses the account's first two currency-kind fields, where a failed parse
                    // counts as 0. If the first is 0, dcins is 0. If the first is non-zero and the
                    // second is 0, dcins is 1. If both are non-zero, dcins keeps 0. For example,
                    // fields 1 and 0 give 1, and 1 and 2 give 0.
                    if (mikroAccount != null)
                    {
                        var dcins1 = mikroAccount.cari_doviz_cinsi;
                        var dcins2 = mikroAccount.cari_doviz_cinsi1;
                        var dcins3 = mikroAccount.cari_doviz_cinsi2;
                        var dcins11 = 0;
                        // Adding an empty string turns the value, null included, into text for
                        // TryParse. Null gives "", which fails to parse and leaves 0.
                        int.TryParse(dcins1 + "", out dcins11);
                        var dcins22 = 0;
                        int.TryParse(dcins2 + "", out dcins22);
                        if (dcins11 == 0)
                            dcins = 0;
                        else if (dcins22 == 0)
                            dcins = 1;
                    }

                    #endregion
                    // The reference is "P" plus the order number with every "SELMETRA" removed,
                    // e.g. "SELMETRA123" becomes "P123". The same value goes on the payment order,
                    // the movement, the local payment and its bank line.
                    refkod = "P" + pos.POSORDERNO.Replace("SELMETRA", "");
                    // Add returns the tracked entity, which replaces pos. Its ID stays 0 until
                    // contex is saved at the end, so the later ID checks still take the
                    // new-payment branches.
                    if (pos.ID == 0)
                        pos = contex.POSPAYMENTS.Add(pos);
                    // Status 1 is also let through here, so an approved payment that is sent again
                    // produces another set of external records.
                    if (pos.STATUS == 0 || pos.STATUS == 5 || pos.STATUS == 1 || pos.ID == 0)
                    {
                        // A failure while building or saving the external records sets status 5
                        // and returns null. It leaves the method before contex.SaveChanges, so
                        // that status is not saved here.
                        try
                        {
                            // The due date is the creation date plus VADEGUN days. The round trip
                            // through ToShortDateString and Convert.ToDateTime drops the time of
                            // day: created at 14:25 with VADEGUN 30 gives midnight thirty days
                            // later. Both conversions use the current culture.
                            var vadetarihi = Convert.ToDateTime(pos.CREATEDDATE.Value.AddDays(pos.VADEGUN.Value).ToShortDateString());
                            // The creation date at midnight is the document date. The same value
                            // selects which vouchers are counted for the daily voucher number just
                            // below.
                            var evrakdateOfTahsilat = Convert.ToDateTime(pos.CREATEDDATE.Value.ToShortDateString());
                            #region Cari Hareket İçin


                            var caridesc = desc;
                            // Tax office text for the payment order, kept within 39 characters. If
                            // longer, only the "V.D."+office part is cut, leaving room for a space
                            // and the full TCVKN. For example, an 11-character TCVKN reserves 12,
                            // so the prefix keeps 27 characters and the result is exactly 39.
                            string caridesc1 = "V.D." + taxOff + " " + TCVKN;
                            if (caridesc1.Length > 39)
                            {
                                var reserved = TCVKN.Length + 1;
                                caridesc1 = ("V.D." + taxOff).Substring(0, 39 - reserved) + " " + TCVKN;
                            }
                            // Next number in series PX for document type 1, found as the highest
                            // existing number plus one. The maximum goes through text and
                            // TryParse, so an unparsable or null result counts as 0 and gives 1.
                            // For example, a highest number of 41 gives 42. This number is shared
                            // by the order, the movement, the detail and both voucher lines.
                            var vardsirano = mikroctx.CARI_HESAP_HAREKETLERI.Where(x => x.cha_evrak_tip == 1 && x.cha_evrakno_seri == "PX").Max(x => x.cha_evrakno_sira) + "";
                            var vardsirano1 = 0;
                            int.TryParse(vardsirano + "", out vardsirano1);
                            var vardsirano2 = vardsirano1 + 1;
                            var series = "PX";
                            // User 1 is written as creator and last updater on the records built
                            // below.
                            var lastUserId = (short)1;

                            #endregion
                            #region Muhasebe Fişi Sıramı

                            // The voucher sequence number is one more than the highest number
                            // already used on the same date. Both voucher lines share it and are
                            // told apart by fis_satir_no 0 and 1.
                            var fissirano = mikroctx.MUHASEBE_FISLERI.Where(x => x.fis_tarih == evrakdateOfTahsilat).Max(x => x.fis_sira_no) + "";
                            var fissirano1 = 0;
                            int.TryParse(fissirano + "", out fissirano1);
                            fissirano1++;
                            // The journal number is one more than the highest in the same fiscal
                            // year, taken from the document date. Both voucher lines receive it.
                            var yevsirano = mikroctx.MUHASEBE_FISLERI.Where(x => x.fis_maliyil == evrakdateOfTahsilat.Year).Max(x => x.fis_yevmiye_no) + "";
                            var yevsirano1 = 0;
                            int.TryParse(yevsirano + "", out yevsirano1);
                            yevsirano1++;

                            #endregion
                            #region ÖdemeEmri
                            // Payment order record. Its reference, owner and location accounts and
                            // first document number match the movement built next, so the two rows
                            // can be matched to each other.
                            var odemeemri = new ODEME_EMIRLERI();
                            // Each external record gets its own Guid from
                            // SQLGuidUtil.NewSequentialId.
                            odemeemri.sck_Guid = SQLGuidUtil.NewSequentialId();
                            odemeemri.sck_DBCno = 0;
                            odemeemri.sck_SpecRECno = 0;
                            odemeemri.sck_iptal = false;
                            odemeemri.sck_fileid = 54;
                            odemeemri.sck_hidden = false;
                            odemeemri.sck_kilitli = false;
                            odemeemri.sck_degisti = false;
                            odemeemri.sck_checksum = 0;
                            odemeemri.sck_create_user = lastUserId;
                            odemeemri.sck_create_date = DateTime.Now;
                            odemeemri.sck_lastup_user = lastUserId;
                            odemeemri.sck_lastup_date = DateTime.Now;
                            odemeemri.sck_special1 = "";
                            odemeemri.sck_special2 = "";
                            odemeemri.sck_special3 = "";
                            odemeemri.sck_firmano = 0;
                            odemeemri.sck_subeno = 0;
                            odemeemri.sck_tip = 6;
                            // Same reference as the movement's cha_trefno and the FICHENO stored
                            // locally after a successful save.
                            odemeemri.sck_refno = refkod;
                            odemeemri.sck_bankano = "";
                            // The debtor name is cut to the first 49 characters.
                            if (desc.Length > 49)
                            {
                                odemeemri.sck_borclu = desc.Substring(0, 49);
                            }
                            else
                                odemeemri.sck_borclu = desc;
                            odemeemri.sck_vdaire_no = caridesc1;
                            odemeemri.sck_vade = vadetarihi;
                            // The order carries AMOUNT unchanged. The movement carries crPrice
                            // unless the DOVIZGRUP 1 branch swaps in this amount.
                            odemeemri.sck_tutar = cutAmount;
                            odemeemri.sck_doviz = 0;
                            odemeemri.sck_odenen = 0;
                            odemeemri.sck_degerleme_islendi = 0;
                            odemeemri.sck_banka_adres1 = "";
                            odemeemri.sck_sube_adres2 = "";
                            odemeemri.sck_borclu_tel = "";
                            odemeemri.sck_hesapno_sehir = "";
                            odemeemri.sck_no = "";
                            odemeemri.sck_duzen_tarih = new DateTime(1899, 12, 30, 0, 0, 0);
                            odemeemri.sck_sahip_cari_cins = 0;
                            // The owner is the card's account and the location is the bank account
                            // code. The movement repeats these as cha_kod and cha_kasa_hizkod.
                            odemeemri.sck_sahip_cari_kodu = sah_kodu + "";
                            odemeemri.sck_sahip_cari_grupno = 0;
                            odemeemri.sck_nerede_cari_cins = 2;
                            odemeemri.sck_nerede_cari_kodu = des_kodu + "";
                            odemeemri.sck_nerede_cari_grupno = 7;
                            odemeemri.sck_ilk_hareket_tarihi = evrakdateOfTahsilat;
                            odemeemri.sck_ilk_evrak_seri = series;
                            // Links the order to the movement through the same series and document
                            // number, dated on the document date.
                            odemeemri.sck_ilk_evrak_sira_no = vardsirano2;
                            odemeemri.sck_ilk_evrak_satir_no = 0;
                            odemeemri.sck_son_hareket_tarihi = evrakdateOfTahsilat;
                            odemeemri.sck_doviz_kur = 1;
                            odemeemri.sck_sonpoz = 2;
                            odemeemri.sck_imza = 0;
                            odemeemri.sck_srmmrk = "00";
                            odemeemri.sck_kesideyeri = "";
                            odemeemri.Sck_TCMB_Banka_kodu = "";
                            odemeemri.Sck_TCMB_Sube_kodu = "";
                            odemeemri.Sck_TCMB_il_kodu = "";
                            odemeemri.SckTasra_fl = false;
                            odemeemri.sck_projekodu = "";
                            odemeemri.sck_masraf1 = 0;
                            odemeemri.sck_masraf1_isleme = 0;
                            odemeemri.sck_masraf2 = 0;
                            odemeemri.sck_masraf2_isleme = 0;
                            odemeemri.sck_odul_katkisi_tutari = 0;
                            odemeemri.sck_servis_komisyon_tutari = 0;
                            odemeemri.sck_erken_odeme_faiz_tutari = 0;
                            odemeemri.sck_odul_katkisi_tutari_islendi_fl = false;
                            odemeemri.sck_kredi_karti_tipi = 0;
                            odemeemri.sck_taksit_sayisi = 0;
                            odemeemri.sck_kacinci_taksit = 0;
                            odemeemri.sck_uye_isyeri_no = "";
                            odemeemri.sck_kredi_karti_no = "";
                            odemeemri.sck_provizyon_kodu = "";
                            odemeemri.sck_servis_komisyon_tutari_islendi_fl = false;
                            odemeemri.sck_erken_odeme_faiz_tutari_islendi_fl = false;
                            #endregion
                            #region CariHareket
                            // Current-account movement for the card's account. Its Guid is written
                            // onto both voucher lines as fis_ticari_uid, and its cha_fis_sirano
                            // holds the voucher sequence number.
                            var caritran = new CARI_HESAP_HAREKETLERI();
                            caritran.cha_Guid = SQLGuidUtil.NewSequentialId();
                            caritran.cha_DBCno = 0;
                            caritran.cha_SpecRecNo = 0;
                            caritran.cha_iptal = false;
                            caritran.cha_fileid = 51;
                            caritran.cha_hidden = false;
                            caritran.cha_kilitli = false;
                            caritran.cha_degisti = false;
                            caritran.cha_CheckSum = 0;
                            caritran.cha_create_user = lastUserId;
                            caritran.cha_create_date = DateTime.Now;
                            caritran.cha_lastup_user = lastUserId;
                            caritran.cha_lastup_date = DateTime.Now;
                            caritran.cha_special1 = "BELVARO";
                            caritran.cha_special2 = "";
                            caritran.cha_special3 = "";
                            caritran.cha_firmano = 0;
                            caritran.cha_subeno = 0;
                            caritran.cha_evrak_tip = 1;
                            caritran.cha_evrakno_seri = series;
                            // Same document number as the payment order's first document number
                            // and the voucher lines' fis_tic_evrak_sira.
                            caritran.cha_evrakno_sira = vardsirano2;
                            caritran.cha_satir_no = 0;
                            caritran.cha_tarihi = evrakdateOfTahsilat;
                            caritran.cha_tip = 1;
                            caritran.cha_cinsi = 19;
                            caritran.cha_normal_Iade = 0;
                            caritran.cha_tpoz = 0;
                            caritran.cha_ticaret_turu = 0;
                            caritran.cha_belge_no = "";
                            caritran.cha_belge_tarih = evrakdateOfTahsilat;
                            // The description is cut to the first 39 characters, e.g. a
                            // 126-character extdesc keeps only its opening 39.
                            caritran.cha_aciklama = extdesc;
                            if (extdesc.Length > 39)
                            {
                                caritran.cha_aciklama = extdesc.Substring(0, 39);
                            }
                            caritran.cha_satici_kodu = "";
                            caritran.cha_EXIMkodu = "";
                            caritran.cha_projekodu = "";
                            caritran.cha_yat_tes_kodu = "";
                            caritran.cha_cari_cins = 0;
                            caritran.cha_kod = sah_kodu + "";
                            caritran.cha_ciro_cari_kodu = "";
                            // By default the movement is kept in currency kind 1 at the payment's
                            // rate with crPrice as the amount. When DOVIZGRUP is 1, the branch
                            // further down replaces these with kind 0, rate 1 and cutAmount.
                            caritran.cha_d_cins = 1;
                            caritran.cha_d_kur = CurrenyRate;
                            caritran.cha_altd_kur = CurrenyRate;
                            caritran.cha_grupno = 0;
                            caritran.cha_srmrkkodu = "00";
                            caritran.cha_kasa_hizmet = 2;
                            caritran.cha_kasa_hizkod = des_kodu + "";
                            caritran.cha_karsidcinsi = 0;
                            caritran.cha_karsid_kur = 1;
                            caritran.cha_karsidgrupno = 7;
                            caritran.cha_karsisrmrkkodu = "00";
                            caritran.cha_miktari = 0;
                            caritran.cha_meblag = crPrice;
                            caritran.cha_aratoplam = crPrice;
                            // The due date is stored as an integer built from yyyyMMdd. Numeric
                            // order therefore follows date order.
                            caritran.cha_vade = Convert.ToInt32(vadetarihi.ToString("yyyyMMdd"));
                            caritran.cha_Vade_Farki_Yuz = 0;
                            caritran.cha_ft_iskonto1 = 0;
                            caritran.cha_ft_iskonto2 = 0;
                            caritran.cha_ft_iskonto3 = 0;
                            caritran.cha_ft_iskonto4 = 0;
                            caritran.cha_ft_iskonto5 = 0;
                            caritran.cha_ft_iskonto6 = 0;
                            caritran.cha_ft_masraf1 = 0;
                            caritran.cha_ft_masraf2 = 0;
                            caritran.cha_ft_masraf3 = 0;
                            caritran.cha_ft_masraf4 = 0;
                            caritran.cha_isk_mas1 = 0;
                            caritran.cha_isk_mas2 = 0;
                            caritran.cha_isk_mas3 = 0;
                            caritran.cha_isk_mas4 = 0;
                            caritran.cha_isk_mas5 = 0;
                            caritran.cha_isk_mas6 = 0;
                            caritran.cha_isk_mas7 = 0;
                            caritran.cha_isk_mas8 = 0;
                            caritran.cha_isk_mas9 = 0;
                            caritran.cha_isk_mas10 = 0;
                            caritran.cha_sat_iskmas1 = false;
                            caritran.cha_sat_iskmas2 = false;
                            caritran.cha_sat_iskmas3 = false;
                            caritran.cha_sat_iskmas4 = false;
                            caritran.cha_sat_iskmas5 = false;
                            caritran.cha_sat_iskmas6 = false;
                            caritran.cha_sat_iskmas7 = false;
                            caritran.cha_sat_iskmas8 = false;
                            caritran.cha_sat_iskmas9 = false;
                            caritran.cha_sat_iskmas10 = false;
                            caritran.cha_yuvarlama = 0;
                            caritran.cha_StFonPntr = 0;
                            caritran.cha_stopaj = 0;
                            caritran.cha_savsandesfonu = 0;
                            caritran.cha_avansmak_damgapul = 0;
                            caritran.cha_vergipntr = 0;
                            caritran.cha_vergi1 = 0;
                            caritran.cha_vergi2 = 0;
                            caritran.cha_vergi3 = 0;
                            caritran.cha_vergi4 = 0;
                            caritran.cha_vergi5 = 0;
                            caritran.cha_vergi6 = 0;
                            caritran.cha_vergi7 = 0;
                            caritran.cha_vergi8 = 0;
                            caritran.cha_vergi9 = 0;
                            caritran.cha_vergi10 = 0;
                            caritran.cha_vergisiz_fl = false;
                            caritran.cha_otvtutari = 0;
                            caritran.cha_otvvergisiz_fl = false;
                            caritran.cha_oiv_pntr = 0;
                            caritran.cha_oivtutari = 0;
                            caritran.cha_oiv_vergi = 0;
                            caritran.cha_oivergisiz_fl = false;
                            caritran.cha_fis_tarih = evrakdateOfTahsilat;
                            // Ties the movement to the voucher sequence number computed above for
                            // the document date.
                            caritran.cha_fis_sirano = fissirano1;
                            caritran.cha_trefno = refkod;
                            caritran.cha_sntck_poz = 2;
                            caritran.cha_reftarihi = new DateTime(1899, 12, 30, 0, 0, 0);
                            caritran.cha_istisnakodu = 0;
                            caritran.cha_meblag_ana_doviz_icin_gecersiz_fl = 0;
                            caritran.cha_meblag_alt_doviz_icin_gecersiz_fl = 0;
                            caritran.cha_meblag_orj_doviz_icin_gecersiz_fl = 0;
                            caritran.cha_sip_uid = new Guid();
                            caritran.cha_kirahar_uid = new Guid();
                            caritran.cha_vardiya_tarihi = new DateTime(1899, 12, 30, 0, 0, 0);
                            caritran.cha_vardiya_no = 0;
                            caritran.cha_vardiya_evrak_ti = 0;
                            caritran.cha_ebelge_turu = 0;
                            caritran.cha_tevkifat_toplam = 0;
                            caritran.cha_ilave_edilecek_kdv1 = 0;
                            caritran.cha_ilave_edilecek_kdv2 = 0;
                            caritran.cha_ilave_edilecek_kdv3 = 0;
                            caritran.cha_ilave_edilecek_kdv4 = 0;
                            caritran.cha_ilave_edilecek_kdv5 = 0;
                            caritran.cha_ilave_edilecek_kdv6 = 0;
                            caritran.cha_ilave_edilecek_kdv7 = 0;
                            caritran.cha_ilave_edilecek_kdv8 = 0;
                            caritran.cha_ilave_edilecek_kdv9 = 0;
                            caritran.cha_ilave_edilecek_kdv10 = 0;
                            caritran.cha_e_islem_turu = 0;
                            caritran.cha_fatura_belge_turu = 0;
                            caritran.cha_diger_belge_adi = "";
                            caritran.cha_uuid = "";
                            caritran.cha_adres_no = 0;
                            caritran.cha_vergifon_toplam = 0;
                            caritran.cha_ilk_belge_tarihi = new DateTime(1899, 12, 30, 0, 0, 0);
                            caritran.cha_ilk_belge_doviz_kuru = 0;
                            caritran.cha_HareketGrupKodu1 = "";
                            caritran.cha_HareketGrupKodu2 = "";
                            caritran.cha_HareketGrupKodu3 = "";
                            #endregion
                            #region Muhasebe Fiş Detay
                            // Voucher detail for the collection receipt, carrying the card
                            // holder's name, tax office and identity number. It is added only when
                            // ExternalAppMuhFisSend is non-zero.
                            var fisdetay = new MUHASEBE_FIS_DETAYLARI();
                            fisdetay.mfd_Guid = SQLGuidUtil.NewSequentialId();
                            fisdetay.mfd_DBCno = 0;
                            fisdetay.mfd_SpecRECno = 0;
                            fisdetay.mfd_iptal = false;
                            fisdetay.mfd_fileid = 243;
                            fisdetay.mfd_hidden = false;
                            fisdetay.mfd_kilitli = false;
                            fisdetay.mfd_degisti = false;
                            fisdetay.mfd_checksum = 0;
                            fisdetay.mfd_create_user = lastUserId;
                            fisdetay.mfd_create_date = DateTime.Now;
                            fisdetay.mfd_lastup_user = lastUserId;
                            fisdetay.mfd_lastup_date = DateTime.Now;
                            fisdetay.mfd_special1 = "";
                            fisdetay.mfd_special2 = "";
                            fisdetay.mfd_special3 = "";
                            fisdetay.mfd_ticari_tip = 2;
                            fisdetay.mfd_evraktip = 1;
                            fisdetay.mfd_evrak_seri = series;
                            fisdetay.mfd_evrak_sira = vardsirano2;
                            fisdetay.mfd_cariunvan = desc;
                            fisdetay.mfd_carivergidaireadi = taxOff;
                            fisdetay.mfd_carivergidaireno = TCVKN;
                            fisdetay.mfd_bsbakonututar = 0;
                            fisdetay.mfd_bsbatabii = 0;
                            fisdetay.mfd_cariulkekodno = "052";
                            fisdetay.mfd_belgetarihi = evrakdateOfTahsilat;
                            fisdetay.mfd_tutarnereden = 0;
                            fisdetay.mfd_caritipi = 2;
                            fisdetay.mfd_carikodu = sah_kodu + "";
                            fisdetay.mfd_carimuhkodu = sah_kodu + "";
                            fisdetay.mfd_belgeno = "";
                            fisdetay.mfd_kdvid = 0;
                            fisdetay.mfd_kdvtutar = 0;
                            fisdetay.mfd_malhizmetkodu = "";
                            fisdetay.mfd_malhizmetcinsi = "";
                            fisdetay.mfd_malhizmetmiktari = 0;
                            fisdetay.mfd_malhizmetbirim = "";
                            fisdetay.mfd_ggb_gcb_no = "";
                            fisdetay.mfd_aracivergidaireadi = "";
                            fisdetay.mfd_aracivergidaireno = "";
                            fisdetay.mfd_eximulkekodu = "";
                            fisdetay.mfd_bsbakonuufrstutar = 0;
                            // Unlike the movement, the detail keeps extdesc at up to 126
                            // characters.
                            fisdetay.mfd_aciklama = extdesc;
                            fisdetay.mfd_caritutar = 0;
                            fisdetay.mfd_kisaevraktipi = 3;
                            fisdetay.mfd_satistipi = 0;
                            fisdetay.mfd_alistipi = 0;
                            fisdetay.mfd_tahtedtipi = 4;
                            fisdetay.mfd_digerevrakadi = "Tahsilat makbuzu";
                            fisdetay.mfd_evraktur = 0;
                            #endregion
                            #region Muhasebe Fişi

                            // First voucher line, row 0, posted to the card group's account code
                            // KKOD with negative amounts. The second line holds the matching
                            // positive amounts on the bank's card account.
                            var muhasebefisi = new MUHASEBE_FISLERI();
                            muhasebefisi.fis_Guid = SQLGuidUtil.NewSequentialId();
                            muhasebefisi.fis_DBCno = 0;
                            muhasebefisi.fis_SpecRECno = 0;
                            muhasebefisi.fis_iptal = false;
                            muhasebefisi.fis_fileid = 2;
                            muhasebefisi.fis_hidden = false;
                            muhasebefisi.fis_kilitli = false;
                            muhasebefisi.fis_degisti = false;
                            muhasebefisi.fis_checksum = 0;
                            muhasebefisi.fis_create_user = lastUserId;
                            muhasebefisi.fis_create_date = DateTime.Now;
                            muhasebefisi.fis_lastup_user = 0;
                            muhasebefisi.fis_lastup_date = DateTime.Now;
                            muhasebefisi.fis_special1 = "";
                            muhasebefisi.fis_special2 = "";
                            muhasebefisi.fis_special3 = "";
                            muhasebefisi.fis_firmano = 0;
                            muhasebefisi.fis_subeno = 0;
                            muhasebefisi.fis_maliyil = evrakdateOfTahsilat.Year;
                            muhasebefisi.fis_tarih = evrakdateOfTahsilat;
                            muhasebefisi.fis_sira_no = fissirano1;
                            muhasebefisi.fis_hesap_kod = KKOD + "";
                            muhasebefisi.fis_satir_no = 0;
                            muhasebefisi.fis_tur = 1;
                            // The text is "Tah.mak. :" + series + number + "/" + day.month.year +
                            // "/" + description + "/" + card code + "/" + name, cut to 126
                            // characters. Day and month carry no leading zero, so day 5 of month 3
                            // appears as "5.3." followed by the year.
                            muhasebefisi.fis_aciklama1 = "Tah.mak. :" + series + vardsirano2 + "/" + evrakdateOfTahsilat.Day + "." + evrakdateOfTahsilat.Month + "." + evrakdateOfTahsilat.Year + "/" + extdesc + "/" + sah_kodu + "/" + desc;
                            if (muhasebefisi.fis_aciklama1.Length > 126)
                            {
                                muhasebefisi.fis_aciklama1 = muhasebefisi.fis_aciklama1.Substring(0, 126);
                            }

                            // Amount columns 0 and 1 are the negatives of the second line's
                            // columns 0 and 1, so those columns offset across the two rows.
                            muhasebefisi.fis_meblag0 = (cutAmount * -1);
                            muhasebefisi.fis_meblag1 = (crPrice * -1);
                            muhasebefisi.fis_meblag2 = (crPrice * -1);
                            muhasebefisi.fis_meblag3 = 0;
                            muhasebefisi.fis_meblag4 = 0;
                            muhasebefisi.fis_meblag5 = 0;
                            muhasebefisi.fis_meblag6 = 0;
                            muhasebefisi.fis_sorumluluk_kodu = "00";
                            muhasebefisi.fis_ticari_tip = 2;
                            muhasebefisi.fis_ticari_uid = caritran.cha_Guid;
                            muhasebefisi.fis_kurfarkifl = false;
                            muhasebefisi.fis_ticari_evraktip = 1;
                            muhasebefisi.fis_tic_evrak_seri = series;
                            muhasebefisi.fis_tic_evrak_sira = vardsirano2;
                            muhasebefisi.fis_tic_belgeno = "";
                            muhasebefisi.fis_tic_belgetarihi = evrakdateOfTahsilat;
                            muhasebefisi.fis_yevmiye_no = yevsirano1;
                            muhasebefisi.fis_katagori = 0;
                            muhasebefisi.fis_evrak_DBCno = 0;
                            muhasebefisi.fis_fmahsup_tipi = 0;
                            muhasebefisi.fis_fozelmahkod = "";
                            muhasebefisi.fis_grupkodu = "";
                            muhasebefisi.fis_aktif_pasif = 0;
                            muhasebefisi.fis_proje_kodu = "";
                            muhasebefisi.fis_HareketGrupKodu1 = "";
                            muhasebefisi.fis_HareketGrupKodu2 = "";
                            muhasebefisi.fis_HareketGrupKodu3 = "";



                            // Second voucher line, row 1, on the bank's card account bank_mus. It
                            // shares the date, sequence number, journal number and movement Guid
                            // with the first line.
                            var muhasebefisi1 = new MUHASEBE_FISLERI();
                            muhasebefisi1.fis_Guid = SQLGuidUtil.NewSequentialId();
                            muhasebefisi1.fis_DBCno = 0;
                            muhasebefisi1.fis_SpecRECno = 0;
                            muhasebefisi1.fis_iptal = false;
                            muhasebefisi1.fis_fileid = 2;
                            muhasebefisi1.fis_hidden = false;
                            muhasebefisi1.fis_kilitli = false;
                            muhasebefisi1.fis_degisti = false;
                            muhasebefisi1.fis_checksum = 0;
                            muhasebefisi1.fis_create_user = lastUserId;
                            muhasebefisi1.fis_create_date = DateTime.Now;
                            muhasebefisi1.fis_lastup_user = 0;
                            muhasebefisi1.fis_lastup_date = DateTime.Now;
                            muhasebefisi1.fis_special1 = "";
                            muhasebefisi1.fis_special2 = "";
                            muhasebefisi1.fis_special3 = "";
                            muhasebefisi1.fis_firmano = 0;
                            muhasebefisi1.fis_subeno = 0;
                            muhasebefisi1.fis_maliyil = evrakdateOfTahsilat.Year;
                            muhasebefisi1.fis_tarih = evrakdateOfTahsilat;
                            muhasebefisi1.fis_sira_no = fissirano1;
                            muhasebefisi1.fis_hesap_kod = bank_mus + "";
                            muhasebefisi1.fis_satir_no = 1;
                            muhasebefisi1.fis_tur = 1;
                            // Same format as the first line's text, but it ends with the bank
                            // account code and the bank name instead of the card code and holder
                            // name. It is also cut to 126 characters.
                            muhasebefisi1.fis_aciklama1 = "Tah.mak. :" + series + vardsirano2 + "/" + evrakdateOfTahsilat.Day + "."
                                + evrakdateOfTahsilat.Month + "."
                                + evrakdateOfTahsilat.Year + "/" + extdesc + "/" + bank_mus + "/" + bName;
                            if (muhasebefisi1.fis_aciklama1.Length > 126)
                            {
                                muhasebefisi1.fis_aciklama1 = muhasebefisi1.fis_aciklama1.Substring(0, 126);
                            }

                            // Column 2 holds cutAmount here. The first line holds -crPrice there,
                            // unless the DOVIZGRUP 1 branch changes it.
                            muhasebefisi1.fis_meblag0 = (cutAmount);
                            muhasebefisi1.fis_meblag1 = (crPrice);
                            muhasebefisi1.fis_meblag2 = (cutAmount);
                            muhasebefisi1.fis_meblag3 = 0;
                            muhasebefisi1.fis_meblag4 = 0;
                            muhasebefisi1.fis_meblag5 = 0;
                            muhasebefisi1.fis_meblag6 = 0;
                            muhasebefisi1.fis_sorumluluk_kodu = "00";
                            muhasebefisi1.fis_ticari_tip = 2;
                            muhasebefisi1.fis_ticari_uid = caritran.cha_Guid;
                            muhasebefisi1.fis_kurfarkifl = false;
                            muhasebefisi1.fis_ticari_evraktip = 1;
                            muhasebefisi1.fis_tic_evrak_seri = series;
                            muhasebefisi1.fis_tic_evrak_sira = vardsirano2;
                            muhasebefisi1.fis_tic_belgeno = "";
                            muhasebefisi1.fis_tic_belgetarihi = evrakdateOfTahsilat;
                            muhasebefisi1.fis_yevmiye_no = yevsirano1;
                            muhasebefisi1.fis_katagori = 0;
                            muhasebefisi1.fis_evrak_DBCno = 0;
                            muhasebefisi1.fis_fmahsup_tipi = 0;
                            muhasebefisi1.fis_fozelmahkod = "";
                            muhasebefisi1.fis_grupkodu = "";
                            muhasebefisi1.fis_aktif_pasif = 0;
                            muhasebefisi1.fis_proje_kodu = "";
                            muhasebefisi1.fis_HareketGrupKodu1 = "";
                            muhasebefisi1.fis_HareketGrupKodu2 = "";
                            muhasebefisi1.fis_HareketGrupKodu3 = "";

                            #endregion



                            #region CircleHarekets

                            // True only when DOVIZGRUP equals 1. If DOVIZGRUP is a nullable type,
                            // a null value lifts the subtraction to null, the comparison is false
                            // and the defaults stay.
                            if (pos.DOVIZGRUP - 1 == 0)
                            {
                                // Moves the movement to currency kind 0 at rate 1 with cutAmount,
                                // and takes the group number from dcins worked out from the
                                // external account. The order's owner group is set to 1.
                                caritran.cha_d_cins = 0;
                                caritran.cha_d_kur = 1;
                                caritran.cha_grupno = Convert.ToByte(dcins);
                                caritran.cha_meblag = cutAmount;
                                caritran.cha_aratoplam = cutAmount;
                                odemeemri.sck_sahip_cari_grupno = 1;

                                // Puts the first voucher line's column 2 on cutAmount, the
                                // negative of the second line's cutAmount in that column.
                                muhasebefisi.fis_meblag2 = (cutAmount * -1);
                            }

                            // Staging only: the order and the movement are always added. The
                            // detail and both voucher lines are added only when
                            // ExternalAppMuhFisSend is non-zero. Otherwise they are built,
                            // numbered and then dropped.
                            mikroctx.ODEME_EMIRLERI.Add(odemeemri);
                            mikroctx.CARI_HESAP_HAREKETLERI.Add(caritran);
                            if (SingleSharedComplex.config.ExternalAppMuhFisSend != 0)
                            {
                                mikroctx.MUHASEBE_FIS_DETAYLARI.Add(fisdetay);
                                mikroctx.MUHASEBE_FISLERI.Add(muhasebefisi);
                                mikroctx.MUHASEBE_FISLERI.Add(muhasebefisi1);
                            }



                            #endregion
                            // Writes every staged external row in this one call. If it reports 0
                            // rows, the local payment keeps its status but is still saved below
                            // and returned.
                            if (mikroctx.SaveChanges() != 0)
                            {
                                // New payment: pos is the entity added to contex, so its fields
                                // are set directly, including status 1 and the shared reference as
                                // FICHENO.
                                if (pos.ID == 0)
                                {
                                    pos.STATUS = 1;
                                    pos.EX2 = "Manuel Onaylandı";
                                    pos.FICHENO = refkod;
                                    if (pos?.BANKLINES?.FirstOrDefault() != null)
                                    {
                                        var line = pos.BANKLINES.FirstOrDefault();
                                        // The first bank line is looked up in contex by ID. When
                                        // no stored row matches, the attached line itself gets the
                                        // reference, as for a line not yet saved.
                                        var storedLine = contex.BANKLINES.Where(x => x.ID == line.ID).FirstOrDefault() ?? line;
                                        storedLine.FICHENO = refkod;
                                    }

                                }
                                else
                                {
                                    // Existing payment: the row is loaded from contex by ID, so
                                    // the update falls on the entity contex tracks whichever
                                    // instance the caller passed in.
                                    var edit = contex.POSPAYMENTS.Where(x => x.ID == pos.ID).FirstOrDefault();
                                    edit.STATUS = 1;
                                    edit.EX2 = "Manuel Onaylandı";
                                    edit.FICHENO = refkod;
                                    if (edit?.BANKLINES?.FirstOrDefault() != null)
                                    {
                                        var line = edit.BANKLINES.FirstOrDefault();
                                        // No fallback here. The first bank line must already exist
                                        // in contex, or the property write throws, is caught and
                                        // returns null.
                                        var storedLine = contex.BANKLINES.Where(x => x.ID == line.ID).FirstOrDefault();
                                        storedLine.FICHENO = refkod;
                                    }

                                }
                            }
                        }
                        catch (Exception)
                        {
                            // The failure status and text are set only on the in-memory entity.
                            // The method returns before saving contex.
                            pos.STATUS = 5;
                            pos.EX2 = "Mikroya İşlenemedi";
                            return null;
                        }
                    }
                    // Saves the local side: the insert of a new payment, the status, text and
                    // FICHENO updates, and the bank line reference. It also runs when the status
                    // check skipped external posting.
                    contex.SaveChanges();
                    return pos;
                }
                catch (Exception)
                {
                    // If this is reached after the external save succeeded, the external rows stay
                    // written while the caller receives null.
                    return null;
                }
            }
        }
        #endregion
    }
}
