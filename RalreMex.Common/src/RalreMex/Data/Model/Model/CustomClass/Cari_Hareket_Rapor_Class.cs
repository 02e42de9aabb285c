/*
 * Holds one row of a movement report: date and time, document numbers, text fields, a rate,
 * Miktar, and signed amounts in two parallel sets of Borc, Alacak and Bakiye fields. The Doviz set
 * is the second of these.
 */
using System;

namespace RalreMex.Data.Model.Model.CustomClass
{
    public class Cari_Hareket_Rapor_Class
    {
        public Cari_Hareket_Rapor_Class(object lines = null)
        {
            Lines = lines;
        }

        public int ID { get; set; }
        public DateTime Tarih { get; set; }
        public string FisNo { get; set; }
        public string MakbuzNo { get; set; }
        public string Aciklama { get; set; }
        public string Döviz { get; set; }
        public string Tur { get; set; }
        public string FisTuru { get; set; }
        public double? Kur { get; set; }

        public int? TRCODE { get; set; }
        public double? Borc { get; set; }
        public double? Alacak { get; set; }
        public double? Bakiye { get; set; }

        public double? DovizBorc { get; set; }
        public double? DovizAlacak { get; set; }
        public double? DovizBakiye { get; set; }

        public double? Miktar { get; set; }

        public TimeSpan Saat { get; set; }

        /// <summary>
        /// The constructor is the only place that fills this field. The mappers in this document
        /// pass either a list of source lines or null.
        /// </summary>
        public object Lines { get; set; }

        public object result { get; set; }

    }


}
