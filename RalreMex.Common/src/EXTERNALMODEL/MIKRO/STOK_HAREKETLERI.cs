/*
 * Declares a wide data-only entity for one table row, keyed by sth_Guid through the Key attribute
 * and shaped by StringLength limits and Nullable<T> columns. Apart from sth_Guid, sth_DBCno and
 * sth_create_date, every value-type property is nullable, so readers must handle null before
 * arithmetic. Several groups repeat in numbered runs and several properties hold Guid references
 * to other rows, but no navigation properties or methods tie any of them together; any join or
 * consistency rule belongs to the code that loads and saves these objects.
 */
using System;

namespace RalreMex.Common.EXTERNALMODEL.MIKRO
{
    public class STOK_HAREKETLERI
    {
        [System.ComponentModel.DataAnnotations.Key]
        public System.Guid sth_Guid { get; set; }
        public short sth_DBCno { get; set; }
        public Nullable<int> sth_SpecRECno { get; set; }
        public Nullable<bool> sth_iptal { get; set; }
        public Nullable<short> sth_fileid { get; set; }
        public Nullable<bool> sth_hidden { get; set; }
        public Nullable<bool> sth_kilitli { get; set; }
        public Nullable<bool> sth_degisti { get; set; }
        public Nullable<int> sth_checksum { get; set; }
        public Nullable<short> sth_create_user { get; set; }
        public System.DateTime sth_create_date { get; set; }
        public Nullable<short> sth_lastup_user { get; set; }
        public Nullable<System.DateTime> sth_lastup_date { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string sth_special1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string sth_special2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string sth_special3 { get; set; }
        public Nullable<int> sth_firmano { get; set; }
        public Nullable<int> sth_subeno { get; set; }
        /// <summary>
        /// sth_tarih, sth_belge_tarih, sth_malkbl_sevk_tarihi and sth_fis_tarihi are separate
        /// DateTime? columns; the class derives none from another, so each is set on its own.
        /// </summary>
        public Nullable<System.DateTime> sth_tarih { get; set; }
        /// <summary>
        /// sth_tip, sth_cins, sth_normal_iade and sth_evraktip are byte? codes; an int variable
        /// holding 256 cast in unchecked code stores 0 in them.
        /// </summary>
        public Nullable<byte> sth_tip { get; set; }
        public Nullable<byte> sth_cins { get; set; }
        public Nullable<byte> sth_normal_iade { get; set; }
        public Nullable<byte> sth_evraktip { get; set; }
        /// <summary>
        /// sth_evrakno_seri, up to 20 characters, sits beside the int? sth_evrakno_sira and
        /// sth_satirno; the class declares no key or constraint over the three.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string sth_evrakno_seri { get; set; }
        public Nullable<int> sth_evrakno_sira { get; set; }
        public Nullable<int> sth_satirno { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string sth_belge_no { get; set; }
        public Nullable<System.DateTime> sth_belge_tarih { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_stok_kod { get; set; }
        /// <summary>
        /// Ten byte? columns numbered 1 to 10 follow, then ten bool? columns with the same
        /// numbering; only six sth_iskonto and four sth_masraf columns exist, so the runs do not
        /// line up one to one by number.
        /// </summary>
        public Nullable<byte> sth_isk_mas1 { get; set; }
        public Nullable<byte> sth_isk_mas2 { get; set; }
        public Nullable<byte> sth_isk_mas3 { get; set; }
        public Nullable<byte> sth_isk_mas4 { get; set; }
        public Nullable<byte> sth_isk_mas5 { get; set; }
        public Nullable<byte> sth_isk_mas6 { get; set; }
        public Nullable<byte> sth_isk_mas7 { get; set; }
        public Nullable<byte> sth_isk_mas8 { get; set; }
        public Nullable<byte> sth_isk_mas9 { get; set; }
        public Nullable<byte> sth_isk_mas10 { get; set; }
        public Nullable<bool> sth_sat_iskmas1 { get; set; }
        public Nullable<bool> sth_sat_iskmas2 { get; set; }
        public Nullable<bool> sth_sat_iskmas3 { get; set; }
        public Nullable<bool> sth_sat_iskmas4 { get; set; }
        public Nullable<bool> sth_sat_iskmas5 { get; set; }
        public Nullable<bool> sth_sat_iskmas6 { get; set; }
        public Nullable<bool> sth_sat_iskmas7 { get; set; }
        public Nullable<bool> sth_sat_iskmas8 { get; set; }
        public Nullable<bool> sth_sat_iskmas9 { get; set; }
        public Nullable<bool> sth_sat_iskmas10 { get; set; }
        public Nullable<byte> sth_pos_satis { get; set; }
        public Nullable<bool> sth_promosyon_fl { get; set; }
        public Nullable<byte> sth_cari_cinsi { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_cari_kodu { get; set; }
        public Nullable<byte> sth_cari_grup_no { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_isemri_gider_kodu { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_plasiyer_kodu { get; set; }
        public Nullable<byte> sth_har_doviz_cinsi { get; set; }
        /// <summary>
        /// The three _kuru columns are double? beside byte? cins columns; C# lifted arithmetic
        /// makes 100 * (double?)null null rather than 0.
        /// </summary>
        public Nullable<double> sth_har_doviz_kuru { get; set; }
        public Nullable<double> sth_alt_doviz_kuru { get; set; }
        public Nullable<byte> sth_stok_doviz_cinsi { get; set; }
        public Nullable<double> sth_stok_doviz_kuru { get; set; }
        /// <summary>
        /// sth_miktar and sth_miktar2 are two separate double? values beside the byte?
        /// sth_birim_pntr; the class converts neither into the other.
        /// </summary>
        public Nullable<double> sth_miktar { get; set; }
        public Nullable<double> sth_miktar2 { get; set; }
        public Nullable<byte> sth_birim_pntr { get; set; }
        /// <summary>
        /// These double? columns can drift when summed, since 0.1 + 0.2 is 0.30000000000000004;
        /// compare totals with a tolerance rather than ==.
        /// </summary>
        public Nullable<double> sth_tutar { get; set; }
        public Nullable<double> sth_iskonto1 { get; set; }
        public Nullable<double> sth_iskonto2 { get; set; }
        public Nullable<double> sth_iskonto3 { get; set; }
        public Nullable<double> sth_iskonto4 { get; set; }
        public Nullable<double> sth_iskonto5 { get; set; }
        public Nullable<double> sth_iskonto6 { get; set; }
        public Nullable<double> sth_masraf1 { get; set; }
        public Nullable<double> sth_masraf2 { get; set; }
        public Nullable<double> sth_masraf3 { get; set; }
        public Nullable<double> sth_masraf4 { get; set; }
        public Nullable<byte> sth_vergi_pntr { get; set; }
        public Nullable<double> sth_vergi { get; set; }
        public Nullable<byte> sth_masraf_vergi_pntr { get; set; }
        public Nullable<double> sth_masraf_vergi { get; set; }
        public Nullable<double> sth_netagirlik { get; set; }
        public Nullable<int> sth_odeme_op { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string sth_aciklama { get; set; }
        /// <summary>
        /// sth_sip_uid, sth_fat_uid, sth_kons_uid and sth_yetkili_uid are bare Guid? values with no
        /// navigation property, so loading the row each points to takes a separate query keyed on
        /// that Guid.
        /// </summary>
        public Nullable<System.Guid> sth_sip_uid { get; set; }
        public Nullable<System.Guid> sth_fat_uid { get; set; }
        /// <summary>
        /// The two depot numbers are separate int? columns; either may be null independently and
        /// the class compares neither.
        /// </summary>
        public Nullable<int> sth_giris_depo_no { get; set; }
        public Nullable<int> sth_cikis_depo_no { get; set; }
        public Nullable<System.DateTime> sth_malkbl_sevk_tarihi { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_cari_srm_merkezi { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_stok_srm_merkezi { get; set; }
        public Nullable<System.DateTime> sth_fis_tarihi { get; set; }
        public Nullable<int> sth_fis_sirano { get; set; }
        /// <summary>
        /// bool? flags like this one can be null; reading sth_vergisiz_fl.Value when the column is
        /// null throws InvalidOperationException, while GetValueOrDefault() gives false.
        /// </summary>
        public Nullable<bool> sth_vergisiz_fl { get; set; }
        /// <summary>
        /// Three double? columns stored side by side; none is computed here from the others or from
        /// sth_tutar.
        /// </summary>
        public Nullable<double> sth_maliyet_ana { get; set; }
        public Nullable<double> sth_maliyet_alternatif { get; set; }
        public Nullable<double> sth_maliyet_orjinal { get; set; }
        public Nullable<int> sth_adres_no { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_parti_kodu { get; set; }
        public Nullable<int> sth_lot_no { get; set; }
        public Nullable<System.Guid> sth_kons_uid { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_proje_kodu { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_exim_kodu { get; set; }
        /// <summary>
        /// Each _pntr byte? here sits beside a double? value, and the _fl bool? columns near them
        /// are separate; setting one never updates another.
        /// </summary>
        public Nullable<byte> sth_otv_pntr { get; set; }
        public Nullable<double> sth_otv_vergi { get; set; }
        public Nullable<double> sth_brutagirlik { get; set; }
        public Nullable<byte> sth_disticaret_turu { get; set; }
        public Nullable<double> sth_otvtutari { get; set; }
        public Nullable<bool> sth_otvvergisiz_fl { get; set; }
        public Nullable<byte> sth_oiv_pntr { get; set; }
        public Nullable<double> sth_oiv_vergi { get; set; }
        public Nullable<bool> sth_oivvergisiz_fl { get; set; }
        public Nullable<int> sth_fiyat_liste_no { get; set; }
        public Nullable<double> sth_oivtutari { get; set; }
        public Nullable<byte> sth_Tevkifat_turu { get; set; }
        public Nullable<int> sth_nakliyedeposu { get; set; }
        public Nullable<byte> sth_nakliyedurumu { get; set; }
        public Nullable<System.Guid> sth_yetkili_uid { get; set; }
        public Nullable<bool> sth_taxfree_fl { get; set; }
        public Nullable<double> sth_ilave_edilecek_kdv { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_ismerkezi_kodu { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_HareketGrupKodu1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_HareketGrupKodu2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string sth_HareketGrupKodu3 { get; set; }
        /// <summary>
        /// Five numbered double? columns plus a byte? and a double?; none is calculated in this
        /// class.
        /// </summary>
        public Nullable<double> sth_Olcu1 { get; set; }
        public Nullable<double> sth_Olcu2 { get; set; }
        public Nullable<double> sth_Olcu3 { get; set; }
        public Nullable<double> sth_Olcu4 { get; set; }
        public Nullable<double> sth_Olcu5 { get; set; }
        public Nullable<byte> sth_FormulMiktarNo { get; set; }
        public Nullable<double> sth_FormulMiktar { get; set; }
    }
}
