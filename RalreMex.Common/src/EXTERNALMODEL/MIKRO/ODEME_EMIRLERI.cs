/*
 * Declares a data-only entity mapping one table row, with sck_Guid as its primary key through the
 * Key attribute. Length limits come from StringLength and optional columns from Nullable<T>; only
 * sck_Guid, sck_DBCno and sck_create_date are value types that can never be null. The leading
 * block of common columns uses the same types and limits as the other Guid-keyed entities beside
 * it, differing only in prefix.
 */
using System;

namespace RalreMex.Common.EXTERNALMODEL.MIKRO
{
    public class ODEME_EMIRLERI
    {
        [System.ComponentModel.DataAnnotations.Key]
        public System.Guid sck_Guid { get; set; }
        public short sck_DBCno { get; set; }
        public Nullable<int> sck_SpecRECno { get; set; }
        public Nullable<bool> sck_iptal { get; set; }
        public Nullable<short> sck_fileid { get; set; }
        public Nullable<bool> sck_hidden { get; set; }
        public Nullable<bool> sck_kilitli { get; set; }
        public Nullable<bool> sck_degisti { get; set; }
        public Nullable<int> sck_checksum { get; set; }
        public Nullable<short> sck_create_user { get; set; }
        public System.DateTime sck_create_date { get; set; }
        public Nullable<short> sck_lastup_user { get; set; }
        public Nullable<System.DateTime> sck_lastup_date { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string sck_special1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string sck_special2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string sck_special3 { get; set; }
        /// <summary>
        /// sck_firmano and sck_subeno are int? while most other numeric codes here are byte?, so
        /// moving a value from one to the other needs a range check in the narrowing direction.
        /// </summary>
        public Nullable<int> sck_firmano { get; set; }
        public Nullable<int> sck_subeno { get; set; }
        public Nullable<byte> sck_tip { get; set; }
        /// <summary>
        /// Text columns in this block are capped at 25 characters except sck_borclu at 50 and
        /// sck_vdaire_no at 40; StringLength does not truncate longer input.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sck_refno { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sck_bankano { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string sck_borclu { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string sck_vdaire_no { get; set; }
        public Nullable<System.DateTime> sck_vade { get; set; }
        /// <summary>
        /// sck_tutar and sck_odenen are independent double? values that the class links in no way;
        /// either may be null, and C# lifted arithmetic on a null operand yields null.
        /// </summary>
        public Nullable<double> sck_tutar { get; set; }
        public Nullable<byte> sck_doviz { get; set; }
        public Nullable<double> sck_odenen { get; set; }
        public Nullable<byte> sck_degerleme_islendi { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string sck_banka_adres1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string sck_sube_adres2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string sck_borclu_tel { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string sck_hesapno_sehir { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sck_no { get; set; }
        public Nullable<System.DateTime> sck_duzen_tarih { get; set; }
        /// <summary>
        /// The sahip and nerede trios share one shape, a byte?, a code up to 25 characters and a
        /// byte?, and each column is filled independently.
        /// </summary>
        public Nullable<byte> sck_sahip_cari_cins { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sck_sahip_cari_kodu { get; set; }
        public Nullable<byte> sck_sahip_cari_grupno { get; set; }
        public Nullable<byte> sck_nerede_cari_cins { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sck_nerede_cari_kodu { get; set; }
        public Nullable<byte> sck_nerede_cari_grupno { get; set; }
        public Nullable<System.DateTime> sck_ilk_hareket_tarihi { get; set; }
        /// <summary>
        /// sck_ilk_evrak_seri, up to 20 characters, sits beside two int? numbers, and each of the
        /// three may be null on its own.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string sck_ilk_evrak_seri { get; set; }
        public Nullable<int> sck_ilk_evrak_sira_no { get; set; }
        public Nullable<int> sck_ilk_evrak_satir_no { get; set; }
        public Nullable<System.DateTime> sck_son_hareket_tarihi { get; set; }
        public Nullable<double> sck_doviz_kur { get; set; }
        public Nullable<byte> sck_sonpoz { get; set; }
        public Nullable<byte> sck_imza { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sck_srmmrk { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(14)]
        public string sck_kesideyeri { get; set; }
        /// <summary>
        /// These properties start with a capital S, unlike the rest; C# member access is
        /// case-sensitive, so references must match this exact spelling.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Sck_TCMB_Banka_kodu { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(8)]
        public string Sck_TCMB_Sube_kodu { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string Sck_TCMB_il_kodu { get; set; }
        public Nullable<bool> SckTasra_fl { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sck_projekodu { get; set; }
        /// <summary>
        /// Each masraf amount has its own byte? column beside it, and each of the three following
        /// amounts has a bool? flag sharing its stem plus _islendi_fl; the class keeps no pairing
        /// in step.
        /// </summary>
        public Nullable<double> sck_masraf1 { get; set; }
        public Nullable<byte> sck_masraf1_isleme { get; set; }
        public Nullable<double> sck_masraf2 { get; set; }
        public Nullable<byte> sck_masraf2_isleme { get; set; }
        public Nullable<double> sck_odul_katkisi_tutari { get; set; }
        public Nullable<double> sck_servis_komisyon_tutari { get; set; }
        public Nullable<double> sck_erken_odeme_faiz_tutari { get; set; }
        public Nullable<bool> sck_odul_katkisi_tutari_islendi_fl { get; set; }
        public Nullable<bool> sck_servis_komisyon_tutari_islendi_fl { get; set; }
        public Nullable<bool> sck_erken_odeme_faiz_tutari_islendi_fl { get; set; }
        public Nullable<byte> sck_kredi_karti_tipi { get; set; }
        /// <summary>
        /// Both are short?, so values run from -32768 to 32767 and neither is checked against the
        /// other.
        /// </summary>
        public Nullable<short> sck_taksit_sayisi { get; set; }
        public Nullable<short> sck_kacinci_taksit { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sck_uye_isyeri_no { get; set; }
        /// <summary>
        /// Capped at 16 characters; a validator honouring StringLength rejects a 17-character
        /// string.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(16)]
        public string sck_kredi_karti_no { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string sck_provizyon_kodu { get; set; }
    }
}
