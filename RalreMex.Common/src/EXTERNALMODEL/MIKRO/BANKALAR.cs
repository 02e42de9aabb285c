using System;

namespace RalreMex.Common.EXTERNALMODEL.MIKRO
{
    /// <summary>
    /// Bank accounts of the external accounting package: the key and the columns the program reads.
    /// </summary>
    public class BANKALAR
    {
        [System.ComponentModel.DataAnnotations.Key]
        public System.Guid ban_Guid { get; set; }
        public string ban_kod { get; set; }
        public string ban_mus_krdrkart_muh_kod { get; set; }
    }
}
