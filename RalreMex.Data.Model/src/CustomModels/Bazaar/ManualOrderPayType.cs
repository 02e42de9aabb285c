/*
 * Supplies the fixed list of payment types for manual orders, each an integer id paired with
 * display text. The list is built on the first read of GetList, and that same instance is returned
 * afterwards, so any change a caller makes to it is seen by later callers.
 */
using System.Collections.Generic;

namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    public class ManualOrderPayType
    {
        public int ID { get; set; }
        public string? Text { get; set; }

        private static List<ManualOrderPayType>? _getList;

        public static List<ManualOrderPayType> GetList
        {
            get
            {
                if (_getList == null)
                {
                    // Ids run from 0 to 6 in list order, so each id also equals its index.
                    _getList = new List<ManualOrderPayType>()
                    {
                        new ManualOrderPayType(){Text = "PEŞİN", ID = 0}, 
                        new ManualOrderPayType(){Text = "KREDİ KARTI", ID = 1}, 
                        new ManualOrderPayType(){Text = "HAVELE & EFT", ID = 2}, 
                        new ManualOrderPayType(){Text = "PAZAR YERİ", ID = 3}, 
                        new ManualOrderPayType(){Text = "WEBSİTE", ID = 4},
                        new ManualOrderPayType(){Text = "ELDEN TAKSİT", ID = 5},
                        new ManualOrderPayType(){Text = "KAPIDA ÖDEME", ID = 6}
                    };
                }

                return _getList;
            }
        }
    }
}
