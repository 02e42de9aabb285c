/*
 * Declares a three-column entity keyed by the int VERGI_NO.
 */
using System;

namespace RalreMex.Common.EXTERNALMODEL.MIKRO
{
    public class vw_GendataVergi
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the key is never generated on insert; VERGI_NO must
        /// be set by the caller.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int VERGI_NO { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string vradi { get; set; }
        public Nullable<double> vryuzde { get; set; }
    }
}
