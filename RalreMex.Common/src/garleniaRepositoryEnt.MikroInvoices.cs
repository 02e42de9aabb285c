/*
 * Copies one invoice from the local data context into the Mikro database, as one account-movement
 * row for the invoice and one stock-movement row for each invoice line. The single method reads
 * the card, stock items and warehouses from `contex`, and reads the tax view and the customer
 * account from a `mikroEntity` it creates and disposes itself. The account row's GUID is created
 * first and is copied into every stock row, so the rows can be linked. All the new rows are only
 * added to the Mikro context while the method runs. They are written together by one `SaveChanges`
 * call at the end.
 */
using RalreMex.Common.EXTERNALMODEL.MIKRO;
using System;
using System.Linq;
using RalreMex.Common.Shared;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Builds and saves the Mikro rows for `fatura` and returns 1 when the save completes. Any
        /// failure along the way surfaces as an exception, not as a different return value. `crdn`
        /// supplies only an ID; when it is null, the card is found through the invoice's
        /// `RECEIVERID`.
        /// </summary>
        public int INSERTINVOICETOMIKRO(global::RalreMex.Data.Model.Model.INVOICE fatura,global::RalreMex.Data.Model.Model.CARDS crdn=null)
        {
            // The Mikro context lives only for this call, so anything added to it before an
            // exception is thrown is discarded with it.
            using (var mikro = new mikroEntity())
            {
                #region
                // `DATE` must have a value, or `.Value` throws. The same date is reused for the
                // document, receipt and shipment dates of every row.
                DateTime dt = fatura.DATE.Value;

                global::RalreMex.Data.Model.Model.CARDS cards = null;
                // Either way the card is re-read from `contex`. If no card matches, `cards` is
                // null and the read of `CODE` below throws.
                if (crdn != null)
                {
                    cards = contex.CARDS.FirstOrDefault(x => x.ID == crdn.ID);
                }
                else
                {
                    cards = contex.CARDS.FirstOrDefault(x => x.ID == fatura.RECEIVERID);
                }
                

                string cha_kod = cards.CODE;
                // The series is `SERI` followed by the invoice year as text. For example, series
                // "A" gives "A" plus the year's digits. The same series goes on both the account
                // row and the stock rows.
                string cha_evrakno_seri = fatura.SERI+ fatura.DATE.Value.Year;

                int cha_evrakno_sira = 0;
                // When the document number begins with the year text, the first four characters
                // are cut off. For example, a four-digit year followed by "000123" gives 123.
                // Otherwise every occurrence of the year text is removed from wherever it appears.
                // `Convert.ToInt32` throws on an empty or non-numeric remainder, or on one too
                // large for an int.
                if (fatura.DOCUMENTNUMBER.StartsWith(fatura.DATE.Value.Year.ToString()))
                    cha_evrakno_sira= Convert.ToInt32(fatura.DOCUMENTNUMBER.Substring(4));
                else
                cha_evrakno_sira =  Convert.ToInt32(fatura.DOCUMENTNUMBER.Replace(fatura.DATE.Value.Year.ToString(),""));
                
                // The whole tax view is loaded once so each invoice line can find its tax pointer
                // by matching `vryuzde` to the line's `TAXPER`. If a line's percentage has no
                // matching row, `FirstOrDefault` returns null and reading `VERGI_NO` throws.
                var LSTVERGI = mikro.vw_GendataVergi.ToList();
                double cha_d_kur = (double)fatura.CURRENCYRATE.Value;
                // A missing `EXPRATIONDAY` counts as 0. The value is negated, so 30 days becomes
                // -30, and that value is written to both `cha_vade` and `sth_odeme_op`.
                int baslangicvade = (fatura.EXPRATIONDAY ?? 0)*-1;

                // User 1 is recorded as both creator and last updater on every row written here.
                short crduser = 1;
                double vhturu = fatura.TAXEXAMOUNT.Value;
                double aratoplm = fatura.AMOUNT.Value;
                // These defaults are the sales values. A `TRCODE` that is neither purchase nor
                // sale keeps them unchanged.
                byte stkioptp = 1;
                byte ch_op_sthr_typ = 0;
                byte evrkip = 4;
                byte evraktip = 63;
                byte cakytp = 6;
                byte cttyp = 0;
                // `CURRENCYID` 1 maps to group 0, 2 to 1, and so on. A `CURRENCYID` of 0 gives -1,
                // and `Convert.ToByte` throws `OverflowException` on it.
                byte grpno = Convert.ToByte(fatura.CURRENCYID - 1);

                // The purchase branch changes all four codes, the stock-movement direction,
                // document kind, account document type and account movement type. The sales branch
                // only sets the defaults again.
                if (fatura.TRCODE == (int)TRCODEENM.ALIM_FATURASI)
                {
                    stkioptp = 0;
                    evrkip = 3;
                    evraktip = 0;
                    cttyp = 1;
                }
                else if (fatura.TRCODE == (int)TRCODEENM.SATIS_FATURASI)
                {
                    stkioptp = 1;
                    evrkip = 4;
                    evraktip = 63;
                    cttyp = 0;
                }

                byte norIad = 0;
                // Only `invoiceType` 1 sets this flag. The same value goes to `cha_normal_Iade`
                // and to each line's `sth_normal_iade`.
                if (fatura.invoiceType == 1)
                {
                    norIad = 1;
                }

                string acklma = fatura.EXPLANATION;
                // `EXPLANATION` must not be null, or `.Length` throws. The 49-character text is
                // what the stock rows receive. The account row is cut again below.
                if (acklma.Length > 49)
                {
                    acklma = acklma.Substring(0, 49);
                }

                // `cha_vergi1` to `cha_vergi4` sum the line tax amounts for lines whose `TAXPER`
                // is exactly 0, 1, 8 or 18. A line with any other percentage adds to none of these
                // fields. `cha_d_cins`, `cha_d_kur` and `cha_grupno` are provisional here and are
                // replaced further down when the invoice is in currency 1.
                CARI_HESAP_HAREKETLERI accountMovement = new CARI_HESAP_HAREKETLERI
                {
                    cha_vergi1 = fatura.INVOICELINES.Where(y => y.TAXPER == 0).Sum(y => y.TAXAMOUNT),
                    cha_vergi2= fatura.INVOICELINES.Where(y => y.TAXPER == 1).Sum(y => y.TAXAMOUNT),
                    cha_vergi3 = fatura.INVOICELINES.Where(y => y.TAXPER == 8).Sum(y => y.TAXAMOUNT),
                    cha_vergi4 = fatura.INVOICELINES.Where(y => y.TAXPER == 18).Sum(y => y.TAXAMOUNT),
                    cha_vergipntr = 0,
                    cha_fis_sirano = 0,
                    cha_evrak_tip = (byte?)evraktip,
                    cha_Guid = global::RalreMex.Data.Model.Model.CustomClass.SQLGuidUtil.NewSequentialId(),
                    cha_DBCno = 0,
                    cha_SpecRecNo = 0,
                    cha_iptal = false,
                    cha_fileid = 51,
                    cha_hidden = false,
                    cha_kilitli = false,
                    cha_degisti = false,
                    cha_CheckSum = 0,
                    cha_create_user = crduser,
                    cha_create_date = DateTime.Now,
                    cha_lastup_user = crduser,
                    cha_lastup_date = DateTime.Now,
                    cha_special1="KIVI",
                    cha_special2 = "",
                    cha_special3 = "",
                    cha_firmano = 0,
                    cha_subeno = 0,
                    cha_evrakno_seri = cha_evrakno_seri,
                    cha_evrakno_sira = cha_evrakno_sira,
                    cha_satir_no = 0,
                    cha_tarihi = dt,
                    cha_tip = cttyp,
                    cha_cinsi = cakytp,
                    cha_normal_Iade = norIad,
                    cha_tpoz = 0,
                    cha_ticaret_turu = 0,

                    cha_belge_no = fatura.SERI + fatura.DOCUMENTNUMBER,
                    cha_belge_tarih = dt,
                    cha_aciklama = acklma,
                    cha_satici_kodu = "",
                    cha_EXIMkodu = "",
                    cha_projekodu = "",
                    cha_yat_tes_kodu = "",
                    cha_cari_cins = 0,
                    cha_kod = cha_kod ?? "",
                    cha_ciro_cari_kodu = "",
                    cha_d_cins = 1,
                    cha_d_kur = cha_d_kur,
                    cha_altd_kur = cha_d_kur,
                    cha_srmrkkodu = "00",
                    cha_kasa_hizmet = 0,
                    cha_kasa_hizkod = "",
                    cha_karsidcinsi = 0,
                    cha_karsid_kur = 1,
                    cha_karsidgrupno = 7,
                    cha_karsisrmrkkodu = "00",
                    cha_miktari = 0,
                    cha_meblag = vhturu,
                    cha_aratoplam = aratoplm,
                    cha_vade = baslangicvade,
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
                    cha_fis_tarih = dt,
                    cha_trefno = "",
                    cha_sntck_poz = 2,
                    cha_reftarihi = new DateTime(1899, 12, 30, 0, 0, 0),
                    cha_istisnakodu = 0,
                    cha_meblag_ana_doviz_icin_gecersiz_fl = 0,
                    cha_meblag_alt_doviz_icin_gecersiz_fl = 0,
                    cha_meblag_orj_doviz_icin_gecersiz_fl = 0,
                    cha_sip_uid = new Guid(),
                    cha_kirahar_uid = new Guid(),
                    cha_vardiya_tarihi = new DateTime(1899, 12, 30, 0, 0, 0),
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
                    cha_ilk_belge_tarihi = new DateTime(1899, 12, 30, 0, 0, 0),
                    cha_ilk_belge_doviz_kuru = 0,
                    cha_HareketGrupKodu1 = "",
                    cha_HareketGrupKodu2 = "",
                    cha_HareketGrupKodu3 = "",
                    cha_grupno=grpno
                    


                };
                // The account row's description is shorter than the stock rows'. A 60-character
                // explanation, for example, leaves 49 characters on each stock row and 39 on the
                // account row.
                if (acklma.Length > 39)
                {
                    accountMovement.cha_aciklama = acklma.Substring(0, 39);
                }

                // The Mikro account is matched on the card code. If no account has that code,
                // `mikroAccount` is null and the next line throws.
                var mikroAccount = mikro.CARI_HESAPLAR.FirstOrDefault(x => x.cari_kod == cards.CODE);

                var dovizturu = mikroAccount.cari_doviz_cinsi;
                var dovizturu1 = mikroAccount.cari_doviz_cinsi1;
                var dovizturu2 = mikroAccount.cari_doviz_cinsi2;
                int dovizVal = 0;
                // Each currency field is turned into text and parsed. Null or non-numeric values
                // count as 0.
                int.TryParse((dovizturu ?? "").ToString(), out dovizVal);
                int dovizVal1 = 0;
                int.TryParse((dovizturu1 ?? "").ToString(), out dovizVal1);
                int dovizVal2 = 0;
                int.TryParse((dovizturu2 ?? "").ToString(), out dovizVal2);

                // `dovizKur` is the index of the first of the three account currency fields that
                // equals 0. For example, fields 5, 0, 3 give 1. When all three are non-zero it
                // stays 0, the same result as a zero first field.
                int dovizKur = 0;
                if (dovizVal == 0)
                {
                    dovizKur = 0;
                }
                else if (dovizVal1 == 0)
                {
                    dovizKur = 1;
                }
                else if (dovizVal2 == 0)
                {
                    dovizKur = 2;
                }

                // This holds when `CURRENCYID` is 1. The account row's currency kind becomes 0 and
                // its rate 1, and its group is taken from the account's currency fields instead of
                // from `grpno`.
                if (fatura.CURRENCYID - 1 == 0)
                {
                    accountMovement.cha_d_cins = 0;
                    accountMovement.cha_d_kur = 1;
                    accountMovement.cha_grupno = Convert.ToByte(dovizKur);
                }

                // One stock row is added per invoice line. An invoice with no lines produces only
                // the account row.
                foreach (var order in fatura.INVOICELINES)
                {
                    // Stock and warehouse come from the local context. If either is missing, its
                    // first property read below throws.
                    var stock = contex.MAINSTOCK.FirstOrDefault(x => x.ID == order.MAINSTOKID);
                    var warehouse = contex.WAREHOUSES.FirstOrDefault(x => x.ID == order.WAREHOUSE);

                    string strcode = stock.ExternalCode;
                    byte hrcstk = 0;
                    // The same quantity is written to both `sth_miktar` and `sth_miktar2`.
                    double esya = (double)order.QUANTITY.Value;
                    double mblg = 0;
                    double vrg = 0;
                    // The line amount is stored net of tax. For example, 118 including tax with 18
                    // tax gives `sth_tutar` 100 and `sth_vergi` 18.
                    mblg = (double)order.TAXINCLUDEDAMOUNT.Value - (double)order.TAXAMOUNT.Value;
                    vrg = (double)order.TAXAMOUNT.Value;

                    // The warehouse's external ID becomes the exit warehouse number. The entry
                    // warehouse number is fixed at 1 in the row below.
                    int waresid = Convert.ToInt32(warehouse.ExternalID);
                    string cari_srm_med = "";
                    // The chained assignment gives the account and stock cost centres the same
                    // warehouse code.
                    string stok_srm_med = cari_srm_med = warehouse.ExternalCode;
                    // Blank external stock codes fall back to `RCODE`. A code that is only
                    // whitespace counts as blank too.
                    if (string.IsNullOrWhiteSpace(strcode))
                    {
                        strcode = stock.RCODE;
                    }


                    // sth_fat_uid links each line to the account row through the GUID set earlier;
                    // it must be assigned before accountMovement is added.
                    STOK_HAREKETLERI stockMovement = new STOK_HAREKETLERI()
                    {
                        sth_fat_uid = accountMovement.cha_Guid,
                        sth_belge_no = fatura.SERI + fatura.DOCUMENTNUMBER,
                        sth_cins = ch_op_sthr_typ,
                        sth_satirno = order.LINEINFO,
                        sth_Guid = global::RalreMex.Data.Model.Model.CustomClass.SQLGuidUtil.NewSequentialId(),
                        sth_DBCno = 0,
                        sth_SpecRECno = 0,
                        sth_iptal = false,
                        sth_fileid = 16,
                        sth_hidden = false,
                        sth_kilitli = false,
                        sth_degisti = false,
                        sth_checksum = 0,
                        sth_create_user = crduser,
                        sth_create_date = DateTime.Now,
                        sth_lastup_user = crduser,
                        sth_lastup_date = DateTime.Now,
                        sth_special1 = "KIVI",
                        sth_special2 = "",
                        sth_special3 = "",
                        sth_firmano = 0,
                        sth_subeno = 0,
                        sth_tarih = dt,
                        sth_tip = stkioptp,
                        sth_normal_iade = (byte)norIad,
                        sth_evraktip = (byte)evrkip,
                        sth_evrakno_seri = cha_evrakno_seri,
                        sth_evrakno_sira = cha_evrakno_sira,
                        sth_belge_tarih = dt,
                        sth_stok_kod = strcode,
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
                        sth_cari_kodu = cha_kod,
                        sth_cari_grup_no = 0,
                        sth_isemri_gider_kodu = "",
                        sth_plasiyer_kodu = "",
                        sth_har_doviz_cinsi = grpno,
                        sth_har_doviz_kuru = cha_d_kur,
                        sth_alt_doviz_kuru = cha_d_kur,
                        sth_stok_doviz_cinsi = hrcstk,
                        sth_stok_doviz_kuru = 1,


                        sth_miktar = esya,
                        sth_miktar2 = esya,
                        sth_birim_pntr = 1,
                        sth_tutar = mblg,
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
                        sth_vergi_pntr = Convert.ToByte(LSTVERGI.Where(y => y.vryuzde == order.TAXPER.Value).FirstOrDefault().VERGI_NO),
                        sth_vergi = vrg,
                        sth_masraf_vergi_pntr = 0,
                        sth_masraf_vergi = 0,
                        sth_netagirlik = 0,
                        sth_odeme_op = baslangicvade,
                        sth_aciklama = acklma,

                        sth_sip_uid = new Guid(),
                        sth_giris_depo_no = 1,
                        sth_cikis_depo_no = waresid,
                        sth_malkbl_sevk_tarihi = dt,
                        sth_cari_srm_merkezi = cari_srm_med,
                        sth_stok_srm_merkezi = stok_srm_med,
                        sth_fis_tarihi = new DateTime(1899, 12, 30, 0, 0, 0),
                        sth_fis_sirano = 0,
                        sth_vergisiz_fl = false,
                        sth_maliyet_ana = 0,
                        sth_maliyet_alternatif = 0,
                        sth_maliyet_orjinal = 0,
                        sth_adres_no = 1,
                        sth_parti_kodu = "",
                        sth_lot_no = 0,
                        sth_kons_uid = new Guid(),
                        sth_proje_kodu = "",
                        sth_exim_kodu = "",
                        sth_otv_pntr = 0,
                        sth_otv_vergi = 0,
                        sth_brutagirlik = 0,
                        sth_disticaret_turu = 0,
                        sth_otvtutari = 0,
                        sth_otvvergisiz_fl = false,
                        sth_oiv_pntr = 0,
                        sth_oiv_vergi = 0,
                        sth_oivvergisiz_fl = false,
                        sth_fiyat_liste_no = 0,
                        sth_oivtutari = 0,
                        sth_Tevkifat_turu = 0,
                        sth_nakliyedeposu = 0,
                        sth_nakliyedurumu = 0,
                        sth_yetkili_uid = new Guid(),
                        sth_taxfree_fl = false,
                        sth_ilave_edilecek_kdv = 0,
                        sth_ismerkezi_kodu = "",
                        sth_HareketGrupKodu1 = "",
                        sth_HareketGrupKodu2 = "",
                        sth_HareketGrupKodu3 = "",
                        sth_Olcu1 = 0,
                        sth_Olcu2 = 0,
                        sth_Olcu3 = 0,
                        sth_Olcu4 = 0,
                        sth_Olcu5 = 0,
                        sth_FormulMiktarNo = 0,
                        sth_FormulMiktar = 0


                    };

                    // This mirrors the account-row override: in currency group 0 the line rate is
                    // forced to 1 and the line's currency kind stays 0.
                    if (grpno == 0)
                    {
                        stockMovement.sth_har_doviz_cinsi = grpno;
                        stockMovement.sth_har_doviz_kuru = 1;
                    }

                    // `Add` only queues the row in the Mikro context; nothing is written until
                    // `SaveChanges`.
                    mikro.STOK_HAREKETLERI.Add(stockMovement);

                }



                // The account row is queued after all the lines. `SaveChanges` then writes the
                // account row and every stock row in one call.
                mikro.CARI_HESAP_HAREKETLERI.Add(accountMovement);
                mikro.SaveChanges();
                #endregion
                // The result is always 1 when this line is reached.
                return 1;
            }
        }
    }
}
