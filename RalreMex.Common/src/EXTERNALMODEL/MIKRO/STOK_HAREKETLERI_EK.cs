/*
 * Declares a data-only entity keyed by sthek_Guid through the Key attribute, with the same leading
 * block of common columns as the other Guid-keyed entities here under the sthek_ prefix. The
 * remaining properties switch to the sth_ prefix, which they share with STOK_HAREKETLERI, though
 * none carries a navigation property or a declared link to that class. Value types other than the
 * key, sthek_DBCno and sthek_create_date are all nullable, and text lengths come only from
 * StringLength.
 */
using System;

namespace RalreMex.Common.EXTERNALMODEL.MIKRO
{
    public class STOK_HAREKETLERI_EK
    {
        [System.ComponentModel.DataAnnotations.Key]
        public System.Guid sthek_Guid { get; set; }
        public short sthek_DBCno { get; set; }
        public Nullable<int> sthek_SpecRECno { get; set; }
        public Nullable<bool> sthek_iptal { get; set; }
        public Nullable<short> sthek_fileid { get; set; }
        public Nullable<bool> sthek_hidden { get; set; }
        public Nullable<bool> sthek_kilitli { get; set; }
        public Nullable<bool> sthek_degisti { get; set; }
        public Nullable<int> sthek_checksum { get; set; }
        public Nullable<short> sthek_create_user { get; set; }
        /// <summary>
        /// A plain DateTime, so an instance created without it holds DateTime.MinValue instead of
        /// null.
        /// </summary>
        public System.DateTime sthek_create_date { get; set; }
        public Nullable<short> sthek_lastup_user { get; set; }
        public Nullable<System.DateTime> sthek_lastup_date { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string sthek_special1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string sthek_special2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string sthek_special3 { get; set; }
        /// <summary>
        /// sthek_related_uid and the sth_*_uid columns below are Guid? values only; finding the row
        /// each refers to needs an explicit query, and a null value holds no reference.
        /// </summary>
        public Nullable<System.Guid> sthek_related_uid { get; set; }
        public Nullable<System.Guid> sth_subesip_uid { get; set; }
        public Nullable<System.Guid> sth_bkm_uid { get; set; }
        public Nullable<System.Guid> sth_karsikons_uid { get; set; }
        public Nullable<System.Guid> sth_rez_uid { get; set; }
        public Nullable<System.Guid> sth_optamam_uid { get; set; }
        public Nullable<System.Guid> sth_iadeTlp_uid { get; set; }
        public Nullable<System.Guid> sth_HalSatis_uid { get; set; }
        public Nullable<System.Guid> sth_ciroprim_uid { get; set; }
        /// <summary>
        /// A text series up to 20 characters sits beside the int? sth_iade_evrak_sira, and either
        /// can be null independently.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string sth_iade_evrak_seri { get; set; }
        public Nullable<int> sth_iade_evrak_sira { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_yat_tes_kodu { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string sth_ihracat_kredi_kodu { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_diib_belge_no { get; set; }
        /// <summary>
        /// byte? holds 0 to 255, so values of 256 or more cannot be stored here; an int variable
        /// holding 300 cast in unchecked code gives 44.
        /// </summary>
        public Nullable<byte> sth_diib_satir_no { get; set; }
        public Nullable<byte> sth_mensey_ulke_tipi { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string sth_mensey_ulke_kodu { get; set; }
        /// <summary>
        /// The hal columns are independent double? values; the class computes none from another,
        /// and a lifted sum with any null operand yields null.
        /// </summary>
        public Nullable<double> sth_halrehmiktari { get; set; }
        public Nullable<double> sth_halrehfiyati { get; set; }
        public Nullable<double> sth_halsandikmiktari { get; set; }
        public Nullable<double> sth_halsandikfiyati { get; set; }
        public Nullable<double> sth_halsandikkdvtutari { get; set; }
        public Nullable<double> sth_HalKomisyonuKdv { get; set; }
        public Nullable<double> sth_HalRusum { get; set; }
        public Nullable<byte> sth_satistipi { get; set; }
        public Nullable<System.DateTime> sth_vardiya_tarihi { get; set; }
        public Nullable<byte> sth_vardiya_no { get; set; }
        /// <summary>
        /// Two numbered runs of five double? columns; nothing here sums them or requires all five
        /// to be set.
        /// </summary>
        public Nullable<double> sth_direkt_iscilik_1 { get; set; }
        public Nullable<double> sth_direkt_iscilik_2 { get; set; }
        public Nullable<double> sth_direkt_iscilik_3 { get; set; }
        public Nullable<double> sth_direkt_iscilik_4 { get; set; }
        public Nullable<double> sth_direkt_iscilik_5 { get; set; }
        public Nullable<double> sth_genel_uretim_1 { get; set; }
        public Nullable<double> sth_genel_uretim_2 { get; set; }
        public Nullable<double> sth_genel_uretim_3 { get; set; }
        public Nullable<double> sth_genel_uretim_4 { get; set; }
        public Nullable<double> sth_genel_uretim_5 { get; set; }
        public Nullable<System.DateTime> sth_fis_tarihi2 { get; set; }
        public Nullable<int> sth_fis_sirano2 { get; set; }
        /// <summary>
        /// sth_fiyfark_esas_evrak_seri, _sira and _satir_no are a string up to 20 characters and
        /// two int? values, stored with no link declared between them.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string sth_fiyfark_esas_evrak_seri { get; set; }
        public Nullable<int> sth_fiyfark_esas_evrak_sira { get; set; }
        public Nullable<int> sth_fiyfark_esas_satir_no { get; set; }
        /// <summary>
        /// Capped at 5 characters by StringLength, the tightest text limit after the 4-character
        /// columns.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(5)]
        public string sth_istisna { get; set; }
        public Nullable<byte> sth_otv_tevkifat_turu { get; set; }
        public Nullable<double> sth_otv_tevkifat_tutari { get; set; }
        public Nullable<System.Guid> sth_servishar_uid { get; set; }
        public Nullable<System.Guid> sth_bakimsarf_uid { get; set; }
        public Nullable<byte> sth_utsbildirimturu { get; set; }
        public Nullable<byte> sth_utshekzayiatturu { get; set; }
        public Nullable<byte> sth_utsimhabertarafgerekcesi { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string sth_utsdigergerekceaciklamasi { get; set; }
    }
}
