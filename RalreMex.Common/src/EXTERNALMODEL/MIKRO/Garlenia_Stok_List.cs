using System;

namespace RalreMex.Common.EXTERNALMODEL.MIKRO
{
    /// <summary>
    /// A row of the external accounting package's stock list STOKLAR_CHOOSE_2A; msg_S_0078 is the
    /// stock code the program matches its own codes against.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Table("STOKLAR_CHOOSE_2A")]
    public class Garlenia_Stok_List
    {
        [System.ComponentModel.DataAnnotations.Key]
        public string msg_S_0078 { get; set; }
    }
}
