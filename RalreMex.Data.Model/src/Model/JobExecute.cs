/*
 * Entity that records one run of a scheduled job: its time, result text, a success flag that may
 * be null, and extra data. It links back to its JobSchedule.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("JobExecute")]
    public class JobExecute
    {
        public int ID { get; set; }
        public int JobID { get; set; }
        [Column(TypeName = "datetime2")]
        public Nullable<System.DateTime> ExecuteTime { get; set; }
        public string Result { get; set; }
        /// <summary>
        /// Nullable, so a run can be stored as successful, failed, or not yet known.
        /// </summary>
        public Nullable<bool> IsSuccess { get; set; }
        public string Extra { get; set; }
    
        public virtual JobSchedule JobSchedule { get; set; }
    }
}
