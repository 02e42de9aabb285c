/*
 * Turns lists of data-model records (vouchers, cash-register lines, bank lines and invoices) into
 * object trees of the XML classes, and returns each tree as the string that XmlTools.SerializeF
 * gives back. Each public builder walks its input once. It makes one header object per record and,
 * for vouchers and invoices, one transaction per line, then wraps the headers in a root object.
 * The builders keep no shared state, but they follow shared conventions: a missing DATE or TIME
 * falls back to the current clock, dates are written as dd.MM.yyyy, and NUMBER or TRANNO is
 * usually "~". Stock lines of dispatches and invoices read units the same way, and use
 * GlobalUnitCode when the unit text is not four '|'-separated fields.
 */
using RalreMex.Data.eDOCUMENT;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Invoice;
using RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Virman;
using RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe;
using System;
using System.Collections.Generic;
using RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass;
using RalreMex.Data.Model;
using System.Drawing.Printing;

namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass
{
    public static class Maker
    {
        /// <summary>
        /// Builds one SALES_DISPATCHESDISPATCH per voucher and one transaction per voucher line. An
        /// empty list gives a root whose DISPATCH array is empty. Each voucher's WAREHOUSES and
        /// each line's MAINSTOCK and UNITS are dereferenced without null checks.
        /// </summary>
        public static string DispachMaker(List<RalreMex.Data.Model.Model.VOUCHER> vouchers)
        {
            List<SALES_DISPATCHESDISPATCH> dispatches = new List<SALES_DISPATCHESDISPATCH>();
            foreach (RalreMex.Data.Model.Model.VOUCHER c in vouchers)
            {
                SALES_DISPATCHESDISPATCH d = new SALES_DISPATCHESDISPATCH();
                d.TYPE = "8";
                d.NUMBER = "~";
                d.DATE = (c.DATE.HasValue ? c.DATE.Value : DateTime.Now.Date).ToString("dd.MM.yyyy");
                // Packs the time into one integer: hours times 2^24, minutes times 2^16 and
                // seconds times 2^8, with the low byte left 0. For example, 10:30:15 gives
                // 167772160 + 1966080 + 3840 = 169742080. Without a stored TIME, the same packing
                // is applied to the current clock. The other three builders use the same formula.
                d.TIME = (c.TIME.HasValue ? c.TIME.Value.Seconds * 256 + c.TIME.Value.Minutes * 65536 + c.TIME.Value.Hours * 16777216 : DateTime.Now.Second * 256 + DateTime.Now.Minute * 65536 + DateTime.Now.Hour * 16777216);
                d.ARP_CODE = c.RECEIVERNO;
                d.RC_RATE = 1;
                d.CURRSEL_TOTALS = 2;
                d.GRPFIRMTRANS = "1";
                d.DEDUCTIONPART1 = "2";
                d.DEDUCTIONPART2 = "3";
                d.DISP_STATUS = "1";
                // The document date and time are copies of the header values just set, so they
                // always match them.
                d.DOC_DATE = d.DATE;
                d.DOC_TIME = d.TIME;
                // The warehouse code fills both the source warehouse and the division, and its
                // explanation fills the cost group. Each transaction copies SOURCE_WH and
                // SOURCE_COST_GRP below, so the lines carry the header's values.
                d.SOURCE_WH = c.WAREHOUSES.CODE;
                d.DIVISION = c.WAREHOUSES.CODE;
                d.SOURCE_COST_GRP = c.WAREHOUSES.EXPLANATION;
                List<SALES_DISPATCHESDISPATCHTRANSACTION> transactions = new List<SALES_DISPATCHESDISPATCHTRANSACTION>();
                foreach (var e in c.VOUCHERLINES)
                {
                    SALES_DISPATCHESDISPATCHTRANSACTION t = new SALES_DISPATCHESDISPATCHTRANSACTION();
                    t.TYPE = 0;
                    t.MASTER_CODE = e.MAINSTOCK.CODE;
                    t.SOURCEINDEX = d.SOURCE_WH;
                    t.SOURCECOSTGRP = d.SOURCE_COST_GRP;
                    t.RC_XRATE = 1;
                    // The stock unit is expected as four '|'-separated fields: unit code, global
                    // code and two integer conversion factors; any other shape takes the invoice
                    // path's fallback.
                    try
                    {
                        // Split runs again for each field. For example, "A|B|1|12" gives unit code
                        // A, global code B and factors 1 and 12. Text with fewer than four parts
                        // throws on the index, and a non-integer factor throws in Int32.Parse;
                        // both cases land in the catch.
                        t.UNIT_CODE = e.MAINSTOCK.UNITS.UNIT.Split('|')[0];

                        t.UNIT_GLOBAL_CODE = e.MAINSTOCK.UNITS.UNIT.Split('|')[1];
                        t.UNIT_CONV1 = Int32.Parse(e.MAINSTOCK.UNITS.UNIT.Split('|')[2]);
                        t.UNIT_CONV2 = Int32.Parse(e.MAINSTOCK.UNITS.UNIT.Split('|')[3]);
                    }
                    catch (Exception)
                    {
                        // The fallback keeps the whole unit text, for example "ADET", as the code,
                        // maps it through GlobalUnitCode, and sets both conversion factors to 1.
                        t.UNIT_CODE = e.MAINSTOCK.UNITS.UNIT;
                        t.UNIT_GLOBAL_CODE = GlobalUnitCode(t.UNIT_CODE);
                        t.UNIT_CONV1 = 1;
                        t.UNIT_CONV2 = 1;
                    }
                    t.EDT_CURR = "160";
                    // Month and year fall back to today for a voucher without a date, as the
                    // header date does.
                    t.MONTH = (c.DATE ?? DateTime.Now.Date).Month + "";
                    t.YEAR = (c.DATE ?? DateTime.Now.Date).Year + "";
                    t.EDTCURR_GLOBAL_CODE = "TL";
                    t.MASTER_DEF = e.MAINSTOCK.RNAME;
                    // Unit price is the taxable amount divided by quantity. A missing or zero
                    // quantity gives price 0 (the division would give NaN or infinity).
                    t.PRICE = (e.QUANTITY.GetValueOrDefault() == 0 ? 0 : e.TAXABLEAMOUNT.GetValueOrDefault() / e.QUANTITY.GetValueOrDefault());
                    // A null quantity or tax percentage is written as 0.
                    t.QUANTITY = e.QUANTITY.GetValueOrDefault();
                    t.VAT_RATE = e.TAXPER.GetValueOrDefault();
                    t.EDT_PRICE = t.PRICE;
                    transactions.Add(t);
                }
                d.TRANSACTIONS = transactions.ToArray();
                dispatches.Add(d);
            }
            SALES_DISPATCHES dispach = new SALES_DISPATCHES();
            dispach.DISPATCH = dispatches.ToArray();

            return XmlTools.SerializeF<SALES_DISPATCHES>(dispach);
        }
        /// <summary>
        /// Builds one SD_TRANSACTION per cash line. Each carries exactly one attached account
        /// transaction, which holds exactly one payment. SAFES is dereferenced without a null
        /// check.
        /// </summary>
        public static string SafeMaker(List<RalreMex.Data.Model.Model.SAFELINES> fiches)
        {
            List<SD_TRANSACTIONSSD_TRANSACTION> transactionList = new List<SD_TRANSACTIONSSD_TRANSACTION>();
            foreach (RalreMex.Data.Model.Model.SAFELINES c in fiches)
            {
                SD_TRANSACTIONSSD_TRANSACTION t = new SD_TRANSACTIONSSD_TRANSACTION();
                // TRCODE 60 selects type "11", and any other value gives "12". This choice later
                // decides whether the amount goes to CREDIT or DEBIT, and which TRCODE the payment
                // gets.
                t.TYPE = (c.TRCODE == 60 ? "11" : "12");
                t.SD_CODE = c.SAFES.CODE;
                t.DATE = (c.DATE.HasValue ? c.DATE.Value : DateTime.Now.Date).ToString("dd.MM.yyyy");
                // Same packed time as in the dispatch builder, but stored here as its decimal
                // text.
                t.TIME = (c.TIME.HasValue ? (c.TIME.Value.Seconds * 256 + c.TIME.Value.Minutes * 65536 + c.TIME.Value.Hours * 16777216).ToString() : (DateTime.Now.Second * 256 + DateTime.Now.Minute * 65536 + DateTime.Now.Hour * 16777216).ToString());
                // Hour and minute come from TIME, as the TIME field above does (the cash slips keep
                // the day alone in DATE); without a stored time they come from DATE, else 0.
                t.HOUR = (c.TIME.HasValue ? c.TIME.Value.Hours : (c.DATE ?? DateTime.Now.Date).Hour) + "";
                t.MINUTE = (c.TIME.HasValue ? c.TIME.Value.Minutes : (c.DATE ?? DateTime.Now.Date).Minute) + "";
                t.NUMBER = "~";
                t.MASTER_TITLE = c.CARDNAME;
                t.DESCRIPTION = c.EX1;
                t.AMOUNT = c.AMOUNT.GetValueOrDefault();
                t.RC_XRATE = 1;
                t.TC_XRATE = 1;
                // The document date is always today, whatever the line's DATE holds. The attached
                // transaction copies it below.
                t.DOC_DATE = DateTime.Now.Date;

                SD_TRANSACTIONSSD_TRANSACTIONTRANSACTION ts = new SD_TRANSACTIONSSD_TRANSACTIONTRANSACTION();
                ts.ARP_CODE = c.CARDNO;
                ts.TRANNO = t.NUMBER;
                ts.MONTH = (c.DATE ?? DateTime.Now.Date).Month + "";
                ts.YEAR = (c.DATE ?? DateTime.Now.Date).Year + "";
                ts.DESCRIPTION = t.DESCRIPTION;
                // Only one side of the attached transaction is set: CREDIT for type "11", DEBIT
                // otherwise. The other side keeps its default value.
                if (t.TYPE == "11")
                    ts.CREDIT = c.AMOUNT.GetValueOrDefault();
                else
                    ts.DEBIT = c.AMOUNT.GetValueOrDefault();
                ts.RC_XRATE = 1;
                ts.TC_XRATE = 1;
                ts.DOC_DATE = t.DOC_DATE;

                SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPAYMENT py = new SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPAYMENT();
                py.DATE = t.DATE;
                py.MODULENR = "10";
                py.PROCDATE = t.DATE;
                py.TRRATE = 1;
                py.REPORTRATE = 1;
                py.PAY_NO = "1";
                py.TRCODE = (t.TYPE == "11" ? "1" : "2");
                ts.PAYMENT_LIST = new SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPAYMENT[] { py };

                t.ATTACHMENT_ARP = new SD_TRANSACTIONSSD_TRANSACTIONTRANSACTION[] { ts };
                transactionList.Add(t);
            }
            SD_TRANSACTIONS transactions = new SD_TRANSACTIONS();
            transactions.SD_TRANSACTION = transactionList.ToArray();
            return XmlTools.SerializeF<SD_TRANSACTIONS>(transactions);
        }
        /// <summary>
        /// Builds one ARP_VOUCHER per bank line. Each voucher has exactly two transactions: the
        /// account in VIRMANNO and the bank account's code. BANKACCOUNTS is dereferenced without a
        /// null check.
        /// </summary>
        public static string VirmanMaker(List<RalreMex.Data.Model.Model.BANKLINES> virs)
        {
            List<ARP_VOUCHERSARP_VOUCHER> voucherList = new List<ARP_VOUCHERSARP_VOUCHER>();
            foreach (RalreMex.Data.Model.Model.BANKLINES c in virs)
            {
                ARP_VOUCHERSARP_VOUCHER voucher = new ARP_VOUCHERSARP_VOUCHER();
                voucher.TYPE = "5";
                voucher.NUMBER = "~";
                voucher.DATE = (c.DATE.HasValue ? c.DATE.Value : DateTime.Now.Date).ToString("dd.MM.yyyy");
                voucher.TIME = (c.TIME.HasValue ? (c.TIME.Value.Seconds * 256 + c.TIME.Value.Minutes * 65536 + c.TIME.Value.Hours * 16777216).ToString() : (DateTime.Now.Second * 256 + DateTime.Now.Minute * 65536 + DateTime.Now.Hour * 16777216).ToString());
                voucher.NOTES1 = c.EX1;
                // A new list is made for each bank line, so each voucher holds only its own pair
                // of transactions.
                List<ARP_VOUCHERSARP_VOUCHERTRANSACTION> transactionList = new List<ARP_VOUCHERSARP_VOUCHERTRANSACTION>();

                ARP_VOUCHERSARP_VOUCHERTRANSACTION tnrr = new ARP_VOUCHERSARP_VOUCHERTRANSACTION();
                ARP_VOUCHERSARP_VOUCHERTRANSACTION tnbnk = new ARP_VOUCHERSARP_VOUCHERTRANSACTION();
                tnrr.ARP_CODE = c.VIRMANNO;
                tnbnk.ARP_CODE = c.BANKACCOUNTS.CODE;
                tnrr.TRANNO = "~";
                tnbnk.TRANNO = "~";
                tnrr.DESCRIPTION = voucher.NOTES1;
                tnbnk.DESCRIPTION= voucher.NOTES1;
                // Both sides take the same amount, with null read as 0. The account side is
                // credited and the bank side debited by the same figure, so each voucher balances.
                tnrr.CREDIT = c.AMOUNT.GetValueOrDefault();
                tnbnk.DEBIT = c.AMOUNT.GetValueOrDefault();
                tnrr.RC_XRATE = 1;
                tnbnk.RC_XRATE = 1;
                // Like the voucher date, these fall back to today when DATE is null.
                tnrr.MONTH = (c.DATE ?? DateTime.Now.Date).Month + "";
                tnrr.YEAR = (c.DATE ?? DateTime.Now.Date).Year + "";
                tnbnk.MONTH = (c.DATE ?? DateTime.Now.Date).Month + "";
                tnbnk.YEAR = (c.DATE ?? DateTime.Now.Date).Year + "";

                ARP_VOUCHERSARP_VOUCHERTRANSACTIONPAYMENT py = new ARP_VOUCHERSARP_VOUCHERTRANSACTIONPAYMENT();
                py.DATE = voucher.DATE;
                py.MODULENR = "5";
                py.TRCODE = "5";
                py.PROCDATE = py.DATE;
                py.DISCOUNT_DUEDATE = py.DATE;
                py.PAY_NO = "1";
                // Both transactions reference the same payment object. Any change made to py after
                // this point appears in both.
                tnrr.PAYMENT_LIST = new ARP_VOUCHERSARP_VOUCHERTRANSACTIONPAYMENT[] { py };
                tnbnk.PAYMENT_LIST = new ARP_VOUCHERSARP_VOUCHERTRANSACTIONPAYMENT[] { py };
                transactionList.Add(tnrr);
                transactionList.Add(tnbnk);
                voucher.TRANSACTIONS = transactionList.ToArray();
                voucherList.Add(voucher);
            }
            ARP_VOUCHERS vouchers = new ARP_VOUCHERS();
            vouchers.ARP_VOUCHER = voucherList.ToArray();
            return XmlTools.SerializeF<ARP_VOUCHERS>(vouchers);
        }
        /// <summary>
        /// Builds one SALES_INVOICESINVOICE per invoice and one transaction per invoice line.
        /// Unlike the other builders, the header number comes from the invoice's serial rather than
        /// "~". Each line's MAINSTOCK and UNITS are dereferenced without null checks.
        /// </summary>
        public static string InvoiceMaker(List<RalreMex.Data.Model.Model.INVOICE> invoices)
        {
            List<SALES_INVOICESINVOICE> invoiceses = new List<SALES_INVOICESINVOICE>();
            foreach (RalreMex.Data.Model.Model.INVOICE c in invoices)
            {
                SALES_INVOICESINVOICE invoice = new SALES_INVOICESINVOICE();
                invoice.TYPE = "9";
                invoice.NUMBER = c.invoiceSerial;
                invoice.DATE = (c.DATE.HasValue ? c.DATE.Value : DateTime.Now.Date).ToString("dd.MM.yyyy");
                invoice.TIME = (c.TIME.HasValue ? c.TIME.Value.Seconds * 256 + c.TIME.Value.Minutes * 65536 + c.TIME.Value.Hours * 16777216 : DateTime.Now.Second * 256 + DateTime.Now.Minute * 65536 + DateTime.Now.Hour * 16777216);
                invoice.ARP_CODE = c.RECEIVERNO;
                invoice.POST_FLAGS = 247;
                invoice.AUXIL_CODE = "AUTO";
                // Header VAT rate is inferred from the tax as a percentage of the amount, not read
                // from the lines: no tax gives 0, under 15 % gives 8, otherwise 18. Example: amount
                // 1000 with tax 180 is 18 %, so 18.
                invoice.VAT_RATE = (c.TOTALTAX == 0 ? 0 : (c.TOTALTAX * 100 / c.AMOUNT < 15 ? 8 : 18));
                // Notes are cut to the first 50 characters; an invoice without one has none.
                if (c.EXPLANATION?.Length > 50)
                    invoice.NOTES1 = (c.EXPLANATION.Substring(0, 50));
                else invoice.NOTES1 = c.EXPLANATION;
                List<SALES_INVOICESINVOICETRANSACTION> transactions = new List<SALES_INVOICESINVOICETRANSACTION>();
                // Unit reading, price and the date fallback for month and year follow the dispatch
                // builder line by line.
                foreach (var e in c.INVOICELINES)
                {
                    SALES_INVOICESINVOICETRANSACTION t = new SALES_INVOICESINVOICETRANSACTION();
                    t.TYPE = 4;
                    t.MASTER_CODE = e.MAINSTOCK.CODE;
                    t.SOURCEINDEX = invoice.SOURCE_WH;
                    t.SOURCECOSTGRP = invoice.SOURCE_COST_GRP;
                    t.RC_XRATE = 1;
                    try
                    {
                        t.UNIT_CODE = e.MAINSTOCK.UNITS.UNIT.Split('|')[0];
                        t.UNIT_GLOBAL_CODE = e.MAINSTOCK.UNITS.UNIT.Split('|')[1];
                        t.UNIT_CONV1 = Int32.Parse(e.MAINSTOCK.UNITS.UNIT.Split('|')[2]);
                        t.UNIT_CONV2 = Int32.Parse(e.MAINSTOCK.UNITS.UNIT.Split('|')[3]);
                    }
                    catch (Exception ex)
                    {
                        // The raw unit text becomes the unit code, and GlobalUnitCode compares it
                        // exactly, upper-cased or lower-cased depending on the branch.
                        t.UNIT_CODE = e.MAINSTOCK.UNITS.UNIT;
                        t.UNIT_GLOBAL_CODE = GlobalUnitCode(t.UNIT_CODE);
                        t.UNIT_CONV1 = 1;
                        t.UNIT_CONV2 = 1;
                    }
                    t.EDT_CURR = 160;
                    t.MONTH = (c.DATE ?? DateTime.Now.Date).Month + "";
                    t.YEAR = (c.DATE ?? DateTime.Now.Date).Year + "";
                    t.EDTCURR_GLOBAL_CODE = "TL";
                    t.MASTER_DEF = e.MAINSTOCK.RNAME;
                    // The line description is cut to its first 30 characters. A null Ex1 stays
                    // null because of the null-conditional check.
                    t.DESCRIPTION = (e.Ex1?.Length > 30 ? e.Ex1.Substring(0, 30) : e.Ex1);
                    // Same price rule as for dispatches: taxable amount divided by quantity, 0 for
                    // no quantity.
                    t.PRICE = (e.QUANTITY.GetValueOrDefault() == 0 ? 0 : e.TAXABLEAMOUNT.GetValueOrDefault() / e.QUANTITY.GetValueOrDefault());
                    t.QUANTITY = e.QUANTITY.GetValueOrDefault();
                    t.VAT_RATE = e.TAXPER.GetValueOrDefault();
                    t.EDT_PRICE = t.PRICE;
                    transactions.Add(t);
                }
                invoice.TRANSACTIONS = transactions.ToArray();
                invoiceses.Add(invoice);
            }
            SALES_INVOICES invoicese = new SALES_INVOICES();
            invoicese.INVOICE = invoiceses.ToArray();

            return XmlTools.SerializeF<SALES_INVOICES>(invoicese);
        }

        /// <summary>The global code of a unit not in the four-field form, guessed from its common spellings.</summary>
        static string GlobalUnitCode(string unit)
        {
            // Tests run in order and the first match wins. Each branch accepts a few exact
            // spellings plus an upper- or lower-cased comparison. For example, "gram" upper-cases
            // to GRAM, "mt2" matches the lower-cased square-metre test, and " karat " is trimmed
            // before comparison. "TON" and "mttül" map to literal codes rather than Units
            // constants. Text that matches nothing, such as "PAKET", comes back unchanged.
            string array = "";
            if (unit == "GRAM" || unit == "GRM" ||unit.ToUpper()=="GRAM" ||unit.ToUpper()=="GRM")
                array = Units.GRAM;
            else if (unit == "ADET" || unit == "ADT" || unit.ToUpper()=="ADET" || unit.ToUpper() == "ADT")
                array = Units.ADET;
            else if (unit == "TON" || unit.ToUpper() == "TON")
                array = "TNE";
            else if (unit == "M3" || unit == "Metre Küp" || unit.ToUpper()=="M3")
                array = Units.METREKUP;
            else if (unit == "M2" || unit == "Metre Kare"||unit.ToLower()=="mt2"|| unit.ToUpper() == "M2" || unit.ToLower() == "metre kare")
                array = Units.METREKARE;
            else if (unit == "M" || unit == "Metre" || unit.ToLower() == "m" || unit.ToLower() == "metre")
                array = Units.METRE;
            else if (unit == "LT" || unit.ToLower() == "litre")
                array = Units.LITRE;
            else if (unit == "KG" || unit == "kg" || unit.ToUpper() == "KG.")
                array = Units.KILOGRAM;
            else if (unit.ToLower() == "mttül" || unit == "Metre Tül")
                array = "LM";
            else if (unit.Trim().ToUpper()=="KARAT")
                array = Units.KARAT;
            else
                array = unit;
            return array;
        }
    }
}
