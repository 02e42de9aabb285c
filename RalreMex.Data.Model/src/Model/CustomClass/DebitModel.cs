/*
 * Plain settable data holder with an ID, a stock reference and name, an amount and an int type
 * code; it has no logic of its own.
 */
using RalreMex.Data.Bazaar.Entity;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace RalreMex.Data.Model.Model.CustomClass
{
    public class DebitModel
    {
        public int ID { get; set; }
        public int StockID { get; set; }
        public string StockName { get; set; }
        public double amount { get; set; }
        public int typeofStock { get; set; }

    }
}
