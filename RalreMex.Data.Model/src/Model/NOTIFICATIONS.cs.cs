/*
 * Entity class with a Date, nullable Status, Type and UserID integers and free-text Extra and
 * RefID; RefID is a string, and no navigations exist.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    
    public class NOTIFICATIONS
    {
        public int ID { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<int> Status { get; set; }
        public string Extra { get; set; }
        public string RefID { get; set; }
        public Nullable<int> Type { get; set; }
        public Nullable<int> UserID { get; set; }
    }
}
