namespace GarleNia.Common
{
    using System.Collections.Generic;
    using System.Linq;
    using RalreMex.Data.eDOCUMENT.EFATURA;
    using RalreMex.Data.Model.Model;

    /// <summary>Turns the program's invoices and vouchers into the integrator's document form.</summary>
    public static class MapperEngine
    {
        public static KvInvoice CovertINVOICEtoKvInvoice(INVOICE fatura, Receiver satici)
        {
            return new KvInvoice
            {
                BAZAARTYPEID = fatura.Bazaars?.TypeID,
                CURRENCYCODE = CurrencyCode(fatura.CURRENCIES?.CURRENCYNAME),
                FORWARDEXCHANGERATE = (decimal)(fatura.CURRENCYRATE ?? 1),
                BANKEXCHANGERATE = (decimal)(fatura.CURRENCYRATE ?? 1),
                PAYMENTTYPE = fatura.PAYMENTTYPE,
                Lines = fatura.INVOICELINES.Select(x => new KvInvoiceLine { PAYMENTTYPE = fatura.PAYMENTTYPE }).ToList()
            };
        }

        public static KvInvoice CovertvoucheToKvVoucher(VOUCHER irsaliye)
        {
            return new KvInvoice
            {
                BAZAARTYPEID = irsaliye.Bazaars?.TypeID,
                CURRENCYCODE = CurrencyCode(irsaliye.CURRENCIES?.CURRENCYNAME),
                PAYMENTTYPE = irsaliye.PAYMENTTYPE,
                Lines = irsaliye.VOUCHERLINES.Select(x => new KvInvoiceLine { PAYMENTTYPE = irsaliye.PAYMENTTYPE }).ToList()
            };
        }

        /// <summary>The local currency name "TL" is the ISO code "TRY"; other names pass unchanged.</summary>
        static string CurrencyCode(string currencyName) => currencyName == "TL" ? "TRY" : currencyName;
    }

    /// <summary>An invoice or despatch note in the integrator's document form.</summary>
    public class KvInvoice
    {
        public string PROFILEID { get; set; }
        public string TYPECODE { get; set; }
        public int? BAZAARTYPEID { get; set; }
        public int? PAYMENTTYPE { get; set; }
        public string ALTKAGIDNO { get; set; }
        public bool? TOPLU_GIBE_GONDERIM { get; set; }
        public bool B2CSTANDART { get; set; }
        public string CURRENCYCODE { get; set; }
        public decimal FORWARDEXCHANGERATE { get; set; }
        public decimal BANKEXCHANGERATE { get; set; }
        public List<KvInvoiceLine> Lines { get; set; }
    }

    public class KvInvoiceLine
    {
        public int? PAYMENTTYPE { get; set; }
    }
}
