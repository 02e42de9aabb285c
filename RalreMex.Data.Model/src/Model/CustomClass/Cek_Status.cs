/*
 * Supplies a fixed lookup of seven statuses with IDs 0 to 6. Each status is paired with a
 * TRCODEENM value and an IO value that is null, 0 or 1. IDs 1 and 2 share the same TRCODE and IO,
 * as do 4 and 5, so only ID and NAME tell them apart.
 */
using RalreMex.Data.Bazaar.Entity;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.SqlClient;
using Newtonsoft.Json;
using RalreMex.Common.Shared;

namespace RalreMex.Data.Model.Model.CustomClass
{
    public class Cek_Status
    {
        public int ID { get; set; }
        public string NAME { get; set; }
        public int TRCODE { get; set; }
        public int? IO { get; set; }

        /// <summary>
        /// Uses no instance state and builds a new list on every call, so a caller can change the
        /// returned list without affecting later calls.
        /// </summary>
        public BindingList<Cek_Status> GetDataSource()
        {

            BindingList<Cek_Status> types = new BindingList<Cek_Status>();
            // The first status has TRCODE 0 and no IO, unlike every later entry, which takes its
            // TRCODE from TRCODEENM.
            types.Add(new Cek_Status { ID = 0, NAME = "AÇIK", TRCODE = 0, IO = null });
            types.Add(new Cek_Status { ID = 1, NAME = "Kasa Tahsilinde", TRCODE = (int)TRCODEENM.CEK_TAHSILAT, IO = 0 });
            types.Add(new Cek_Status { ID = 2, NAME = "Banka Tahsilinde", TRCODE = (int)TRCODEENM.CEK_TAHSILAT, IO = 0 });
            types.Add(new Cek_Status { ID = 3, NAME = "Tahsil Edildi", TRCODE = (int)TRCODEENM.CEK_KAPANIS, IO = null });
            types.Add(new Cek_Status { ID = 4, NAME = "Karşılıksız", TRCODE = (int)TRCODEENM.CEK_ODEME, IO = 1 });
            types.Add(new Cek_Status { ID = 5, NAME = "Ciro Edildi", TRCODE = (int)TRCODEENM.CEK_ODEME, IO = 1 });
            types.Add(new Cek_Status { ID = 6, NAME = "İade Edildi", TRCODE = (int)TRCODEENM.CEK_KAPANIS, IO = null });
            return types;
        }
    }

}
