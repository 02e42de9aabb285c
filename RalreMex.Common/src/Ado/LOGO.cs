// Plain adapter for the LOGO accounting package (MuhasebeTipi 2), which ADO_Muhasebe calls.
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
    public class LOGO
    {
        public List<MAINSTOCK> GetITEMS() => null;
        public List<CARDS> GetCARDS() => null;
        public List<WAREHOUSES> GetWAREHOUSES() => null;
    }
}
