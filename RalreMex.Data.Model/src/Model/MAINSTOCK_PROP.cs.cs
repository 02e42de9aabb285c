/*
 * Entity class for a required TITLE and VALUE pair with non-nullable MAINSTOCKID and BRANCHID, an
 * optional EX text and references to MAINSTOCK and BRANCH.
 */
namespace RalreMex.Data.Model.Model
{
    using System.ComponentModel.DataAnnotations;
    
    public class MAINSTOCK_PROP
    {
        public int ID { get; set; }
        [Required]
        public string TITLE { get; set; }
        public int MAINSTOCKID { get; set; }
        [Required]
        public string VALUE { get; set; }
        public int BRANCHID { get; set; }
        public string EX { get; set; }

        public virtual BRANCH BRANCH { get; set; }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
    }
}
