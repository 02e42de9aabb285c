/*
 * Entity class for the JobRotation table: a required EX1 text of at most 250 characters, start and
 * end times of day, and non-nullable warehouse and branch ids. It links to BRANCH and WAREHOUSES
 * and holds a FICHES collection that the constructor starts empty.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("JobRotation")]
    public class JobRotation
    {
        public JobRotation()
        {
            this.FICHES = new HashSet<FICHES>();
        }

        public int ID { get; set; }
        [Required]
        [StringLength(250)]
        public string EX1 { get; set; }
        public System.TimeSpan StartTime { get; set; }
        public System.TimeSpan EndTime { get; set; }
        public int WareHouseID { get; set; }
        public int BracnhID { get; set; }

        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<FICHES> FICHES { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
    }
}
