/*
 * Holds extra JSON data for one stock item in StockExtras, and Model converts that text to and
 * from a StockExtras object on each get and set.
 */
using RalreMex.Data.Model.CustomModels.Bazaar;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
namespace RalreMex.Data.Model.Model
{
    using RalreMex.Common.Shared;
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    public class MAINSTOCK_Extras
    {
        public int ID { get; set; }
        public int MainStockID { get; set; }

        public string StockExtras { get; set; }
        [NotMapped]
        public StockExtras Model
        {
            // Blank text yields an empty object, and text that cannot be parsed is logged and
            // yields null. Each read builds a new object, so edits to it persist only when it is
            // assigned back to Model.
            get
            {
                if (string.IsNullOrWhiteSpace(StockExtras)) return new StockExtras();
                try
                {
                    return JsonConvert.DeserializeObject<StockExtras>(StockExtras);
                }
                catch (Exception exception)
                {
                    Logger.AddLog(exception);
                    return null;
                }
            }
            set => StockExtras = JsonConvert.SerializeObject(value);
        }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
    }
}
