/*
 * One permission string per row, owned by a user through UserID. Permission is Required, so a null
 * or empty value fails Entity Framework validation on save.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public partial class Permissions
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        [Required]
        public string Permission { get; set; }
        public virtual USERS USERS { get; set; }
    }
}
