/*
 * Declares a data-only entity whose properties mirror table columns one to one, for an ORM or
 * validator to read through attributes. Key marks mfd_Guid as the primary key, StringLength caps
 * text lengths, and Nullable<T> marks columns that may hold null. The key and the two other plain
 * value-type columns always carry a value. The class has no methods, so every rule lives in these
 * attributes and in whatever code fills the object.
 */
using System;

namespace RalreMex.Common.EXTERNALMODEL.MIKRO
{
    public class MUHASEBE_FIS_DETAYLARI
    {
        /// <summary>
        /// An unset instance carries Guid.Empty, which every new object shares until a distinct
        /// value is assigned.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public System.Guid mfd_Guid { get; set; }
        /// <summary>
        /// Not nullable: an object built without setting it holds 0, which cannot be told apart
        /// from an explicit 0.
        /// </summary>
        public short mfd_DBCno { get; set; }
        public Nullable<int> mfd_SpecRECno { get; set; }
        /// <summary>
        /// These bool? flags have three states; a test such as mfd_iptal == true treats null the
        /// same as false.
        /// </summary>
        public Nullable<bool> mfd_iptal { get; set; }
        public Nullable<short> mfd_fileid { get; set; }
        public Nullable<bool> mfd_hidden { get; set; }
        public Nullable<bool> mfd_kilitli { get; set; }
        public Nullable<bool> mfd_degisti { get; set; }
        public Nullable<int> mfd_checksum { get; set; }
        public Nullable<short> mfd_create_user { get; set; }
        /// <summary>
        /// Unlike mfd_lastup_date this is a plain DateTime, so an unset value is DateTime.MinValue
        /// rather than null.
        /// </summary>
        public System.DateTime mfd_create_date { get; set; }
        public Nullable<short> mfd_lastup_user { get; set; }
        public Nullable<System.DateTime> mfd_lastup_date { get; set; }
        /// <summary>
        /// StringLength only sets a maximum; a validator that honours it rejects a five-character
        /// value here instead of cutting it to four.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string mfd_special1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string mfd_special2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string mfd_special3 { get; set; }
        public Nullable<byte> mfd_ticari_tip { get; set; }
        public Nullable<byte> mfd_evraktip { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string mfd_evrak_seri { get; set; }
        public Nullable<int> mfd_evrak_sira { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(127)]
        public string mfd_cariunvan { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string mfd_carivergidaireadi { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string mfd_carivergidaireno { get; set; }
        /// <summary>
        /// Numeric columns such as this are double, so they carry binary rounding: 0.1 + 0.2 gives
        /// 0.30000000000000004, and equality checks on sums need a tolerance.
        /// </summary>
        public Nullable<double> mfd_bsbakonututar { get; set; }
        /// <summary>
        /// byte columns hold 0 to 255; an int variable holding 300 cast to byte in unchecked code
        /// becomes 44.
        /// </summary>
        public Nullable<byte> mfd_bsbatabii { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string mfd_cariulkekodno { get; set; }
        public Nullable<System.DateTime> mfd_belgetarihi { get; set; }
        public Nullable<byte> mfd_tutarnereden { get; set; }
        public Nullable<byte> mfd_caritipi { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string mfd_carikodu { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string mfd_carimuhkodu { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string mfd_belgeno { get; set; }
        public Nullable<byte> mfd_kdvid { get; set; }
        public Nullable<double> mfd_kdvtutar { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        public string mfd_malhizmetkodu { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(120)]
        public string mfd_malhizmetcinsi { get; set; }
        public Nullable<double> mfd_malhizmetmiktari { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string mfd_malhizmetbirim { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string mfd_ggb_gcb_no { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string mfd_aracivergidaireadi { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string mfd_aracivergidaireno { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string mfd_eximulkekodu { get; set; }
        public Nullable<double> mfd_bsbakonuufrstutar { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(127)]
        public string mfd_aciklama { get; set; }
        public Nullable<double> mfd_caritutar { get; set; }
        public Nullable<byte> mfd_kisaevraktipi { get; set; }
        public Nullable<byte> mfd_satistipi { get; set; }
        public Nullable<byte> mfd_alistipi { get; set; }
        public Nullable<byte> mfd_tahtedtipi { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string mfd_digerevrakadi { get; set; }
        public Nullable<byte> mfd_evraktur { get; set; }
    }
}
