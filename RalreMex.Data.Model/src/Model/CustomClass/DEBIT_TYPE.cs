/*
 * Provides a two-entry lookup with IDs 0 and 1. GetDataSource builds a new BindingList on each
 * call and uses no instance state.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace RalreMex.Data.Model.Model.CustomClass
{
    public class DEBIT_TYPE
    {
        public int ID { get; set; }
        public string NAME { get; set; }
        public BindingList<DEBIT_TYPE> GetDataSource()
        {
            BindingList<DEBIT_TYPE> types = new BindingList<DEBIT_TYPE>();
            types.Add(new DEBIT_TYPE{ID = 0,NAME = "ÜRÜN"});
            types.Add(new DEBIT_TYPE { ID = 1, NAME = "DÖVİZ" });
            return types;
        }
    }

}
