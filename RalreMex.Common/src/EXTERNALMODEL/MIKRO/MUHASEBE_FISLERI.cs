/*
 * Maps one row of the accounting package's journal line table to a plain class whose property
 * names match the column names. The Key attribute marks the column that identifies a row. Columns
 * that may hold NULL are declared Nullable, so an unset value stays null rather than 0 or false.
 */
using System;

namespace RalreMex.Common.EXTERNALMODEL.MIKRO
{
    /// <summary>
    /// Journal lines of the external accounting package. Only the columns the program reads or
    /// writes are declared.
    /// </summary>
    public class MUHASEBE_FISLERI
    {
        /// <summary>
        /// This Guid is the row's identity, so every line written needs a value of its own; two
        /// lines sharing one would clash on the key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public System.Guid fis_Guid { get; set; }
        /// <summary>
        /// Unlike most columns, fis_DBCno and fis_create_date are non-nullable value types, so they
        /// always carry a value: 0 and DateTime.MinValue when nothing was assigned.
        /// </summary>
        public short fis_DBCno { get; set; }
        public Nullable<int> fis_SpecRECno { get; set; }
        public Nullable<bool> fis_iptal { get; set; }
        public Nullable<short> fis_fileid { get; set; }
        public Nullable<bool> fis_hidden { get; set; }
        public Nullable<bool> fis_kilitli { get; set; }
        public Nullable<bool> fis_degisti { get; set; }
        public Nullable<int> fis_checksum { get; set; }
        public Nullable<short> fis_create_user { get; set; }
        public System.DateTime fis_create_date { get; set; }
        public Nullable<short> fis_lastup_user { get; set; }
        public Nullable<System.DateTime> fis_lastup_date { get; set; }
        public string fis_special1 { get; set; }
        public string fis_special2 { get; set; }
        public string fis_special3 { get; set; }
        public Nullable<int> fis_firmano { get; set; }
        public Nullable<int> fis_subeno { get; set; }
        public Nullable<int> fis_maliyil { get; set; }
        public Nullable<System.DateTime> fis_tarih { get; set; }
        public Nullable<int> fis_sira_no { get; set; }
        public string fis_hesap_kod { get; set; }
        public Nullable<int> fis_satir_no { get; set; }
        public Nullable<byte> fis_tur { get; set; }
        public string fis_aciklama1 { get; set; }
        /// <summary>
        /// The seven fis_meblag amounts are nullable doubles, so an amount never set stays null
        /// rather than 0. LINQ Sum over Nullable&lt;double&gt; skips those nulls, but plain
        /// arithmetic on them yields null.
        /// </summary>
        public Nullable<double> fis_meblag0 { get; set; }
        public Nullable<double> fis_meblag1 { get; set; }
        public Nullable<double> fis_meblag2 { get; set; }
        public Nullable<double> fis_meblag3 { get; set; }
        public Nullable<double> fis_meblag4 { get; set; }
        public Nullable<double> fis_meblag5 { get; set; }
        public Nullable<double> fis_meblag6 { get; set; }
        public string fis_sorumluluk_kodu { get; set; }
        public Nullable<byte> fis_ticari_tip { get; set; }
        public Nullable<System.Guid> fis_ticari_uid { get; set; }
        public Nullable<bool> fis_kurfarkifl { get; set; }
        public Nullable<byte> fis_ticari_evraktip { get; set; }
        public string fis_tic_evrak_seri { get; set; }
        public Nullable<int> fis_tic_evrak_sira { get; set; }
        public string fis_tic_belgeno { get; set; }
        public Nullable<System.DateTime> fis_tic_belgetarihi { get; set; }
        public Nullable<int> fis_yevmiye_no { get; set; }
        public Nullable<byte> fis_katagori { get; set; }
        public Nullable<short> fis_evrak_DBCno { get; set; }
        public Nullable<byte> fis_fmahsup_tipi { get; set; }
        public string fis_fozelmahkod { get; set; }
        public string fis_grupkodu { get; set; }
        public Nullable<byte> fis_aktif_pasif { get; set; }
        public string fis_proje_kodu { get; set; }
        public string fis_HareketGrupKodu1 { get; set; }
        public string fis_HareketGrupKodu2 { get; set; }
        public string fis_HareketGrupKodu3 { get; set; }
    }
}
