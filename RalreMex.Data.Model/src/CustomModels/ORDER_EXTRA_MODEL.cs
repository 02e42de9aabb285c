/*
 * Holds small supporting types. An address payload is serialized to and from JSON through toJson
 * and fromJson. Enums list extra-record kinds and stock types, ResultClass is a per-barcode result
 * row, and SimpleStringSource is a string wrapper.
 */
using Newtonsoft.Json;

namespace RalreMex.Data.Model.CustomModels
{
    public class ORDER_EXTRA_ADDRESS
    {
        public string cityID { get; set; }
        public string subCityID { get; set; }
        public string address { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
        public string vgnTCN { get; set; }
        public string taxOffice { get; set; }
    }
    public class ORDER_EXTRA_MODEL
    {
        public ORDER_EXTRA_ADDRESS addressExtra { get; set; }
        public string toJson()
        {
            return JsonConvert.SerializeObject(this);
        }
        public static ORDER_EXTRA_MODEL fromJson(string obj)
        {
            // Null, empty or whitespace input returns null instead of throwing, so callers must
            // handle a null model.
            if (!string.IsNullOrWhiteSpace(obj))
            {
                return JsonConvert.DeserializeObject<ORDER_EXTRA_MODEL>(obj);
            }
            else
                return null;
        }
    }
    public enum ExtraTypes
    {
        Drivers = 1,
        TKPUser = 2,
        OBSUser = 3,
        StockMatches = 4,
        bankApiUser = 5,
        Plate = 6,
        RemovedLine = 7,
        RGSDescriptionHTML = 8,
        CargoSuggest = 9,
        SignApiUser = 10,
        BankExtraUser = 11,
        CardContactInfo = 12
    }

    /// <summary>
    /// Values are 0, 2 and 4, leaving 1 and 3 unnamed.
    /// </summary>
    public enum StockTypes
    {
        Standard = 0,
        BazaarStock = 2,
        Virtual = 4
    }
    public class ResultClass
    {
        public string Barcode { get; set; }
        public string Explanation { get; set; }
        public int? Quantity { get; set; }
        public bool IsFailed { get; set; }
    }
    
    public class SimpleStringSource
    {
        public string Field { get; set; }
        
        /// <summary>
        /// Returns Field directly, so a null Field yields a null string.
        /// </summary>
        public override string ToString()
        {
            return Field;
        }
    }
}
