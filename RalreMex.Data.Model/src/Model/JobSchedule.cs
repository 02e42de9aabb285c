/*
 * Entity describing a scheduled job: an optional branch, a cron expression, the last execution
 * time, a job type byte and data strings. It owns a collection of JobExecute rows.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("JobSchedule")]
    public class JobSchedule
    {
        /// <summary>
        /// Starts the collection empty so that a new schedule can have runs added before it has
        /// been loaded or saved.
        /// </summary>
        public JobSchedule()
        {
            this.JobExecute = new HashSet<JobExecute>();
        }

        public int ID { get; set; }
        public Nullable<int> BranchID { get; set; }

        /// <summary>
        /// Stored as text of at most 50 characters.
        /// </summary>
        [StringLength(50)]
        public string CronTime { get; set; }
        [Column(TypeName = "datetime2")]
        public Nullable<System.DateTime> LastExecutionTime { get; set; }
        /// <summary>
        /// A nullable byte, the same underlying type as ScheludedJobTypes.
        /// </summary>
        public Nullable<byte> JobType { get; set; }
        public string Data { get; set; }
        public string Extra { get; set; }
    
        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<JobExecute> JobExecute { get; set; }
    }
}
