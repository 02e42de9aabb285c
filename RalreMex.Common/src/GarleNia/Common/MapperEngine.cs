namespace GarleNia.Common
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml.Serialization;
    using hm.common.Ubltr.Invoice21;
    using Newtonsoft.Json.Linq;
    using RalreMex.Common;
    using RalreMex.Common.Shared.EFATURA;
    using RalreMex.Data.eDOCUMENT.EFATURA;
    using RalreMex.Data.Model.Model;
    using RalreMex.Data.Model.Model.CustomClass;

    /// <summary>
    /// Turns the program's invoices and vouchers into the integrator's document form: number,
    /// ETTN, dates, totals and notes, and each line with its stock, quantity, unit code, price,
    /// discount and tax, as the document engine's other builders (coreEngine.InvoiceSend, coreEngine.InvoiceDemo)
    /// fill the e-document classes; and the invoice into its UBL-TR document (InvoiceMaker).
    /// </summary>
    public static class MapperEngine
    {
        /// <summary>INVOICE.invoiceType's codes, in the order the document engine reads them.</summary>
        static readonly string[] TypeCodes = { "SATIS", "IADE", "TEVKIFAT", "TEVKIFATIADE", "ISTISNA", "OZELMATRAH" };

        /// <summary>Unit codes (UN/ECE) of the program's unit names that carry no EUCODE.</summary>
        static readonly Dictionary<string, string> UnitCodes = new Dictionary<string, string>
        {
            ["ADET"] = Units.ADET, ["ADT"] = Units.ADET, ["GRAM"] = Units.GRAM, ["GRM"] = Units.GRAM, ["KG"] = Units.KILOGRAM,
            ["KG."] = Units.KILOGRAM, ["TON"] = "TNE", ["M3"] = Units.METREKUP, ["METRE KÜP"] = Units.METREKUP,
            ["M2"] = Units.METREKARE, ["MT2"] = Units.METREKARE, ["METRE KARE"] = Units.METREKARE, ["M"] = Units.METRE,
            ["MT"] = Units.METRE, ["METRE"] = Units.METRE, ["LT"] = Units.LITRE, ["LITRE"] = Units.LITRE, ["KOLI"] = Units.KOLI,
            ["PAKET"] = Units.PAKET, ["KARAT"] = Units.KARAT, ["MTTÜL"] = "LM", ["METRE TÜL"] = "LM"
        };

        public static KvInvoice CovertINVOICEtoKvInvoice(INVOICE fatura, Receiver satici)
        {
            KvInvoice kv = Document(fatura, fatura.INVOICELINES);
            string serial = fatura.invoiceSerial ?? "";
            kv.ETTN = fatura.invoiceETTN;
            // The series is the first three characters, e.g. "ABC2024000000123" is "ABC" and "2024000000123".
            kv.PREFIX = serial.Substring(0, Math.Min(3, serial.Length));
            kv.SERIALNO = serial.Substring(kv.PREFIX.Length);
            kv.TYPECODE = TypeCodes.ElementAtOrDefault(fatura.invoiceType ?? 0);
            kv.SENTTYPE = fatura.sentType == null ? null : ((coreEngine.SentType)fatura.sentType).ToString();
            kv.EARSIVSENTTYPE = (fatura.earsivSentType == 0 || fatura.sentType == 0 ? coreEngine.EarsivSentType.ELEKTRONIC : coreEngine.EarsivSentType.PAPER).ToString();
            return kv;
        }

        public static KvInvoice CovertvoucheToKvVoucher(VOUCHER irsaliye)
        {
            KvInvoice kv = Document(irsaliye, irsaliye.VOUCHERLINES);
            kv.ETTN = irsaliye.TxGUID?.ToString();
            kv.PREFIX = irsaliye.SERI;
            kv.SERIALNO = irsaliye.DOCUMENTNUMBER;
            return kv;
        }

        /// <summary>
        /// The invoice as its UBL-TR XML, with the buyer and the seller as the send gives them and
        /// the print design of the integrator's account.
        /// </summary>
        public static string CovertKvInvoiceToUbl(KvInvoice fatura, Receiver alici, Receiver satici)
        {
            var ubl = new Invoice
            {
                Seller = satici.FaturaReceiver(),
                Receiver = alici.FaturaReceiver(),
                Lines = fatura.Lines.Select(x => x.FaturaLines()).ToList(),
                sentType = fatura.SENTTYPE,
                earsivSentType = fatura.EARSIVSENTTYPE,
                invoiceType = fatura.TYPECODE,
                invoiceScenario = fatura.PROFILEID ?? (fatura.SENTTYPE == coreEngine.SentType.E_ARCHIEVE.ToString() ? Profiles.EARSIVFATURA : Profiles.TEMELFATURA).ToString(),
                invoiceDate = (fatura.ISSUEDATE ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss"),
                Prefix = fatura.PREFIX,
                // InvoiceMaker puts the year between the series and the sequence itself: a number
                // that holds its year (GİB's 3 + 4 + 9 characters) gives it only the sequence.
                SerialNo = fatura.SERIALNO?.Length == 13 ? fatura.SERIALNO.Substring(4) : fatura.SERIALNO,
                currencyUnit = fatura.CURRENCYCODE,
                Notes = fatura.NOTES,
                lineExtensionAmount = (double)fatura.LINEEXTENSIONAMOUNT,
                taxExclusiveAmount = (double)fatura.TAXEXCLUSIVEAMOUNT,
                taxInclusiveAmount = (double)fatura.TAXINCLUSIVEAMOUNT,
                payableAmount = (double)fatura.PAYABLEAMOUNT,
                addDespatchNote = true
            }.FaturaMain();
            string design = SingleSharedComplex.EfUser?.UserDesign?.InvDesign;
            InvoiceType document = InvoiceMaker.FromJson(ubl, string.IsNullOrEmpty(design) ? "" : Encoding.UTF8.GetString(Convert.FromBase64String(design))).MakeInvoice();
            // The invoice keeps its own ETTN; one without takes the document's new UUID.
            document.UUID.Value = fatura.ETTN ??= document.UUID.Value;
            using (var xml = new StringWriter())
            {
                new XmlSerializer(typeof(InvoiceType)).Serialize(xml, document);
                return xml.ToString();
            }
        }

        /// <summary>What an invoice and a voucher have alike: dates, currency, payment, notes, totals and lines.</summary>
        static KvInvoice Document(dynamic belge, IEnumerable<dynamic> satirlar)
        {
            int? paymentType = belge.PAYMENTTYPE;
            var lines = satirlar.Select(x => (KvInvoiceLine)Line(x, paymentType)).ToList();
            DateTime? date = belge.DATE;
            TimeSpan? time = belge.TIME;
            string cargo = belge.CARGO;
            var notes = new List<string> { belge.EXPLANATION };
            // A cargo company goes in the notes, unless it is a YKSK- code.
            if (!string.IsNullOrWhiteSpace(cargo) && !cargo.StartsWith("YKSK-"))
                notes.Add("Kargo Şirketi:" + cargo);
            decimal net = Math.Round((decimal)((double?)belge.AMOUNT ?? 0), 2), tax = Math.Round((decimal)((double?)belge.TOTALTAX ?? 0), 2);
            return new KvInvoice
            {
                BAZAARTYPEID = belge.Bazaars?.TypeID,
                CURRENCYCODE = CurrencyCode(belge.CURRENCIES?.CURRENCYNAME),
                FORWARDEXCHANGERATE = (decimal)((double?)belge.CURRENCYRATE ?? 1),
                BANKEXCHANGERATE = (decimal)((double?)belge.CURRENCYRATE ?? 1),
                PAYMENTTYPE = paymentType,
                ISSUEDATE = time == null ? date : date?.Date.Add(time.Value),
                ORDERNUMBER = belge.ORDERNUMBER,
                NOTES = notes,
                LINEEXTENSIONAMOUNT = lines.Sum(x => (decimal)x.LineExtensionAmount),
                TAXEXCLUSIVEAMOUNT = net,
                TAXAMOUNT = tax,
                TAXINCLUSIVEAMOUNT = net + tax,
                PAYABLEAMOUNT = net + tax,
                Lines = lines
            };
        }

        /// <summary>
        /// One line with its one tax entry. The line's own exemption code comes first; the tax's
        /// code only when the line has none and the tax has an exemption.
        /// </summary>
        static KvInvoiceLine Line(dynamic satir, int? paymentType)
        {
            TAXES vergi = satir.TAXES;
            MAINSTOCK stok = satir.MAINSTOCK;
            UNITS birim = satir.UNITS ?? stok?.UNITS;
            string exemption = satir.TaxExemptionCode;
            if (string.IsNullOrWhiteSpace(exemption) && vergi?.TAXExemptions != null)
                exemption = vergi.TAXEXEMPTIONCODE;
            var tax = new taxLine
            {
                CalculationSequence = 1,
                TaxableAmount = (double?)satir.TAXABLEAMOUNT ?? 0,
                TaxAmount = (double?)satir.TAXAMOUNT ?? 0,
                TaxCode = vergi?.EXPLANATION,
                TaxPercentage = (double?)satir.TAXPER ?? 0,
                TaxExemptionCode = exemption,
                TaxExemptionNote = string.IsNullOrWhiteSpace(exemption) ? null : vergi?.TAXExemptions?.Reason
            };
            string unit = birim?.UNIT?.Trim().ToUpperInvariant() ?? "";
            return new KvInvoiceLine
            {
                PAYMENTTYPE = paymentType,
                Order = (int?)satir.LINEINFO ?? 0,
                Name = stok?.RNAME,
                Desc = SingleSharedComplex.config?.ShowRCode == true ? stok?.RCODE : null,
                ItemID = satir.SERINO,
                Quantity = (double?)satir.QUANTITY ?? 0,
                Unit = !string.IsNullOrWhiteSpace(birim?.EUCODE) ? birim.EUCODE : UnitCodes.TryGetValue(unit, out string code) ? code : birim?.UNIT,
                Price = (double?)satir.PRICE ?? 0,
                DiscountAmount = (double?)satir.DISCOUNTAMOUNT ?? 0,
                // The stored discount is a percentage; the document takes a fraction (18 is 0.18).
                DiscountPercentage = ((double?)satir.DISCOUNTPER ?? 0) / 100.0,
                LineExtensionAmount = Math.Round((double?)satir.LINEEXTENSIONAMOUNT ?? 0, 2),
                TaxAmount = Math.Round(tax.TaxAmount, 2),
                Taxes = new List<JObject> { tax.TaxInLines() },
                Note = satir.Ex1
            };
        }

        /// <summary>The local currency name "TL" is the ISO code "TRY"; other names pass unchanged.</summary>
        static string CurrencyCode(string currencyName) => currencyName == "TL" ? "TRY" : currencyName;
    }

    /// <summary>
    /// An invoice or despatch note in the integrator's document form; the parties travel beside
    /// it (RECEIVER, SATICI) and, for an invoice, in its UBL-TR document.
    /// </summary>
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
        public string ETTN { get; set; }
        public string PREFIX { get; set; }
        public string SERIALNO { get; set; }
        public DateTime? ISSUEDATE { get; set; }
        public string SENTTYPE { get; set; }
        public string EARSIVSENTTYPE { get; set; }
        public string ORDERNUMBER { get; set; }
        public List<string> NOTES { get; set; }
        public decimal LINEEXTENSIONAMOUNT { get; set; }
        public decimal TAXEXCLUSIVEAMOUNT { get; set; }
        public decimal TAXAMOUNT { get; set; }
        public decimal TAXINCLUSIVEAMOUNT { get; set; }
        public decimal PAYABLEAMOUNT { get; set; }
        /// <summary>The invoice's UBL-TR document (XML), built where the send builds the document.</summary>
        public string UBL { get; set; }
        public List<KvInvoiceLine> Lines { get; set; }
    }

    /// <summary>A document line: the e-document line (invoiceLines) with its payment type.</summary>
    public class KvInvoiceLine : invoiceLines
    {
        public int? PAYMENTTYPE { get; set; }
    }
}
