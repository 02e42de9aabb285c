/*
 * Builds a fixed six-entry lookup of Bakiye items with IDs 0 to 5. A new BindingList is created on
 * each call.
 */
using RalreMex.Data.Bazaar.Entity;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace RalreMex.Data.Model.Model.CustomClass
{
    public static class DeliveryTypesStatic
    {
        /// <summary>
        /// These static properties hold a single value shared across the whole application, and
        /// GetDataSource neither reads nor writes them.
        /// </summary>
        public static int ID { get; set; }
        public static string NAME { get; set; }
        /// <summary>
        /// The ID and NAME on each entry belong to the Bakiye items and are separate from the
        /// static properties above.
        /// </summary>
        public static BindingList<Bakiye> GetDataSource()
        {
            BindingList<Bakiye> types = new BindingList<Bakiye>();
            types.Add(new Bakiye { ID = 0, NAME = "Kendi Aracımız" });
            types.Add(new Bakiye { ID = 1, NAME = "Dış Nakliyat" });
            types.Add(new Bakiye { ID = 2, NAME = "Kargo" });
            types.Add(new Bakiye { ID = 3, NAME = "Liman" });
            types.Add(new Bakiye { ID = 4, NAME = "FOT (Alan)" });
            types.Add(new Bakiye { ID = 5, NAME = "CIF (Üretici)" });
            return types;
        }
    }
}
