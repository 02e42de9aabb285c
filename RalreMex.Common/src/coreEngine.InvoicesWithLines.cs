/*
 * Turns invoice records fetched for a date range, direction and optional provider into ResmiFatura
 * objects with their ResmiFaturaSatir lines. GetInvoiceAndHeaders supplies pairs whose first item
 * is deserialized as a UBL 2.1 invoice and whose second is a JSON status text. Header fields, the
 * counterparty and every invoice line are copied over, with UBL codes mapped to local numeric
 * codes and unit names. The direction decides which party fills the receiver and the firm name.
 * Results are built fresh for each call, and nothing is kept between calls.
 */
using RalreMex.Data.eDOCUMENT.EFATURA;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace RalreMex.Common
{
    public partial class coreEngine
    {
        /// <summary>
        /// Returns an empty list when the fetch yields null, no records or content is false, so a
        /// filled list comes back only when content is true and records exist. Each line points
        /// back to its invoice through ResmiFatura, and the invoice holds all its lines.
        /// </summary>
        public async Task<List<ResmiFatura>> GetInvoicesWithLines(DateTime dt1_, DateTime dt2_, bool content, direction _direction, int? provider)
        {
            // Each element is a pair: Item1 feeds DeserializeF and Item2 is parsed as JSON for the
            // status.
            var headers = await GetInvoiceAndHeaders(_direction, dt1_, dt2_, provider);
            
            if (headers != null)
            {
                var list = new List<ResmiFatura>();
                if (headers.Count > 0)
                {
                    // This check runs only once records are known to exist, so a caller passing
                    // false gets an empty list and no invoice is deserialized.
                    if (!content) return new List<RalreMex.Data.eDOCUMENT.EFATURA.ResmiFatura>();

                    foreach (var invoiceAndStatus in headers)
                    {
                        var ublInvoice = hm.common.Ubltr.Invoice21.InvoiceType.DeserializeF(invoiceAndStatus.Item1);
                        var f = new ResmiFatura();
                        f.invoiceDate = ublInvoice.IssueDate.Value;
                        f.sentType = 0;
                        f.earsivSentType = 0;
                        InvoiceTypes invoiceType;
                        // The match ignores case. If parsing fails, invoiceType holds the enum's
                        // zero value, so the switch takes whichever case that value matches, or
                        // default.
                        Enum.TryParse(ublInvoice.InvoiceTypeCode.Value, true, out invoiceType);
                        switch (invoiceType)
                        {
                            case InvoiceTypes.SATIS:
                                // Every case looks up the trcode with code TEMELFATURA and TYPE 23
                                // and picks one of its models by ModelNo. If either lookup finds
                                // nothing, ModelID is null rather than an error.
                                f.ModelID = SingleSharedComplex.trcodes.FirstOrDefault(p => p.Code == "TEMELFATURA" && p.TYPE == 23)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 1)?.ID;
                                f.invoiceType = 0;
                                break;
                            // Withholding invoices use model 3 and withholding returns use model
                            // 2. SATIS, IADE, ISTISNA, OZELMATRAH and unknown types all use model
                            // 1.
                            case InvoiceTypes.TEVKIFAT:
                                f.ModelID = SingleSharedComplex.trcodes.FirstOrDefault(p => p.Code == "TEMELFATURA" && p.TYPE == 23)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 3)?.ID;
                                f.invoiceType = 1;
                                break;
                            case InvoiceTypes.IADE:
                                f.ModelID = SingleSharedComplex.trcodes.FirstOrDefault(p => p.Code == "TEMELFATURA" && p.TYPE == 23)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 1)?.ID;
                                f.invoiceType = 5;
                                break;
                            // The local invoiceType numbers do not follow case order: SATIS 0,
                            // TEVKIFAT 1, TEVKIFATIADE 2, ISTISNA 3, OZELMATRAH 4 and IADE 5.
                            case InvoiceTypes.TEVKIFATIADE:
                                f.ModelID = SingleSharedComplex.trcodes.FirstOrDefault(p => p.Code == "TEMELFATURA" && p.TYPE == 23)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 2)?.ID;
                                f.invoiceType = 2;
                                break;
                            case InvoiceTypes.ISTISNA:
                                f.ModelID = SingleSharedComplex.trcodes.FirstOrDefault(p => p.Code == "TEMELFATURA" && p.TYPE == 23)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 1)?.ID;
                                f.invoiceType = 3;
                                break;
                            case InvoiceTypes.OZELMATRAH:
                                f.ModelID = SingleSharedComplex.trcodes.FirstOrDefault(p => p.Code == "TEMELFATURA" && p.TYPE == 23)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 1)?.ID;
                                f.invoiceType = 4;
                                break;

                            default:
                                f.invoiceType = 0;
                                f.ModelID = SingleSharedComplex.trcodes.FirstOrDefault(p => p.Code == "TEMELFATURA" && p.TYPE == 23)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 1)?.ID;
                                break;
                        }
                        Profiles profileType;
                        // The profile parse also ignores case. A failed parse leaves the enum's
                        // zero value, and any profile without its own case falls to scenario 0.
                        Enum.TryParse(ublInvoice.ProfileID.Value, true, out profileType);
                        switch (profileType)
                        {
                            case Profiles.TICARIFATURA:
                                f.invoiceScenario = 0;
                                break;
                            case Profiles.TEMELFATURA:
                                f.invoiceScenario = 2;
                                break;
                            case Profiles.IHRACAT:
                                f.invoiceScenario = 3;
                                break;
                            // Only the e-archive profile changes sentType, to 1. earsivSentType
                            // stays 0 for every profile.
                            case Profiles.EARSIVFATURA:
                                f.invoiceScenario = 1;
                                f.sentType = 1;
                                break;
                            case Profiles.YOLCUBERABERFATURA:
                                f.invoiceScenario = 4;
                                break;
                            default:
                                f.invoiceScenario = 0;

                                break;
                        }
                        f.invoiceSerial = ublInvoice.ID.Value;
                        f.currencyUnit = ublInvoice.DocumentCurrencyCode.Value;
                        // The rate comes from PricingExchangeRate only for non-TRY documents. For
                        // example, USD with CalculationRate 32.5 gives 32.5, while USD without
                        // that element, or any TRY invoice, gives 1.
                        if (f.currencyUnit != "TRY")
                        {
                            if (ublInvoice.PricingExchangeRate != null)
                            {
                                f.currencyRate = Convert.ToDouble(ublInvoice.PricingExchangeRate.CalculationRate.Value);
                            }
                            else
                            {
                                f.currencyRate = 1;
                            }
                        }
                        else
                        {
                            f.currencyRate = 1;
                        }
                        // Only the first note is kept, and later notes are dropped.
                        if (ublInvoice.Note != null && ublInvoice.Note.FirstOrDefault() != null) f.note = ublInvoice.Note.FirstOrDefault().Value;
                        f.lineExtensionAmount = Convert.ToDouble(ublInvoice.LegalMonetaryTotal.LineExtensionAmount.Value);
                        f.taxExclusiveAmount = Convert.ToDouble(ublInvoice.LegalMonetaryTotal.TaxExclusiveAmount.Value);
                        f.taxInclusiveAmount = Convert.ToDouble(ublInvoice.LegalMonetaryTotal.TaxInclusiveAmount.Value);
                        // Tax is summed across every TaxTotal block rather than taken from one.
                        // Blocks of 18 and 2 give 20.
                        f.totalTax = Convert.ToDouble(ublInvoice.TaxTotal.Sum(x => x.TaxAmount.Value));
                        f.payableAmount = Convert.ToDouble(ublInvoice.LegalMonetaryTotal.PayableAmount.Value);



                        // The flag is set from whether IssueTime is present, not from any despatch
                        // reference.
                        f.addDespatchNote = ublInvoice.IssueTime == null ? false : true;


                        f.Type = 1;

                        if (ublInvoice.AllowanceCharge != null)
                        {
                            try
                            {
                                // Only the first document-level allowance or charge is read. An
                                // empty array makes First throw, and the empty catch then leaves
                                // allowanceTotalAmount unset.
                                f.allowanceTotalAmount = Convert.ToDouble(ublInvoice.AllowanceCharge?.First().Amount.Value ?? 0);
                            }
                            catch { }
                        }
                        var rc = new Receiver();
                        // The address and contact are taken from the supplier party on incoming
                        // invoices and from the customer party on outgoing ones, matching the
                        // name set below.
                        var party = _direction == direction.OUT ? ublInvoice.AccountingCustomerParty.Party : ublInvoice.AccountingSupplierParty.Party;
                        rc.City = party.PostalAddress.CityName?.Value;
                        rc.Country = party.PostalAddress.Country.Name?.Value;
                        // Null address parts become empty strings but their separators stay. A
                        // street "Ana Cd" with no district, subdivision or room and building "5"
                        // gives "Ana Cd   5 ".
                        rc.district = party.PostalAddress.StreetName?.Value + " " + party.PostalAddress.District?.Value + " " + party.PostalAddress.CitySubdivisionName?.Value + " " + party.PostalAddress.BuildingNumber?.Value + " " + party.PostalAddress.Room?.Value;
                        rc.Email = party?.Contact?.ElectronicMail?.Value;
                        rc.PhoneNumber = (party.Contact?.Telephone?.Value != null ? (party.Contact?.Telephone?.Value) : null);
                        rc.TaxOffice = party.PartyTaxScheme?.TaxScheme?.Name?.Value;
                        rc.WebSite = party.WebsiteURI?.Value;
                        
                        // When the party has both identifiers, the VKN wins for TaxNumber and the
                        // TCKN is used only when no VKN entry exists.
                        var vkn = party.PartyIdentification.FirstOrDefault(x => x.ID.schemeID == "VKN");
                        var tckn = party.PartyIdentification.FirstOrDefault(x => x.ID.schemeID == "TCKN");
                        rc.TaxNumber = vkn != null ? vkn.ID.Value : tckn.ID.Value;
                        // Incoming invoices name the supplier. A VKN with a value takes the
                        // registered party name, and anything else is built from the person's name
                        // parts.
                        if (_direction == direction.IN)
                            if (vkn != null)
                            {
                                if (vkn.ID.Value != null)
                                    f.FirmaAdi = (ublInvoice.AccountingSupplierParty.Party.PartyName.Name.Value);
                                else
                                    f.FirmaAdi = ublInvoice.AccountingSupplierParty.Party.Person.FirstName.Value + " " + ublInvoice.AccountingSupplierParty.Party.Person.MiddleName.Value + " " + ublInvoice.AccountingSupplierParty.Party.Person.FamilyName.Value;
                            }
                            else
                            {
                                // The two-part name is written first and then replaced by the
                                // three-part form when a middle name element exists.
                                f.FirmaAdi = ublInvoice.AccountingSupplierParty.Party.Person.FirstName.Value + " " + ublInvoice.AccountingSupplierParty.Party.Person.FamilyName.Value;
                                if (ublInvoice.AccountingSupplierParty.Party.Person?.MiddleName != null)
                                {
                                    f.FirmaAdi = ublInvoice.AccountingSupplierParty.Party.Person.FirstName.Value + " " + ublInvoice.AccountingSupplierParty.Party.Person?.MiddleName?.Value + " " + ublInvoice.AccountingSupplierParty.Party.Person.FamilyName.Value;
                                }
                            }
                        // The customer's VKN is looked up separately, because the earlier vkn
                        // belongs to whichever party the direction chose.
                        var vkn1 = ublInvoice.AccountingCustomerParty.Party.PartyIdentification.FirstOrDefault(x => x.ID.schemeID == "VKN");
                        if (_direction == direction.OUT)
                            if (vkn1 != null)
                            {
                                // Outgoing invoices name the customer. In the person form, each
                                // null name part and its trailing space are skipped, so a name
                                // without a middle part has no double space.
                                if (vkn1.ID.Value != null)
                                    f.FirmaAdi = (ublInvoice.AccountingCustomerParty.Party.PartyName.Name.Value);
                                else
                                    f.FirmaAdi = (ublInvoice.AccountingCustomerParty.Party.Person.FirstName == null ? "" : ublInvoice.AccountingCustomerParty.Party.Person.FirstName.Value + " ") + (ublInvoice.AccountingCustomerParty.Party.Person.MiddleName == null ? "" : ublInvoice.AccountingCustomerParty.Party.Person.MiddleName.Value + " ") + (ublInvoice.AccountingCustomerParty.Party.Person.FamilyName == null ? "" : ublInvoice.AccountingCustomerParty.Party.Person.FamilyName.Value);
                            }
                            else
                                f.FirmaAdi = (ublInvoice.AccountingCustomerParty.Party.Person.FirstName == null ? "" : ublInvoice.AccountingCustomerParty.Party.Person.FirstName.Value + " ") + (ublInvoice.AccountingCustomerParty.Party.Person.MiddleName == null ? "" : ublInvoice.AccountingCustomerParty.Party.Person.MiddleName.Value + " ") + (ublInvoice.AccountingCustomerParty.Party.Person.FamilyName == null ? "" : ublInvoice.AccountingCustomerParty.Party.Person.FamilyName.Value);

                        // Receiver name follows FirmaAdi, which is the same party that the rest
                        // of rc describes in either direction.
                        rc.Name = f.FirmaAdi;
                        // The receiver is stored as seller in both directions, so on outgoing
                        // invoices seller holds the customer's details.
                        f.seller = rc;



                        f.invoiceETTN = ublInvoice.UUID.Value;
                        f.Published = 0;
                        // BEKLENİYOR survives only if JObject.Parse throws. If the JSON parses but
                        // STATUS is missing or unknown, TryParse fails and resets the value to the
                        // enum's zero value.
                        InvoiceResponses _invresp = InvoiceResponses.BEKLENİYOR;
                        try
                        {
                            JObject parsed = JObject.Parse(invoiceAndStatus.Item2);
                            var invresp = parsed.GetValue("STATUS")?.ToString() ?? "";
                            Enum.TryParse(invresp, true, out _invresp);
                        }
                        catch (Exception ex) { }
                        // The earlier assignment of 0 is always overwritten here by the numeric
                        // value of the resolved status.
                        f.Published = (int)_invresp;
                        var lines = new List<ResmiFaturaSatir>();

                        // Lines keep their order from the UBL document, and each one copies the
                        // invoice's issue date.
                        foreach (var x in ublInvoice.InvoiceLine)
                        {
                            var r = new ResmiFaturaSatir();
                            // The null-conditional operators let a line without a seller item ID
                            // get a null Code instead of throwing.
                            r.Code = x?.Item.SellersItemIdentification?.ID?.Value;
                            r.InvoiceDate = ublInvoice.IssueDate.Value;
                            r.InvoiceType = 1;

                            r.LineExtensionAmount = Convert.ToDouble(x.LineExtensionAmount.Value);
                            r.Name = x.Item.Name.Value;
                            // Description and the first line note are joined by a space, so a
                            // missing part leaves a leading or trailing space.
                            r.Ex1 = x.Item.Description?.Value + " " + x.Note?.First()?.Value;
                            r.Price = Convert.ToDouble(x.Price.PriceAmount.Value);
                            r.Quantity = Convert.ToDouble(x.InvoicedQuantity.Value);
                            if (x.AllowanceCharge != null)
                            {
                                try
                                {
                                    // As at header level, only the first allowance or charge on
                                    // the line becomes DiscountAmount, and failures leave it
                                    // unset.
                                    r.DiscountAmount = Convert.ToDouble(x.AllowanceCharge?.First().Amount.Value ?? 0);
                                }
                                catch { }
                            }
                            var unitCode = x.InvoicedQuantity.unitCode;
                            // UBL unit codes are mapped to local unit names. C62, NIU and ZZ all
                            // become ADET, and an unlisted code is passed through unchanged.
                            if (unitCode == "C62" || unitCode == "NIU")
                                r.Unit = "ADET";
                            else if (unitCode == "GRM")
                                r.Unit = "GRAM";
                            else if (unitCode == "TNE" || unitCode == "NT")
                                r.Unit = "TON";
                            else if (unitCode == Units.METREKUP)
                                r.Unit = "M3";
                            else if (unitCode == Units.METREKARE)
                                r.Unit = "M2";
                            else if (unitCode == Units.METRE)
                                r.Unit = "Metre";
                            else if (unitCode == Units.CIFT)
                                r.Unit = "ÇİFT";
                            else if (unitCode == Units.LITRE)
                                r.Unit = "LT";
                            else if (unitCode == Units.KILOGRAM)
                                r.Unit = "KG";
                            else if (unitCode == Units.KOLI)
                                r.Unit = "KOLİ";
                            else if (unitCode == Units.PAKET)
                                r.Unit = "PAKET";
                            else if (unitCode == "ZZ")
                                r.Unit = "ADET";
                            else
                                r.Unit = unitCode;


                            // Lines without a tax total or subtotals fall to the else branch,
                            // which records them as VAT at zero percent.
                            if (x.TaxTotal != null && x.TaxTotal.TaxSubtotal != null)
                            {
                                var sm = x.TaxTotal.TaxSubtotal;
                                for (int i = 0; i < sm.Length; i++)
                                {
                                    var m = sm[i];
                                    // Only subtotals with type code 0015 fill the percentage,
                                    // exemption and taxable fields. If more than one matches, the
                                    // last one wins, and other tax types are skipped here.
                                    if (m.TaxCategory.TaxScheme.TaxTypeCode.Value == "0015") // KDV Tipi
                                    {
                                        // A missing Percent is read as 0 rather than throwing.
                                        r.TaxPercentage = Convert.ToDouble(m.Percent == null ? 0M : m.Percent.Value);
                                        r.TaxCode = m.TaxCategory.TaxScheme.TaxTypeCode.Value;
                                        r.TaxExemptionCode = m.TaxCategory.TaxExemptionReasonCode != null ? m.TaxCategory.TaxExemptionReasonCode.Value : null;
                                        r.TaxExemptionNote = m.TaxCategory.TaxExemptionReason != null ? m.TaxCategory.TaxExemptionReason.Value : null;
                                        if (m.TaxableAmount != null)
                                            r.TaxableAmount = Convert.ToDouble(m.TaxableAmount.Value);
                                        else
                                            r.TaxableAmount = 0;
                                    }
                                }
                                // TaxAmount is the line's whole tax total, covering every tax type
                                // and not just 0015. A line amount of 100 with tax 18 gives a
                                // TaxIncludedAmount of 118.
                                r.TaxAmount = Convert.ToDouble(x.TaxTotal.TaxAmount.Value);
                                r.TaxIncludedAmount = r.TaxAmount + r.LineExtensionAmount;
                            }
                            else
                            {
                                // With no tax data, the taxable amount equals the line amount and
                                // the tax-included amount equals it too, since the tax is 0.
                                r.TaxCode = "0015";
                                r.TaxPercentage = 0;
                                r.TaxAmount = 0;
                                r.TaxableAmount = r.LineExtensionAmount;
                                r.TaxIncludedAmount = r.TaxAmount + r.LineExtensionAmount;
                            }
                            // The back reference is set before the line is added, so every line in
                            // f.ResmiFaturaSatirs points to its own invoice.
                            r.ResmiFatura = f;
                            lines.Add(r);
                        }
                        f.ResmiFaturaSatirs = lines;
                        
                        list.Add(f);
                    }
                }
                
                // The list keeps the order in which the records were fetched, with one invoice per
                // record.
                return list;
            }
            else return new List<ResmiFatura>();
        }
    }
}
