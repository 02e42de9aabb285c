/*
 * Entity Framework entity for a category with a name and cost and profit values; Parent is a
 * nullable int with no navigation property, so a parent is followed by its id only and null means
 * none is set.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    
    public class Categories
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public Nullable<int> Parent { get; set; }
        public Nullable<double> Cost { get; set; }
        public Nullable<double> Profit { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    }
}
