/*
 * Entity Framework entity for a dated Rate with an Auto flag and a required USERS link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    [Table("ExRate")]
    public class ExRate
    {
        public int ID { get; set; }
        /// <summary>
        /// No column here is nullable, so every row needs a Rate, a Date, an Auto value and a
        /// UserID.
        /// </summary>
        public double Rate { get; set; }
        public System.DateTime Date { get; set; }
        public bool Auto { get; set; }
        public int UserID { get; set; }
    
        public virtual USERS USERS { get; set; }
    }
}
