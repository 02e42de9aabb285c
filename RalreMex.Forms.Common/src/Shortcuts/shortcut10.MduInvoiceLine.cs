/*
 * Builds one invoice line from a group of items and, as a side effect, extends the dispatch
 * reference list held on the invoice passed by ref. Product code, name, tax rate and unit price
 * come from the group's first item, while quantity sums over every item. Because DISPATCHNO is
 * read, merged and written back, calling this once per group gathers the references of all groups
 * on the same invoice.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Forms.Design;
using RalreMex.Forms.Options;
using RalreMex.Forms.Stock;
using RalreMex.Data.Bazaar.Entity;
using RalreMex.Data.eDOCUMENT.EFATURA.Gazete;
using RalreMex.Data.Local;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Bank;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json.Linq;

namespace RalreMex.Forms.Common.Shortcuts
{
    public partial class shortcut10 : XtraForm
    {
        /// <summary>
        /// Preconditions: groupedItem must be non-empty, since First throws otherwise.
        /// main.invoiceETTN must parse as a GUID, main.DATE must have a value, and units must
        /// contain ID 1, or the .ID access fails.
        /// </summary>
        public INVOICELINES getMDUInvoiceLineFromGZT(List<GztMDUItem> groupedItem, ref INVOICE main, List<UNITS> units, CURRENCIES cry)
        {
            // The rate is 10 only when KDV_ORAN is exactly ".10" or ".1". Any other string, for
            // example ".18", gives 20. Each TESLIMAT_MIKTARI is converted to int before the sum.
            INVOICELINES line = new INVOICELINES
            {
                RefGUID = Guid.Parse(main.invoiceETTN),
                DATE = main.DATE,
                TIME = main.DATE.Value.TimeOfDay,
                TRCODE = 31,
                CARDID = main.CARDS.ID,
                MAINSTOKID = 1,
                MAINSTOCK = new MAINSTOCK { ID = 1, CODE = groupedItem.First().MALZEME_KODU, RCODE = groupedItem.First().MALZEME_KODU, PRODUCT = groupedItem.First().MALZEME_ADI, RNAME = groupedItem.First().MALZEME_ADI },
                DEBTTYPE = 1,
                UNITS = units.FirstOrDefault(x => x.ID == 1),
                UNIT = units.FirstOrDefault(x => x.ID == 1).ID,
                TAXID = 1,
                TAXES = new TAXES { ID = 1, EXPLANATION = "0015", TAXPER = (new List<string> { ".10", ".1" }.Contains(groupedItem.First().KDV_ORAN) ? 10 : 20), TAXCODE = "KDV" },
                TAXPER = new TAXES { ID = 1, EXPLANATION = "0015", TAXPER = (new List<string> { ".10", ".1" }.Contains(groupedItem.First().KDV_ORAN) ? 10 : 20), TAXCODE = "KDV" }.TAXPER,
                DISCOUNTAMOUNT = 0,
                QUANTITY = Convert.ToDouble(groupedItem.Sum(x => Convert.ToInt32(x.TESLIMAT_MIKTARI))),
            };
            // Prefixing "0" lets a null or empty price parse as 0. The comma is swapped for a dot
            // so the invariant culture reads decimals, for example "12,50" becomes "012.50" and
            // parses to 12.5.
            line.PRICE = Convert.ToDouble("0" + groupedItem.FirstOrDefault()?.BIRIM_FIYAT?.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture) / (1 + (new TAXES { ID = 1, EXPLANATION = "0015", TAXPER = (new List<string> { ".10", ".1" }.Contains(groupedItem.First().KDV_ORAN) ? 10 : 20), TAXCODE = "KDV" }.TAXPER / 100));
            line.LINEEXTENSIONAMOUNT = line.QUANTITY * line.PRICE;
            line.TAXABLEAMOUNT = line.LINEEXTENSIONAMOUNT;
            // The tax is the extension amount grossed up by the rate, minus the extension amount
            // itself.
            line.TAXAMOUNT = (line.LINEEXTENSIONAMOUNT * (1 + (new TAXES { ID = 1, EXPLANATION = "0015", TAXPER = (new List<string> { ".10", ".1" }.Contains(groupedItem.First().KDV_ORAN) ? 10 : 20), TAXCODE = "KDV" }.TAXPER / 100))) - line.LINEEXTENSIONAMOUNT;
            line.TAXINCLUDEDAMOUNT = line.TAXAMOUNT + line.TAXABLEAMOUNT;

            line.CURRENCYPRICE = 1;
            line.CURRENCYRATE = 1;

            line.CURRENCYID = cry.ID;
            line.CURRENCIES = cry;

            line.LINEINFO = line.ID;
            line.IO = 1;
            line.BRANCHID = main.BRANCHID;
            line.INVOICEID = main.ID;

            VOUCHER vc = new VOUCHER();
            var refs = new JArray();
            // Items without a reference are skipped, so refs may stay empty.
            groupedItem.Where(x => x.IRSALIYE_REF_NO != null).ToList().ForEach(x => refs.Add(x.IRSALIYE_REF_NO));
            vc.DOCUMENTNUMBER = "ITSAJSONBOI!" + refs.ToString();
            vc.SERI = string.Empty;
            vc.DATE = line.DATE;
            vc.TIME = line.TIME;
            // The voucher is attached only when there is at least one reference. DISPATCHNO
            // gathers the references of every line; with none it holds the prefix followed by "[]".
            if (refs.Count > 0) line.VOUCHER = vc;
            // The prefix is stripped before parsing. A reference is added only if it is not
            // already stored, so ["A"] merged with ["A","B"] gives ["A","B"].
            JArray all = main.DISPATCHNO == null ? new JArray() : JArray.Parse(main.DISPATCHNO.Replace("ITSAJSONBOI!", ""));
            refs.Where(x => !all.Any(y => (string)y == (string)x)).ToList().ForEach(all.Add);
            main.DISPATCHNO = "ITSAJSONBOI!" + all.ToString();


            return line;
        }
    }
}
