// Plain adapter for the MIKRO accounting package (MuhasebeTipi 3), which ADO_Muhasebe calls.
// The program holds nothing of that package's database layout and no such database can be reached
// here, so every method reports no connection the way the program's adapters do: null for a list,
// false for an update, 0 for a check.
using System;
using System.Collections.Generic;
using System.Data;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;

namespace RalreMex.Common.Ado
{
    public class MIKRO
    {
        public List<Cari_Hareket_Rapor_Class> GetCARDExtre(string cariKod, DateTime dt1, DateTime dt2, string filter) => null;
        public List<Tuple<string, string>> GetVoucherNumber(DateTime dt1, DateTime dt2, int trcode, int modelNo = -1) => null;
        public List<DebitModel> GetCARDBalance(string cardCode) => null;
        public List<DebitModel> GetCARDCekBalance(string cardCode) => null;
    }
}
