/*
 * Holds one bundle record: a date, two serial number strings of up to 100 characters each, an
 * explanation and an optional branch, with no child collections.
 */
using System;

namespace RalreMex.Data.Model.Model
{
    public class BUNDLES
    {
        public int ID { get; set; }
        public Nullable<System.DateTime> BUNDLEDATE { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string SERINO { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string BUNDLESERINO { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string EXPLANATION { get; set; }
        /// <summary>
        /// CHECKTTS is a nullable bool, so null is a third state besides true and false.
        /// </summary>
        public Nullable<bool> CHECKTTS { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<Guid> TxGUID { get; set; }
        public Nullable<Guid> RefGUID { get; set; }

        public virtual BRANCH BRANCH { get; set; }
    }
}
