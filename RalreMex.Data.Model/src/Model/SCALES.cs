/*
 * Entity Framework entity for one scale record. It holds three optional fill values and links to a
 * branch, a main stock row and a set of SCALEDETAILS rows, which EF loads through the virtual
 * navigation properties.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;



namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    

    public class SCALES
    {
        public SCALES()
        {

            // Starting with an empty set lets detail rows be added to a new record before it is
            // saved, with no null check.
            this.SCALEDETAILS = new HashSet<SCALEDETAILS>();
        }

        public int ID { get; set; }
        public Nullable<double> BARFILL { get; set; }
        public Nullable<double> VOLUMEFILL { get; set; }
        public Nullable<double> AMOUNTFILL { get; set; }
        public Nullable<int> MAINSTOCKIN { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }

        public virtual BRANCH BRANCH { get; set; }

        public virtual MAINSTOCK MAINSTOCK { get; set; }

        public virtual ICollection<SCALEDETAILS> SCALEDETAILS { get; set; }

    }
}
