using System;

namespace RalreMex.Common.EXTERNALMODEL.MIKRO
{
    /// <summary>
    /// Accounts of the external accounting package: the key and the columns the program reads.
    /// </summary>
    public class CARI_HESAPLAR
    {
        [System.ComponentModel.DataAnnotations.Key]
        public System.Guid cari_Guid { get; set; }
        public string cari_kod { get; set; }
        public string cari_doviz_cinsi { get; set; }
        public string cari_doviz_cinsi1 { get; set; }
        public string cari_doviz_cinsi2 { get; set; }
    }
}
