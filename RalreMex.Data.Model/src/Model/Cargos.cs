/*
 * Entity Framework entity for a carrier record with a short code, a name, connection settings and
 * a branch number, plus the orders that refer to it; the constructor starts that order collection
 * empty.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    
    public class Cargos
    {
        public Cargos()
        {
            this.ORDER = new HashSet<ORDER>();
        }
    
        public int ID { get; set; }

        /// <summary>
        /// Required and capped at five characters, so a null, empty or six-character code fails EF
        /// validation on save.
        /// </summary>
        [Required]
        [StringLength(5)]
        public string ShortCode { get; set; }

        [Required]
        public string Name { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ApiKey { get; set; }
        public string Secret { get; set; }
        public string Type { get; set; }
        public int BranchID { get; set; }
        public string Url { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    
        public virtual ICollection<ORDER> ORDER { get; set; }
    }
}
