using System;

namespace RalreMex.Common.EXTERNALMODEL.MIKRO
{
    /// <summary>
    /// Account addresses of the external accounting package: the key and the column the program
    /// filters on.
    /// </summary>
    public class CARI_HESAP_ADRESLERI
    {
        [System.ComponentModel.DataAnnotations.Key]
        public System.Guid adr_Guid { get; set; }
        public string adr_cari_kod { get; set; }
    }
}
