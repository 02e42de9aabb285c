// Plain adapter for the NEBIM accounting package (MuhasebeTipi 11), which ADO_Muhasebe calls.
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
    public class NEBIM
    {
        public DataTable GetBrands() => null;
        public List<MAINSTOCK> GetMainStock(Tuple<string, string> markalar, int kindID, string warehouseID) => null;
        public List<INVOICE> GetINVOICE(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid) => null;
        public List<INVOICE> GetINVOICE2(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid) => null;
        public bool updateInvoice(INVOICE invoiceID, string serial, string ettn, int publis, int iade) => false;
        public int CheckFaturaPublished(INVOICE fatura) => 0;
        public int CheckFaturaIPublishedOLD(INVOICE fatura) => 0;
        /// <summary>Barcode, stock code, price and quantity of each product.</summary>
        public List<Tuple<string, string, decimal, int>> GetProductIdenfitications() => null;
    }
}
