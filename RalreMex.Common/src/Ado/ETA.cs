// Plain adapter for the ETA accounting package (MuhasebeTipi 1), which ADO_Muhasebe calls.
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
    public class ETA
    {
        public List<CARDS> GetCARDS() => null;
        public List<DEBIT_CURRENCY> GetDEBIT_TL() => null;
        public List<Cari_Hareket_Rapor_Class> GetCari_Hareket_Rapor_Class(string cariKod, DateTime dt1, DateTime dt2) => null;
        public List<INVOICE> GetINVOICE(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid) => null;
        public List<VOUCHER> GetVOUCHER(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid) => null;
        public bool updateInvoice(INVOICE invoiceID, string serial, string ettn, int publis) => false;
        public int CheckFaturaPublished(INVOICE fatura) => 0;
        public int CheckFaturaIPublishedOLD(INVOICE fatura) => 0;
    }
}
