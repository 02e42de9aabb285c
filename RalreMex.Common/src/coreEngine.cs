/*
 * Calls a remote invoice web service over HTTPS with JSON bodies. Each method wraps the configured
 * user name and password, both passed through Encryption.Encrypt with the MD5 type, and an
 * optional JSON request string in a BoxedMessage. It posts that with a new HttpClient to a base
 * address chosen by TestOption.TestInvoiceApi. GetESMM returns one downloaded document for a UUID,
 * GetCreditESMM returns an integer read from the reply, and GetEsmms lists documents for a date
 * range, parsing each UBL invoice into a ResmiFatura with ResmiFaturaSatir lines. The class also
 * exposes a lazily built, shared BasicHttpBinding.
 */
using GarleNia.Common;
using hm.common.Ubltr.Invoice21;
using RalreMex.Common.Shared;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml;


namespace RalreMex.Common
{
    public partial class coreEngine
    {
        /// <summary>
        /// Backing field for Binding; it stays null until the property is first read.
        /// </summary>
        static BasicHttpBinding binding;
        /// <summary>
        /// Built on first access and then reused by every caller, since the static field is
        /// returned from then on. All four timeouts are 20 minutes, buffer and message limits are
        /// int.MaxValue, reader quotas are the maximum, and Transport security mode requires an
        /// https endpoint.
        /// </summary>
        public static BasicHttpBinding Binding =>
            binding ?? (binding = new BasicHttpBinding
            {
                CloseTimeout = TimeSpan.FromMinutes(20),
                OpenTimeout = TimeSpan.FromMinutes(20),
                ReceiveTimeout = TimeSpan.FromMinutes(20),
                SendTimeout = TimeSpan.FromMinutes(20),
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                Security = { Mode = BasicHttpSecurityMode.Transport }
            });


        /// <summary>
        /// Base address for every request in this class, fixed per instance when it is constructed,
        /// from the TestOption.TestInvoiceApi flag.
        /// </summary>
        private string link = TestOption.TestInvoiceApi ? "https://localhost:5001/" : "https://invoice.vendor.example/";
        private logOperator logop = new logOperator();
        private Receiver r, satici;
        private int baskiTip;


        public coreEngine()
        {

        }

        /// <summary>
        /// Requests a single document by its UUID, with content download on, and returns its text,
        /// or null when the service does not answer with 200 OK.
        /// </summary>
        public async Task<string> GetESMM(string ettn, downloadtype _downloadtype, direction _direction)
        {
            // The request options are built as a JSON object and then sent as a string inside
            // BoxedMessage.I, so the body carries JSON nested within JSON.
            JObject workObj = new JObject();
            workObj.Add("downloadcontent", true);
            workObj.Add("faturauuid", ettn);
            workObj.Add("direction", _direction.ToString());
            workObj.Add("contenttype", _downloadtype.ToString());

            // U and Uu carry the configured credentials after Encryption.Encrypt with the MD5
            // type; the same pair is built by every method in this class.
            var box = new BoxedMessage
            {
                U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.MD5),
                Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.MD5),
                I = workObj.ToString()
            };



            // A new client is created for each call and disposed when the using block ends.
            using (var client = new HttpClient())
            {
                // Replies slower than five minutes cancel the request, and the cancellation
                // surfaces to the awaiting caller as an exception.
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);
                string serializedItem = JsonConvert.SerializeObject(box);
                // Same endpoint as GetEsmms; here the faturauuid field narrows the result to one
                // document.
                var response = await client.PostAsync("api/ESMM/GeteSMMs", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    JObject result = JObject.Parse(await response.Content.ReadAsStringAsync());
                    // The reply holds a "contents" member; converting it to text and parsing again
                    // yields a JSON array of documents.
                    var contentparsed = JArray.Parse(result.GetValue("contents") + string.Empty);
                    // Only the first entry is used. Its JSON string form is decoded by
                    // DeserializeObject and turned back into text, so the caller gets the plain
                    // document. An empty contents array makes this index fail instead of returning
                    // null.
                    return JsonConvert.DeserializeObject(contentparsed[0] + string.Empty) + string.Empty;
                }
                return null;
            }
        }
        /// <summary>
        /// Asks the GetCredit endpoint for an integer value, sending only the credentials and no
        /// request object.
        /// </summary>
        public async Task<int> GetCreditESMM()
        {
            var box = new BoxedMessage
            {
                U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.MD5),
                Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.MD5)
            };

            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);

                string serializedItem = JsonConvert.SerializeObject(box);

                var response = await client.PostAsync("api/ESMM/GetCredit", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // The whole body must be an integer's text; anything else makes
                    // Convert.ToInt32 throw.
                    return Convert.ToInt32(await response.Content.ReadAsStringAsync());
                }
                var errorBody = await response.Content.ReadAsStringAsync();
                // A non-OK reply gives 0, so from the return value alone callers cannot tell it
                // apart from a genuine zero.
                return 0;
            }
        }
        /// <summary>
        /// Lists documents between dt1_ and dt2_ for one direction. When content is false, the
        /// reply is not parsed and an empty list comes back. When content is true, each returned
        /// invoice becomes a ResmiFatura with its lines. A non-OK status gives null.
        /// </summary>
        public async Task<List<ResmiFatura>> GetEsmms(bool content, downloadtype _downloadtype, direction _direction, DateTime dt1_, DateTime dt2_)
        {
            JObject workObj = new JObject();
            workObj.Add("downloadcontent", content);
            workObj.Add("contenttype", _downloadtype.ToString());
            workObj.Add("direction", _direction.ToString());
            // Caps the number of documents requested in one call at 100000.
            workObj.Add("limit", 100000);
            // Both bounds are sent as text in the 24-hour pattern year-month-day
            // hour:minute:second.
            workObj.Add("dt1", dt1_.ToString("yyyy-MM-dd HH:mm:ss"));
            workObj.Add("dt2", dt2_.ToString("yyyy-MM-dd HH:mm:ss"));

            var box = new BoxedMessage
            {
                U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.MD5),
                Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.MD5),
                I = workObj.ToString()
            };



            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);
                string serializedItem = JsonConvert.SerializeObject(box);
                var response = await client.PostAsync("api/ESMM/GeteSMMs", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

                var faturas = new List<ResmiFatura>();
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    JObject result = JObject.Parse(await response.Content.ReadAsStringAsync());

                    if (content)
                    {
                        // Index into the "heads" array; it advances once per content entry, so
                        // heads and contents are matched by position.
                        int i = 0;
                        var contentparsed = JArray.Parse(result.GetValue("contents") + string.Empty);

                        // Each array element is cast to string and must be a JSON string value;
                        // DeserializeObject strips that layer before the UBL text reaches
                        // InvoiceType.DeserializeF.
                        foreach (string item in contentparsed)
                        {
                            var ublincoive = hm.common.Ubltr.Invoice21.InvoiceType.DeserializeF(JsonConvert.DeserializeObject(item) + string.Empty);
                            var fatura = new ResmiFatura
                            {
                                invoiceDate = ublincoive.IssueDate.Value,
                                sentType = 0,
                                earsivSentType = 0
                            };

                            // Enum.TryParse ignores case; a code it cannot parse leaves the
                            // default value, which falls to the default branch.
                            InvoiceTypes invoiceTypeCode = (InvoiceTypes)0;
                            Enum.TryParse(ublincoive.InvoiceTypeCode.Value, true, out invoiceTypeCode);
                            // Maps UBL invoice type codes to the stored numbers: SATIS 0, IPTAL 1,
                            // TEVKIFATIADE 2, TEVKIFIPTAL 3, TEVKIFATIPTALIADE 4, TEVKIFAT 5.
                            // Unknown codes also become 0, the same as SATIS.
                            switch (invoiceTypeCode)
                            {
                                case InvoiceTypes.SATIS:
                                    fatura.invoiceType = 0;
                                    break;

                                case InvoiceTypes.IPTAL:
                                    fatura.invoiceType = 1;
                                    break;

                                case InvoiceTypes.TEVKIFAT:
                                    fatura.invoiceType = 5;
                                    break;

                                case InvoiceTypes.TEVKIFATIADE:
                                    fatura.invoiceType = 2;
                                    break;

                                case InvoiceTypes.TEVKIFIPTAL:
                                    fatura.invoiceType = 3;
                                    break;

                                case InvoiceTypes.TEVKIFATIPTALIADE:
                                    fatura.invoiceType = 4;
                                    break;

                                default:
                                    fatura.invoiceType = 0;
                                    break;

                            }


                            Profiles profile = (Profiles)0;
                            Enum.TryParse(ublincoive.ProfileID.Value, true, out profile);
                            // Profile to scenario: TEMELFATURA 0, IHRACAT 1, EARSIVFATURA 2,
                            // TICARIFATURA 3, HKS 4, anything else 0. IHRACAT alone also sets
                            // sentType to 1.
                            switch (profile)
                            {
                                case Profiles.TEMELFATURA:
                                    fatura.invoiceScenario = 0;
                                    break;
                                case Profiles.EARSIVFATURA:
                                    fatura.invoiceScenario = 2;
                                    break;
                                case Profiles.TICARIFATURA:
                                    fatura.invoiceScenario = 3;
                                    break;
                                case Profiles.IHRACAT:
                                    fatura.invoiceScenario = 1;
                                    fatura.sentType = 1;
                                    break;
                                case Profiles.HKS:
                                    fatura.invoiceScenario = 4;
                                    break;

                                default:
                                    fatura.invoiceScenario = 0;
                                    break;
                            }


                            fatura.invoiceSerial = ublincoive.ID.Value;
                            fatura.currencyUnit = ublincoive.DocumentCurrencyCode.Value;
                            // The rate is not read from the document; -1 is stored for every
                            // parsed invoice.
                            fatura.currencyRate = -1;

                            // The null coalesce lets an invoice with no Note array pass; only the
                            // first note is kept.
                            if ((ublincoive.Note ?? new NoteType[0]).FirstOrDefault() != null)
                                fatura.note = ublincoive.Note.FirstOrDefault().Value;


                            fatura.lineExtensionAmount = Convert.ToDouble(ublincoive.LegalMonetaryTotal.LineExtensionAmount.Value);
                            fatura.taxExclusiveAmount = Convert.ToDouble(ublincoive.LegalMonetaryTotal.TaxExclusiveAmount.Value);
                            fatura.taxInclusiveAmount = Convert.ToDouble(ublincoive.LegalMonetaryTotal.TaxInclusiveAmount.Value);

                            // Adds the tax amounts of all TaxTotal entries, so totals of 18 and 2
                            // give 20.
                            fatura.totalTax = Convert.ToDouble(ublincoive.TaxTotal.Sum(x => x.TaxAmount.Value));
                            fatura.payableAmount = Convert.ToDouble(ublincoive.LegalMonetaryTotal.PayableAmount.Value);
                            // Set true only when the invoice carries an IssueTime.
                            fatura.addDespatchNote = ublincoive.IssueTime != null;
                            fatura.Type = 1;

                            // Looks for a supplier identification whose scheme is "VKN"; with
                            // none, the name comes from the Person parts.
                            var vkn = ublincoive.AccountingSupplierParty.Party.PartyIdentification.FirstOrDefault(x => x.ID.schemeID == "VKN");

                            if (_direction == direction.IN)
                            {
                                if (vkn != null)
                                {
                                    // The registered party name is used when the VKN
                                    // identification has a value. Otherwise the person's names are
                                    // joined with single spaces, skipping absent parts, so First
                                    // "A" and Family "B" with no middle name give "A B".
                                    if (vkn.ID.Value != null)
                                        fatura.FirmaAdi = ublincoive.AccountingSupplierParty.Party.PartyName.Name.Value;
                                    else
                                        fatura.FirmaAdi =
                                            ((ublincoive.AccountingSupplierParty.Party.Person.FirstName) != null ? ublincoive.AccountingSupplierParty.Party.Person.FirstName.Value + " " : string.Empty) +
                                             ((ublincoive.AccountingSupplierParty.Party.Person.MiddleName) != null ? ublincoive.AccountingSupplierParty.Party.Person.MiddleName.Value + " " : string.Empty) +
                                             ((ublincoive.AccountingSupplierParty.Party.Person.FamilyName) != null ? ublincoive.AccountingSupplierParty.Party.Person.FamilyName.Value : string.Empty);
                                }
                                else
                                {
                                    fatura.FirmaAdi =
                                        ((ublincoive.AccountingSupplierParty.Party.Person.FirstName) != null ? ublincoive.AccountingSupplierParty.Party.Person.FirstName.Value + " " : string.Empty) +
                                         ((ublincoive.AccountingSupplierParty.Party.Person.MiddleName) != null ? ublincoive.AccountingSupplierParty.Party.Person.MiddleName.Value + " " : string.Empty) +
                                         ((ublincoive.AccountingSupplierParty.Party.Person.FamilyName) != null ? ublincoive.AccountingSupplierParty.Party.Person.FamilyName.Value : string.Empty);
                                }
                            }
                            // Same lookup on the customer side, used only for outgoing invoices;
                            // for any other direction value FirmaAdi stays unset.
                            vkn = ublincoive.AccountingCustomerParty.Party.PartyIdentification.FirstOrDefault(x => x.ID.schemeID == "VKN");
                            if (_direction == direction.OUT)
                            {
                                if (vkn != null)
                                {
                                    if (vkn.ID.Value != null)
                                        fatura.FirmaAdi = ublincoive.AccountingCustomerParty.Party.PartyName.Name.Value;
                                    else
                                        fatura.FirmaAdi = ((ublincoive.AccountingCustomerParty.Party.Person.FirstName) != null ? ublincoive.AccountingCustomerParty.Party.Person.FirstName.Value + " " : string.Empty) + ((ublincoive.AccountingCustomerParty.Party.Person.MiddleName) != null ? ublincoive.AccountingCustomerParty.Party.Person.MiddleName.Value + " " : string.Empty) + ((ublincoive.AccountingCustomerParty.Party.Person.FamilyName) != null ? ublincoive.AccountingCustomerParty.Party.Person.FamilyName.Value : string.Empty);
                                }
                                else
                                {
                                    fatura.FirmaAdi = ((ublincoive.AccountingCustomerParty.Party.Person.FirstName) != null ? ublincoive.AccountingCustomerParty.Party.Person.FirstName.Value + " " : string.Empty) + ((ublincoive.AccountingCustomerParty.Party.Person.MiddleName) != null ? ublincoive.AccountingCustomerParty.Party.Person.MiddleName.Value + " " : string.Empty) + ((ublincoive.AccountingCustomerParty.Party.Person.FamilyName) != null ? ublincoive.AccountingCustomerParty.Party.Person.FamilyName.Value : string.Empty);
                                }
                            }


                            fatura.invoiceETTN = ublincoive.UUID.Value;
                            fatura.Published = 0;

                            // The heads array is parsed again on every loop pass, and entry i must
                            // belong to the i-th content.
                            var faturaheads = JArray.Parse(result.GetValue("heads") + string.Empty);

                            var durum = JObject.Parse(faturaheads[i].ToString()).GetValue("STATUS");
                            // The status text is normalised to match enum member names: spaces are
                            // removed and hyphens become underscores, so "X Y-Z" becomes "XY_Z"
                            // before the case-insensitive parse.
                            string parser = (durum + string.Empty).Replace(" ", string.Empty).Replace("-", "_");

                            InvoiceResponses invResponse = InvoiceResponses.IadeEdildi;
                            // On a failed parse TryParse writes the enum's default value into
                            // invResponse, so Published then holds that value's integer.
                            Enum.TryParse(parser, true, out invResponse);

                            fatura.Published = (int)invResponse;

                            // Builds one row per UBL invoice line, each dated with the invoice's
                            // issue date.
                            var linos = new List<ResmiFaturaSatir>();
                            foreach (InvoiceLineType invLinee in ublincoive.InvoiceLine)
                            {
                                var satir = new ResmiFaturaSatir
                                {
                                    InvoiceDate = ublincoive.IssueDate.Value,
                                    InvoiceType = 1,
                                    LineExtensionAmount = Convert.ToDouble(invLinee.LineExtensionAmount.Value),
                                    Name = invLinee.Item.Name.Value,
                                    Price = Convert.ToDouble(invLinee.Price.PriceAmount.Value),
                                    Quantity = Convert.ToDouble(invLinee.InvoicedQuantity.Value)
                                };
                                // Only unit code "C62" is stored as "ADET"; every other code
                                // becomes "GRAM".
                                satir.Unit = invLinee.InvoicedQuantity.unitCode == "C62" ? "ADET" : "GRAM";
                                if (invLinee.TaxTotal != null && invLinee.TaxTotal.TaxSubtotal != null)
                                {
                                    foreach (hm.common.Ubltr.Invoice21.TaxSubtotalType itemos in invLinee.TaxTotal.TaxSubtotal)
                                    {
                                        // Only subtotals with tax type code "0015" fill the rate,
                                        // code, exemption and taxable amount fields. If several
                                        // match, the last one wins, and a missing TaxableAmount is
                                        // stored as 0.
                                        if (itemos.TaxCategory.TaxScheme.TaxTypeCode.Value == "0015")
                                        {
                                            satir.TaxPercentage = Convert.ToDouble(itemos.Percent.Value);
                                            satir.TaxCode = itemos.TaxCategory.TaxScheme.TaxTypeCode.Value;
                                            satir.TaxExemptionCode = itemos.TaxCategory.TaxExemptionReasonCode != null ? itemos.TaxCategory.TaxExemptionReasonCode.Value : null;
                                            satir.TaxExemptionNote = itemos.TaxCategory.TaxExemptionReason != null ? itemos.TaxCategory.TaxExemptionReason.Value : null;
                                            if (itemos.TaxableAmount != null)
                                                satir.TaxableAmount = Convert.ToDouble(itemos.TaxableAmount.Value);
                                            else
                                                satir.TaxableAmount = 0;
                                        }
                                    }
                                    // Runs only when the line has a TaxTotal with subtotals; lines
                                    // without them keep the default tax values.
                                    satir.TaxAmount = Convert.ToDouble(invLinee.TaxTotal.TaxAmount.Value);
                                    // Gross line amount is the line's tax plus its net amount, so
                                    // 100 net with 18 tax gives 118.
                                    satir.TaxIncludedAmount = satir.TaxAmount + satir.LineExtensionAmount;
                                }
                                // Each row points back to its parent invoice, and the parent
                                // receives the full list afterwards.
                                satir.ResmiFatura = fatura;
                                linos.Add(satir);
                            }
                            fatura.ResmiFaturaSatirs = linos;

                            faturas.Add(fatura);
                            // Moves to the next head entry so the following content is paired with
                            // its own status.
                            i++;
                        }
                    }



                    // Reached for any 200 OK reply, giving an empty list when content was false or
                    // the contents array was empty.
                    return faturas;
                }
                return null;
            }
        }
    }
}
