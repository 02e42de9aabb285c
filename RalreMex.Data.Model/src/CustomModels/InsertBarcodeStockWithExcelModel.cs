/*
 * Holds one spreadsheet row for stock import, with every cell kept as a string. Two lazy
 * properties turn packed cells into collections. SpecseList pairs comma-separated titles with
 * values by position, and ImageNamesList splits and trims image names. Each builds its result on
 * the first read and caches it, so later changes to SpecsTitle, SpecsValue or ImageName do not
 * alter the cached collection.
 */
using System.Collections.Generic;
using System.Linq;

namespace RalreMex.Data.Model.CustomModels
{
    public class InsertBarcodeStockWithExcelModel
    {
        public string EanCode { get; set; }
        public string Barcode { get; set; }
        public string ProductName { get; set; }
        public string StockAmount { get; set; }
        public string StockUnit { get; set; }
        public string GoldContent { get; set; }
        public string Weight { get; set; }
        public string WeightUnit { get; set; }
        public string Cost { get; set; }
        public string CostUnit { get; set; }
        public string SellPrice { get; set; }
        public string SellPriceUnit { get; set; }
        public string ImageName { get; set; }
        
        public string IncomeKdvRatio { get; set; }
        public string OutgoingKdvRatio { get; set; }
        
        public string SpecsTitle { get; set; }
        public string SpecsValue { get; set; }
        private Dictionary<string, string> _specsList;
        public Dictionary<string, string> SpecseList
        {
            get
            {
                if (_specsList == null)
                {
                    _specsList = new Dictionary<string, string>();
                    // SpecsTitle and SpecsValue must be non-null before the first read, since
                    // Split is called on them directly.
                    string[] titleArr = SpecsTitle.Split(',');
                    string[] valArr = SpecsValue.Split(',');

                    for (int i = 0; i < titleArr.Length; i++)
                    {
                        // Titles with no value at the same position are skipped, and extra values
                        // are ignored. Example: titles "A,B,C" with values "1,2" give A=1 and B=2.
                        if (valArr.Length - 1 < i) continue;
                        var key = titleArr[i];
                        var val = valArr[i];
                        // Blank titles or values are dropped, but keys are stored untrimmed, so "
                        // Color" and "Color" differ; a repeated title makes Add throw.
                        if (!string.IsNullOrWhiteSpace(key) && !string.IsNullOrWhiteSpace(val))
                            _specsList.Add(titleArr[i], valArr[i]);
                    }
                }

                return _specsList;
            }
        }
        private List<string> _imageNamesList;
        public List<string> ImageNamesList
        {
            get
            {
                if (_imageNamesList == null)
                {
                    List<string> list = ImageName.Split(',').ToList();
                    // Example: "a.jpg, b.jpg" gives "a.jpg" and "b.jpg"; empty pieces are kept.
                    for (int i = 0; i < list.Count; i++)
                    {
                        list[i] = list[i].Trim();
                    }

                    _imageNamesList = list;
                }

                return _imageNamesList;
            }
        }

        public string MainCategoryName { get; set; }
        public string SubCategoryName { get; set; }
        public string SubSubCategoryName { get; set; }
        public string BrandName { get; set; }



        
        public string Cargo { get; set; }
        
        
        
        public List<string> BadRow { get; set; }
        public List<string> TrendyolImageLinks { get; set; }
        public List<string> GarleniaImageLinks { get; set; }
    }
}
