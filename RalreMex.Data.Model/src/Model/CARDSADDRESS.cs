/*
 * Entity Framework entity for the CARDSADDRESS table: an extra address and contact set belonging
 * to a card and referenced by agreements. Unlike the card's own address fields, the region numbers
 * here are non-nullable ints and FADRES must be present.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    
    [Table("CARDSADDRESS")]
    public class CARDSADDRESS
    {
        public CARDSADDRESS()
        {
            this.AGREEMENTS = new HashSet<AGREEMENTS>();
        }
    
        public int ID { get; set; }
        /// <summary>
        /// A non-nullable int, so every address row carries a card number; a new instance holds 0
        /// until it is assigned.
        /// </summary>
        public int CAARDID { get; set; }

        [StringLength(50)]
        public string TELEFON { get; set; }

        [StringLength(50)]
        public string CEP { get; set; }

        [StringLength(50)]
        public string TELEFON2 { get; set; }

        [StringLength(150)]
        public string MAIL { get; set; }
        public int IL { get; set; }
        public int ILCE { get; set; }
        public int ULKE { get; set; }

        /// <summary>
        /// Required makes the column NOT NULL and, under EF validation, also rejects an empty
        /// string, so each address needs FADRES text of 1 to 350 characters.
        /// </summary>
        [Required]
        [StringLength(350)]
        public string FADRES { get; set; }

        [StringLength(350)]
        public string ADRES { get; set; }

        [StringLength(50)]
        public string KORX { get; set; }

        [StringLength(50)]
        public string KORY { get; set; }
        public int ACTIVE { get; set; }

        [StringLength(300)]
        public string ACIKLAMA { get; set; }

        [StringLength(50)]
        public string POSTCODE { get; set; }

        [StringLength(250)]
        public string ILGILI { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }

        public virtual ICollection<AGREEMENTS> AGREEMENTS { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual IL_TABLE IL_TABLE { get; set; }
        public virtual ILCE_TABLE ILCE_TABLE { get; set; }
    }
}
