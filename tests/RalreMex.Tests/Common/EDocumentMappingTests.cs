/*
 * Checks how the program's INVOICE and VOUCHER become the integrator's KvInvoice through
 * MapperEngine, and how a KvInvoice becomes UBL-TR XML. One invoice is built whose numbers all
 * agree: three lines of 100, 100 and 50 add up to AMOUNT 250, and their taxes of 18, 18 and 0 add
 * up to TOTALTAX 36. The invoice goes to a KvInvoice with the seller, and that KvInvoice goes to
 * UBL with the buyer and the seller. The UBL text is then parsed back into typed UBL so that each
 * mapped field can be asserted. A despatch voucher goes through the same KvInvoice shape at the
 * end.
 */
using System;
using System.Linq;
using GarleNia.Common;
using hm.common.Ubltr.Invoice21;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model.Model;
using Xunit;

namespace RalreMex.Tests.Common
{
    /// <summary>
    /// The program's invoice as the integrator's document and as its UBL-TR document (MapperEngine,
    /// InvoiceMaker), read back as the document engine's lists read it.
    /// </summary>
    public class EDocumentMappingTests
    {
        [Fact]
        public void Invoice_CarriesItsNumberLinesPricesAndTaxes_IntoItsUblDocument()
        {
            string ettn = Guid.NewGuid().ToString();
            // Both taxes share one EXPLANATION code and differ only in rate; the exempt one
            // carries its exemption code in two places, as a plain field and inside TAXExemptions.
            var vat = new TAXES { EXPLANATION = "0015", TAXPER = 18 };
            var book = new TAXES { EXPLANATION = "0015", TAXPER = 0, TAXEXEMPTIONCODE = "335", TAXExemptions = new TAXExemptions { Code = "335", Reason = "Basılı kitap" } };
            var invoice = new INVOICE
            {
                invoiceSerial = "ABC2024000000123", invoiceETTN = ettn, DATE = new DateTime(2024, 3, 5), TIME = new TimeSpan(14, 30, 0),
                sentType = 1, earsivSentType = 0, invoiceType = 0, CURRENCIES = new CURRENCIES { CURRENCYNAME = "TL" }, CURRENCYRATE = 1,
                AMOUNT = 250, TOTALTAX = 36, EXPLANATION = "Teşekkürler", CARGO = "Aras"
            };
            // Each line keeps QUANTITY times PRICE equal to LINEEXTENSIONAMOUNT: 2.5 × 40 = 100, 5
            // × 20 = 100 and 1 × 50 = 50.
            invoice.INVOICELINES.Add(new INVOICELINES { LINEINFO = 1, MAINSTOCK = new MAINSTOCK { RNAME = "Un" }, UNITS = new UNITS { UNIT = "kg" }, QUANTITY = 2.5, PRICE = 40, LINEEXTENSIONAMOUNT = 100, TAXABLEAMOUNT = 100, TAXPER = 18, TAXAMOUNT = 18, TAXES = vat });
            invoice.INVOICELINES.Add(new INVOICELINES { LINEINFO = 2, MAINSTOCK = new MAINSTOCK { RNAME = "Şeker" }, UNITS = new UNITS { UNIT = "Koli", EUCODE = "XBX" }, QUANTITY = 5, PRICE = 20, LINEEXTENSIONAMOUNT = 100, TAXABLEAMOUNT = 100, TAXPER = 18, TAXAMOUNT = 18, TAXES = vat });
            invoice.INVOICELINES.Add(new INVOICELINES { LINEINFO = 3, MAINSTOCK = new MAINSTOCK { RNAME = "Kitap" }, UNITS = new UNITS { UNIT = "ADET" }, QUANTITY = 1, PRICE = 50, LINEEXTENSIONAMOUNT = 50, TAXABLEAMOUNT = 50, TAXPER = 0, TAXAMOUNT = 0, TAXES = book });
            // The seller is a company with a Name and a ten-digit tax number, while the buyer has
            // only person name parts and an eleven-digit number.
            var seller = new Receiver { Name = "Örnek Gıda Ltd", TaxNumber = "1234567890", TaxOffice = "Kadıköy", Country = "Türkiye", City = "İstanbul" };
            var buyer = new Receiver { FirstName = "Ali", MiddleName = "Veli", FamilyName = "Can", TaxNumber = "12345678901", Country = "Türkiye", City = "Ankara" };

            // Only the seller is passed here; the buyer is supplied later, at the UBL step.
            KvInvoice kv = MapperEngine.CovertINVOICEtoKvInvoice(invoice, seller);

            // The serial is split after its first three characters: "ABC2024000000123" becomes
            // prefix "ABC" and serial number "2024000000123".
            Assert.Equal(("ABC", "2024000000123", ettn), (kv.PREFIX, kv.SERIALNO, kv.ETTN));
            Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), kv.ISSUEDATE);
            // With these inputs the currency name "TL" becomes the code "TRY", invoiceType 0
            // becomes "SATIS", sentType 1 becomes "E_ARCHIEVE" and earsivSentType 0 becomes
            // "ELEKTRONIC".
            Assert.Equal(("TRY", "SATIS", "E_ARCHIEVE", "ELEKTRONIC"), (kv.CURRENCYCODE, kv.TYPECODE, kv.SENTTYPE, kv.EARSIVSENTTYPE));
            // The invoice's EXPLANATION comes first, followed by the cargo name prefixed with
            // "Kargo Şirketi:".
            Assert.Equal(new[] { "Teşekkürler", "Kargo Şirketi:Aras" }, kv.NOTES);
            // The payable amount is line extension plus tax, 250 + 36 = 286, and the tax-exclusive
            // amount equals AMOUNT.
            Assert.Equal((250m, 36m, 286m, 250m), (kv.LINEEXTENSIONAMOUNT, kv.TAXAMOUNT, kv.PAYABLEAMOUNT, kv.TAXEXCLUSIVEAMOUNT));
            // Unit names become unit codes; a unit's own EUCODE comes first.
            Assert.Equal(new[] { "KGM", "XBX", "C62" }, kv.Lines.Select(x => x.Unit));
            Assert.Equal(new[] { 2.5, 5, 1 }, kv.Lines.Select(x => x.Quantity));
            // Each line's Taxes is a list of name-keyed entries, and the book line's entry carries
            // the exemption code from its TAXES.
            Assert.Equal("335", (string)kv.Lines[2].Taxes.Single()["taxExemptionCode"]);

            InvoiceType ubl = InvoiceType.DeserializeF(MapperEngine.CovertKvInvoiceToUbl(kv, buyer, seller));

            // The expected ID is built from the prefix, the year at run time and the last nine
            // digits of the serial, so it does not follow the invoice's DATE.
            Assert.Equal("ABC" + DateTime.Now.Year + "000000123", ubl.ID.Value);
            Assert.Equal(ettn, ubl.UUID.Value);
            Assert.Equal(("EARSIVFATURA", "SATIS", "TRY"), (ubl.ProfileID.Value, ubl.InvoiceTypeCode.Value, ubl.DocumentCurrencyCode.Value));
            Assert.Equal("Örnek Gıda Ltd", ubl.AccountingSupplierParty.Party.PartyName.Name.Value);
            Assert.Equal(("Ali", "Veli", "Can"), (ubl.AccountingCustomerParty.Party.Person.FirstName.Value, ubl.AccountingCustomerParty.Party.Person.MiddleName.Value, ubl.AccountingCustomerParty.Party.Person.FamilyName.Value));
            Assert.Equal(new[] { "Un", "Şeker", "Kitap" }, ubl.InvoiceLine.Select(x => x.Item.Name.Value));
            Assert.Equal(new[] { 40m, 20m, 50m }, ubl.InvoiceLine.Select(x => x.Price.PriceAmount.Value));
            // The taxes of the lines, one subtotal a code and rate: 36 over 200 at 18 %, the exempt book at 0 %.
            TaxTotalType tax = ubl.TaxTotal.Single();
            Assert.Equal(36m, tax.TaxAmount.Value);
            // The subtotals are compared in order: the 18 % group built from the first two lines
            // comes before the 0 % group.
            Assert.Equal(new[] { (18m, 200m, 36m), (0m, 50m, 0m) }, tax.TaxSubtotal.Select(x => (x.Percent.Value, x.TaxableAmount.Value, x.TaxAmount.Value)));
            // The exemption code reaches the TaxCategory of the second, 0 %, subtotal.
            Assert.Equal("335", tax.TaxSubtotal[1].TaxCategory.TaxExemptionReasonCode.Value);
            Assert.Equal(286m, ubl.LegalMonetaryTotal.PayableAmount.Value);

            var voucher = new VOUCHER { SERI = "IRS", DOCUMENTNUMBER = "000000045", TxGUID = Guid.NewGuid(), DATE = new DateTime(2024, 3, 6), AMOUNT = 100, TOTALTAX = 18 };
            voucher.VOUCHERLINES.Add(new VOUCHERLINES { MAINSTOCK = new MAINSTOCK { RNAME = "Un" }, UNITS = new UNITS { UNIT = "KG" }, QUANTITY = 2.5, PRICE = 40, LINEEXTENSIONAMOUNT = 100, TAXABLEAMOUNT = 100, TAXPER = 18, TAXAMOUNT = 18, TAXES = vat });

            // The voucher mapping takes no seller or buyer.
            KvInvoice despatch = MapperEngine.CovertvoucheToKvVoucher(voucher);

            // SERI and DOCUMENTNUMBER are carried unsplit, and the ETTN is the voucher's TxGUID in
            // string form.
            Assert.Equal(("IRS", "000000045", voucher.TxGUID.ToString()), (despatch.PREFIX, despatch.SERIALNO, despatch.ETTN));
            // Upper-case "KG" also gives "KGM", just as "kg" did above, so the unit lookup does
            // not depend on case.
            Assert.Equal(("Un", 2.5, "KGM", 40.0), (despatch.Lines.Single().Name, despatch.Lines.Single().Quantity, despatch.Lines.Single().Unit, despatch.Lines.Single().Price));
            // The payable amount is 100 + 18 = 118.
            Assert.Equal(118m, despatch.PAYABLEAMOUNT);
        }
    }
}
