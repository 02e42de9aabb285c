/*
 * Entity Framework entity for the GENERALLOG table, one log row holding source ids, a document
 * number, an optional amount, the user and a date.
 */
namespace RalreMex.Data.Model.Model
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("GENERALLOG")]
    public class GENERALLOG
    {
        /// <summary>
        /// The key is a long rather than the int used by the other entities.
        /// </summary>
        public long ID { get; set; }
        public int TYPEOFSOURCE { get; set; }
        public int TYPOFFNC { get; set; }
        /// <summary>
        /// EX has no StringLength, so validation sets no length limit on it.
        /// </summary>
        public string EX { get; set; }
        [StringLength(50)]
        public string SOURCEDOCUMENTNO { get; set; }
        public int SOURCECARDID { get; set; }
        public Nullable<double> SOURCEAMOUNT { get; set; }
        public int USERID { get; set; }
        public int SOURCEID { get; set; }
        public System.DateTime DATE { get; set; }
    
        public virtual USERS USERS { get; set; }
    }
    
}
