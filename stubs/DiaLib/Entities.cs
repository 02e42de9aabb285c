// Stands in for the DiaLib.Entity types: the documents this program sends to DIA and the records
// it reads back, with the fields it uses.
using System;
using System.Collections.Generic;

namespace DiaLib.Entity
{
    public class DiaDespatcho
    {
        public string CariCardCode { get; set; }
        public string Plaka { get; set; }
        public string Ex1 { get; set; }
        public string FisNo { get; set; }
        public string Addres { get; set; }
        public long BranchCode { get; set; }
        public decimal ExRate { get; set; }
        public string ExType { get; set; }
        public string WareCode { get; set; }
        public string PayPlan { get; set; }
        public List<DiaDespatchoLine> Lines { get; set; }
        public DateTime DateTime { get; private set; }

        public void SetDateTime(DateTime dateTime) { DateTime = dateTime; }
    }

    public class DiaDespatchoLine
    {
        public string LineCode { get; set; }
        public string Unit { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal KDV { get; set; }
        public decimal KDVPrice { get; set; }
    }

    public class KKSlip
    {
        public string Ex { get; set; }
        public string PosNo { get; set; }
        public DateTime date { get; set; }
        public TimeSpan time { get; set; }
        public long BranchCode { get; set; }
        public List<SlipLine> lines { get; set; }
    }

    public class SlipLine
    {
        public string Ex { get; set; }
        public decimal Alacak { get; set; }
        public decimal ExRate { get; set; }
        public string ExType { get; set; }
        public object bankAccount { get; set; }
        public string PayPlan { get; set; }
        public string CariCardCode { get; set; }
    }

    public class DiaResult
    {
        public string code { get; set; }
    }

    public class DIACari
    {
        public string title { get; set; }
        public string name { get; set; }
        public string lastName { get; set; }
        public string taxOffice { get; set; }
        public string eInvoceAlias { get; set; }
    }

    public class DiaCardStatus
    {
        public string bakiye { get; set; }
        public string ba { get; set; }
        public string riskbakiye_musterikendics { get; set; }
    }

    public class DiaDespatchId
    {
        public string belgeno2 { get; set; }
        public string __carikartkodu { get; set; }
    }

    public class DiaKKSlipId
    {
        public string belgeno { get; set; }
        public string carikodu { get; set; }
    }
}
