/*
 * Entity Framework entity holding a typed, named text value. Data has no length limit, and
 * BranchID has no navigation property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public class Extras
    {
        public int ID { get; set; }
        public int TypeID { get; set; }
        [StringLength(400)]
        public string Name { get; set; }
        public string Data { get; set; }
        public Nullable<int> BranchID { get; set; }
    }
}
