/*
 * Builds a UBL 2.1 invoice object from a JSON invoice description. FromJson reads the receiver and
 * sender parties, dates, scenario and type, optional e-archive and despatch references, notes,
 * monetary totals and invoice lines into the private properties of a new instance. It then merges
 * every line's sub-taxes into one invoice-level tax total. MakeInvoice reads those properties
 * through getters that wrap each value in its UBL element type, giving null for blank strings, and
 * assembles the InvoiceType. FromJson must run before MakeInvoice, because a bare instance has
 * null parties and totals.
 */
using hm.common.Ubltr.Invoice21;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UBLMaker.Invoice;

namespace RalreMex.Data.Model.Model.CustomClass
{
    /// <summary>
    /// Holds one invoice's data between FromJson and MakeInvoice; every property is private, so
    /// within this class FromJson is what fills them.
    /// </summary>
    public class InvoiceMaker
    {
        Party Customer { get; set; }
        Party Seller { get; set; }
        MonetaryTotal Monetary { get; set; }
        string Currency { get; set; }
        List<InvLine> InvoiceLines { get; set; } = new List<InvLine>();
        List<Tax> Taxes { get; set; } = new List<Tax>();
        List<string> Notes { get; set; } = new List<string>();
        bool IsCopy { get; set; } = false;
        /// <summary>
        /// FromJson overwrites this default with invoiceScenario, so a missing scenario becomes an
        /// empty string and ProfileID then returns null instead of this value.
        /// </summary>
        string ProfileType { get; set; } = "TEMELFATURA";
        string IDPrefix { get; set; }
        string SeriNo { get; set; }
        string Type { get; set; }
        DateTime Date { get; set; }
        /// <summary>
        /// FromJson assigns Time only when addDespatchNote is true; otherwise it keeps the default
        /// DateTime value.
        /// </summary>
        DateTime Time { get; set; }
        string DesignEmby { get; set; }
        DocumentReference DespatchRef { get; set; }
        /// <summary>
        /// Appended after the design reference in DocumentReferences; FromJson adds the e-archive
        /// and despatch-note references here.
        /// </summary>
        List<DocumentReferenceType> AddedDocumentReferences { get; set; } = new List<DocumentReferenceType>();


        /// <summary>
        /// Joins prefix, the current clock year (not the year of Date) and the serial; prefix "ABC"
        /// with serial "000000123" gives "ABC", then the four-digit current year, then "000000123".
        /// </summary>
        IDType InvID
        {
            get
            {
                return new IDType()
                {
                    Value = IDPrefix + DateTime.Now.Year.ToString() + SeriNo
                };
            }
        }
        /// <summary>
        /// Every read creates a new random GUID, so two reads give different values; MakeInvoice
        /// reads it once per invoice.
        /// </summary>
        UUIDType InvUUID { get { return new UUIDType() { Value = System.Guid.NewGuid().ToString() }; } }
        /// <summary>
        /// A blank Type returns null so InvoiceTypeCode stays null; ProfileID and DocCurrenct
        /// follow the same rule for their strings.
        /// </summary>
        InvoiceTypeCodeType InvType
        {
            get
            {
                if (String.IsNullOrWhiteSpace(Type))
                    return null;

                return new InvoiceTypeCodeType() { Value = Type };
            }
        }
        IssueDateType InvDate
        { 
            get
            {
                return new IssueDateType() { Value = this.Date };
            }
        }
        IssueTimeType InvTime
        {
            get
            {
                return new IssueTimeType() { Value = this.Time };
            }
        }
        ProfileIDType ProfileID
        {
            get
            {
                if (String.IsNullOrWhiteSpace(ProfileType))
                    return null;

                return new ProfileIDType() { Value = ProfileType };
            }
        }
        MonetaryTotalType MonateryTotal 
        { 
            // Null when Monetary was never set, for example on an instance not built by FromJson.
            get => Monetary is null?null:Monetary.LegalMonetaryTotal; 
        }
        CopyIndicatorType CopyIndicator { get => new CopyIndicatorType() { Value = IsCopy }; }

        /// <summary>
        /// Fixed values, set the same way whatever the input.
        /// </summary>
        CustomizationIDType CustomizationIDType { get => new CustomizationIDType() { Value = "TR1.2.1" }; }
        UBLVersionIDType UBLVersionIDType { get => new UBLVersionIDType() { Value = "2.1" }; }
        DocumentCurrencyCodeType DocCurrenct { get
            {
                if (String.IsNullOrWhiteSpace(Currency))
                    return null;

                return new DocumentCurrencyCodeType() { Value = Currency };
            }
        }
        /// <summary>
        /// Rebuilt on every read: the reference ReceiptDesign produces for DesignEmby always comes
        /// first, followed by AddedDocumentReferences in the order they were added.
        /// </summary>
        List<DocumentReferenceType> DocumentReferences
        {
            get
            {
                List<DocumentReferenceType> refs = new List<DocumentReferenceType>()
                {
                    new ReceiptDesign(DesignEmby).DocumentReference
                };
                refs.AddRange(AddedDocumentReferences);
                return refs;
            }
        }

        public InvoiceType MakeInvoice()
        {
            InvoiceType InvOut = new InvoiceType();

            // Customer and Seller must be non-null here; FromJson leaves them null when the JSON
            // has no receiver or sender, and these lines would then throw a
            // NullReferenceException.
            InvOut.AccountingCustomerParty = new CustomerPartyType() { Party = Customer.Partyy };
            InvOut.AccountingSupplierParty = new SupplierPartyType() { Party = Seller.Partyy };
            InvOut.AdditionalDocumentReference = DocumentReferences.ToArray();
            InvOut.CopyIndicator = CopyIndicator;
            InvOut.CustomizationID = CustomizationIDType;
            InvOut.DocumentCurrencyCode = DocCurrenct;
            InvOut.ID = InvID;
            InvOut.InvoiceTypeCode = InvType;
            InvOut.IssueDate = InvDate;
            InvOut.IssueTime = InvTime;
            InvOut.LegalMonetaryTotal = MonateryTotal;

            List<NoteType> nts = new List<NoteType>();
            // Each note becomes one NoteType in the same order; an empty Notes list gives an empty
            // array rather than null.
            Notes.ForEach(x => { nts.Add(new NoteType { Value = x }); });
            InvOut.Note = nts.ToArray();

            InvOut.ProfileID = ProfileID;
            InvOut.UBLVersionID = UBLVersionIDType;
            InvOut.UUID = InvUUID;
            InvOut.InvoiceLine = InvoiceLines.Select(x => x.InvoiceLineType).ToArray();
            // Counted from the same list that fills InvoiceLine, so the count always matches the
            // number of line elements.
            InvOut.LineCountNumeric = new LineCountNumericType() { Value = InvoiceLines.Count };
            // After FromJson, Taxes holds exactly one grouped Tax, so the invoice gets a single
            // TaxTotal.
            InvOut.TaxTotal = Taxes.Select(x => x.TaxTotal).ToArray();

            return InvOut;
        }

        /// <summary>
        /// emDesign is kept as DesignEmby for the design reference. The call throws when
        /// invoiceDate, Notes, invoiceLines, a line's taxes array or a required number is missing
        /// or cannot be parsed.
        /// </summary>
        public static InvoiceMaker FromJson(JObject JsonInvoice, string emDesign)
        {
            InvoiceMaker f = new InvoiceMaker();
            f.DesignEmby = emDesign;

            // A missing receiver key yields null and the whole customer block is skipped.
            JObject receiver = (JObject)JsonInvoice.GetValue("receiver");

            if (receiver is not null)
            {
                // Concatenating with string.Empty turns a missing key into "" and any present
                // value into its text, so none of these locals is ever null.
                string TaxN = (receiver.GetValue("taxNumber") + string.Empty);
                string Name = (receiver.GetValue("name") + string.Empty);
                string TaxO = (receiver.GetValue("taxOffice") + string.Empty);
                string Country = (receiver.GetValue("country") + string.Empty);
                string City = (receiver.GetValue("city") + string.Empty);
                string SubCity = (receiver.GetValue("subCity") + string.Empty);

                string Email = (receiver.GetValue("email") + string.Empty);
                string Phone = (receiver.GetValue("phoneNumber") + string.Empty);
                string Fax = (receiver.GetValue("fax") + string.Empty);
                string Web = (receiver.GetValue("webSite") + string.Empty);

                string fn = (receiver.GetValue("firstName") + string.Empty);
                string mn = (receiver.GetValue("middleName") + string.Empty);
                string ln = (receiver.GetValue("familyName") + string.Empty);

                string pz = (receiver.GetValue("postalzone") + string.Empty);
                string idn = (receiver.GetValue("indoornumber") + string.Empty);
                string sn = (receiver.GetValue("street") + string.Empty);
                string odn = (receiver.GetValue("outdoornumber") + string.Empty);
                string dis = (receiver.GetValue("district") + string.Empty);

                // A tax number of exactly ten characters builds a Party from Name; any other
                // length, including empty, builds it from first and family name and then sets the
                // middle name.
                if (TaxN.Length == 10)
                {
                    f.Customer = new Party(TaxN, Name, Country, City, SubCity, TaxO);
                }
                else
                {
                    f.Customer = new Party(TaxN, fn, ln, Country, City, SubCity, TaxO);
                    f.Customer.pers.MiddleName = mn;
                }

                f.Customer.Email = Email;
                f.Customer.Phone = Phone;
                f.Customer.Fax = Fax;
                f.Customer.Website = Web;

                f.Customer.Adress.PostalZone = pz;
                f.Customer.Adress.InDoorNumber = idn;
                f.Customer.Adress.StreetName = sn;
                f.Customer.Adress.OutDoorNumber = odn;
                f.Customer.Adress.District = dis;
            }

            // Read with the same keys and rules as the receiver, but stored in Seller.
            JObject sender = (JObject)JsonInvoice.GetValue("sender");
            if (sender is not null)
            {
                string TaxN = (sender.GetValue("taxNumber") + string.Empty);
                string Name = (sender.GetValue("name") + string.Empty);
                string TaxO = (sender.GetValue("taxOffice") + string.Empty);
                string Country = (sender.GetValue("country") + string.Empty);
                string City = (sender.GetValue("city") + string.Empty);
                string SubCity = (sender.GetValue("subCity") + string.Empty);

                string Email = (sender.GetValue("email") + string.Empty);
                string Phone = (sender.GetValue("phoneNumber") + string.Empty);
                string Fax = (sender.GetValue("fax") + string.Empty);
                string Web = (sender.GetValue("webSite") + string.Empty);

                string fn = (sender.GetValue("firstName") + string.Empty);
                string mn = (sender.GetValue("middleName") + string.Empty);
                string ln = (sender.GetValue("familyName") + string.Empty);

                string pz = (sender.GetValue("postalzone") + string.Empty);
                string idn = (sender.GetValue("indoornumber") + string.Empty);
                string sn = (sender.GetValue("street") + string.Empty);
                string odn = (sender.GetValue("outdoornumber") + string.Empty);
                string dis = (sender.GetValue("district") + string.Empty);


                if (TaxN.Length == 10)
                {
                    f.Seller = new Party(TaxN, Name, Country, City, SubCity, TaxO);
                }
                else
                {
                    f.Seller = new Party(TaxN, fn, ln, Country, City, SubCity, TaxO);
                    f.Seller.pers.MiddleName = mn;
                }

                f.Seller.Email = Email;
                f.Seller.Phone = Phone;
                f.Seller.Fax = Fax;
                f.Seller.Website = Web;

                f.Seller.Adress.PostalZone = pz;
                f.Seller.Adress.InDoorNumber = idn;
                f.Seller.Adress.StreetName = sn;
                f.Seller.Adress.OutDoorNumber = odn;
                f.Seller.Adress.District = dis;
            }


            // Missing keys give empty strings here, which the InvType and ProfileID getters turn
            // into null.
            f.ProfileType = (JsonInvoice.GetValue("invoiceScenario") + string.Empty);
            f.Type = (JsonInvoice.GetValue("invoiceType") + string.Empty);

            string earsivIs = (JsonInvoice.GetValue("sentType") + string.Empty);
            string earsivIsType = (JsonInvoice.GetValue("earsivSentType") + string.Empty);

            // ParseExact accepts only the exact "yyyy-MM-dd HH:mm:ss" pattern; a missing
            // invoiceDate becomes "" and throws a FormatException.
            f.Date = DateTime.ParseExact(JsonInvoice.GetValue("invoiceDate") + string.Empty, "yyyy-MM-dd HH:mm:ss",
                        CultureInfo.GetCultureInfo("tr"));

            // The comparison is ordinal and case-sensitive, so only the exact spelling
            // "E_ARCHIEVE" adds this reference, which carries a fresh GUID, the invoice date and
            // earsivSentType as its type.
            if (earsivIs == "E_ARCHIEVE")
            {
                DocumentReference earsiv = new DocumentReference()
                {
                    ID = System.Guid.NewGuid().ToString(),
                    IssueDate = f.Date,
                    DocTypeCode = "EARSIV_TYPE",
                    DocType = earsivIsType
                };
                f.AddedDocumentReferences.Add(earsiv.DocumentRefType);

            }

            // A missing key passes null to Convert.ToBoolean, which gives false and so leads to
            // the else branch.
            bool ISirs = Convert.ToBoolean(JsonInvoice.GetValue("addDespatchNote"));
            if (ISirs == true)
            {
                // DocType is the boolean's text, which is always "True" inside this branch.
                DocumentReference Irsaliye = new DocumentReference()
                {
                    ID = System.Guid.NewGuid().ToString(),
                    IssueDate = f.Date,
                    DocTypeCode = "ADD_DESPATCH_NOTE",
                    DocType = ISirs.ToString() + string.Empty
                };
                f.AddedDocumentReferences.Add(Irsaliye.DocumentRefType);

                // Parses the same invoiceDate string a second time, so Time equals Date.
                f.Time = DateTime.ParseExact(JsonInvoice.GetValue("invoiceDate") + string.Empty, "yyyy-MM-dd HH:mm:ss",
                        CultureInfo.GetCultureInfo("tr"));
            }
            else
            {
                // Reached whenever addDespatchNote is false or absent, and then DespatchDate must
                // be present in the same pattern, or ParseExact throws.
                f.DespatchRef = new DocumentReference()
                {
                    ID = JsonInvoice.GetValue("DespatchID") + string.Empty,
                    IssueDate = DateTime.ParseExact(JsonInvoice.GetValue("DespatchDate") + string.Empty, "yyyy-MM-dd HH:mm:ss",
                CultureInfo.GetCultureInfo("tr"))
                };
            }




            f.IDPrefix = JsonInvoice.GetValue("Prefix") + string.Empty;
            f.SeriNo = JsonInvoice.GetValue("SerialNo") + string.Empty;

            f.Currency = JsonInvoice.GetValue("currencyUnit") + string.Empty;

            // Notes must be present as an array; a missing key makes array null and the loop
            // throws. A null element is added as an empty string.
            JArray array = (JArray)JsonInvoice.GetValue("Notes");
            foreach (var item in array)
            {
                f.Notes.Add(item?.ToString() + string.Empty);
            }

            // Each amount is read with Value<decimal>, so a value that cannot be converted to
            // decimal throws here.
            f.Monetary = new MonetaryTotal()
            {
                LineEx = JsonInvoice.Value<decimal>("lineExtensionAmount"),
                TaxEx = JsonInvoice.Value<decimal>("taxExclusiveAmount"),
                TaxIn = JsonInvoice.Value<decimal>("taxInclusiveAmount"),
                Payable = JsonInvoice.Value<decimal>("payableAmount"),
            };

            // isCopy is parsed only when present and non-blank; otherwise IsCopy keeps its false
            // default.
            string Iscopy = JsonInvoice.GetValue("isCopy") + string.Empty;
            if (!string.IsNullOrWhiteSpace(Iscopy))
                f.IsCopy = JsonInvoice.Value<bool>("isCopy");

            // invoiceLines must be present, and each element must be a JSON object for the loop
            // cast to succeed.
            var lines = JsonInvoice.Value<JArray>("invoiceLines");

            foreach (JObject line in lines)
            {
                string Desc = (line.GetValue("description") + string.Empty);
                string Name = (line.GetValue("name") + string.Empty);
                string Quantity = (line.GetValue("quantity") + string.Empty);
                string Unit = (line.GetValue("unitOfMeasure") + string.Empty);
                string Order = (line.GetValue("order") + string.Empty);
                string Price = (line.GetValue("price") + string.Empty);
                string LineEx = (line.GetValue("lineExtensionAmount") + string.Empty);
                string TaxAmount = (line.GetValue("taxAmount") + string.Empty);

                // Convert.ToDecimal throws a FormatException on an empty string, so
                // lineExtensionAmount, price and quantity are required on every line.
                InvLine thisline = new InvLine()
                {
                    ID = Order,
                    ItemName = Name,
                    ItemDesc = Desc,
                    LineEx = Convert.ToDecimal(LineEx),
                    Price = Convert.ToDecimal(Price),
                    Quantity = Convert.ToDecimal(Quantity),
                    Unit = Unit
                };

                // Line-level total taken from the line's own taxAmount; the master tax later sums
                // these values, not the sub-tax amounts.
                Tax t = new Tax() { TaxAmount = Convert.ToDecimal(TaxAmount) };

                List<TaxSub> subs = new List<TaxSub>();
                // Each line must carry a taxes array; a missing one makes cs null and the loop
                // throws.
                var cs = line.Value<JArray>("taxes");
                foreach (JObject subTax in cs)
                {
                    string TaxCode = (subTax.GetValue("taxCode") + string.Empty);
                    string Percentage = (subTax.GetValue("taxPercentage") + string.Empty);
                    string Matrah = (subTax.GetValue("taxableAmount") + string.Empty);
                    string Amount = (subTax.GetValue("taxAmount") + string.Empty);
                    string Seq = (subTax.GetValue("calculationSequence") + string.Empty);
                    string Code = (subTax.GetValue("taxExemptionCode") + string.Empty);
                    string ExemptionNote = (subTax.GetValue("taxExemptionNote") + string.Empty);


                    // Only calculationSequence may be blank, which gives a null CalcSeq;
                    // taxAmount, taxableAmount and taxPercentage are required.
                    TaxSub sb = new TaxSub()
                    {
                        CalcSeq = string.IsNullOrEmpty(Seq)?null:Convert.ToDecimal(Seq),
                        TaxExemp = ExemptionNote,
                        TaxExempCode = Code,
                        TaxAmount = Convert.ToDecimal(Amount),
                        Matrah = Convert.ToDecimal(Matrah),
                        Perc = Convert.ToDecimal(Percentage),
                        taxScheme = new TaxScheme()
                        {
                            TypeCode = TaxCode
                        }
                    };

                    subs.Add(sb);
                }

                t.SubTax = subs;


                thisline.Taxo = t;

                f.InvoiceLines.Add(thisline);
            }




            //Faturada Kullanılan Tüm Vergiler toplanıyor ve bir vergi grubu altında toplanıyor

            // Tüm invoice line taxları buraya gelecek
            List<Tax> taxalls = f.InvoiceLines.Select(x => x.Taxo).ToList();

            // Tüm invoice line taxlarının altındaki subtaxlar toplanıyor
            List<List<TaxSub>> lineSubTaxes = taxalls.Select(x => x.SubTax).ToList();

            // Flattens the per-line sub-tax lists into one list, kept in line order.
            List<TaxSub> allSubTaxes = new List<TaxSub>();

            lineSubTaxes.ForEach(x => x.ForEach(c => allSubTaxes.Add(c)));
            List<TaxSub> groupedSubTaxes = new List<TaxSub>();

            // Groups by tax code, in order of first appearance, and within each code by rate.
            // Example: two lines with code X at 20, taxable 100 and 50, tax 20 and 10, become one
            // entry with taxable 150 and tax 30.
            var typeCodes = allSubTaxes.Select(x => x.taxScheme.TypeCode).Distinct();
            foreach (var typeCode in typeCodes)
            {
                var rates = allSubTaxes.Where(x => x.taxScheme.TypeCode == typeCode).Select(x => x.Perc).Distinct();

                foreach (var rate in rates)
                {
                    var group = allSubTaxes.Where(x => x.taxScheme.TypeCode == typeCode && x.Perc == rate).ToList();

                    // Sequence, exemption fields and scheme are copied from the group's first
                    // entry; differing values in later entries of the same group are dropped.
                    TaxSub subSubtax = new TaxSub()
                    {
                        CalcSeq = group.First().CalcSeq,
                        TaxExemp = group.First().TaxExemp,
                        TaxExempCode = group.First().TaxExempCode,

                        TaxAmount = group.Sum(x => x.TaxAmount),
                        Matrah = group.Sum(x => x.Matrah),
                        Perc = rate,
                        taxScheme = group.First().taxScheme
                    };

                    groupedSubTaxes.Add(subSubtax);
                }
            }

            // TaxAmount is the sum of the line-level totals and is computed apart from the grouped
            // sub-tax sums, so the two need not agree.
            Tax masterTax = new Tax()
            {
                TaxAmount = taxalls.Sum(x => x.TaxAmount),
                SubTax = groupedSubTaxes
            };

            // This is the only Tax FromJson adds, which MakeInvoice emits as the TaxTotal array.
            f.Taxes.Add(masterTax);


            return f;
        }
    }
}
