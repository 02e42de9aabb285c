/*
 * Persists changes to stored invoices through the shared context `contex`. It can delete an
 * invoice (and, for bazaar-linked invoices, the vouchers its lines reference with their dependent
 * fiches), copy e-status values in bulk, overwrite an invoice and sync its lines from an edited
 * copy, or push a model change down to lines, source voucher lines and vouchers. Each method loads
 * the stored rows by ID, changes the tracked entities and commits them with a single SaveChanges
 * at its end, so all changes of a call are saved together. The update methods return the argument
 * they were given, not the stored entity.
 */
using RalreMex.Common.Shared;
using RalreMex.Data.eDOCUMENT;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Hosting;
using System.Collections;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.ServiceModel.Description;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Security.Cryptography.X509Certificates;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using RalreMex.Common.Shared;


namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// The stored invoice matching fatura.ID must exist, and its RECEIVERID must have a value
        /// for the int cast in the log entry. The voucher cascade is driven by the argument's
        /// BazaarID and INVOICELINES, not by the stored row. Returns true once SaveChanges has run.
        /// </summary>
        public bool deleteINVOICE(INVOICE fatura)
        {
            var data = contex.INVOICE.FirstOrDefault(x => x.ID == fatura.ID);
            contex.INVOICELINES.RemoveRange(data.INVOICELINES.ToList());
            // The deletion log stores the tax-exclusive amount and joins SERI and DOCUMENTNUMBER
            // into the document number, so "A" and "15" give "A15". Source type 3 is used here and
            // source type 2 for vouchers below.
            contex.GENERALLOG.Add(new GENERALLOG { DATE = DateTime.Now, EX = "", SOURCEAMOUNT = data.TAXEXAMOUNT, SOURCECARDID = (int)data.RECEIVERID, SOURCEDOCUMENTNO = data.SERI + data.DOCUMENTNUMBER, SOURCEID = data.ID, TYPEOFSOURCE = 3, TYPOFFNC = 3, USERID = Shared.SingleSharedPrimal.userID });
            if (fatura.BazaarID.HasValue)
            {
                // Several lines can point to one voucher, so VOUCHERID values 5, 5 and 7 collapse
                // to [5, 7], and each voucher is processed once.
                var listVoudherID = fatura.INVOICELINES?.Select(x => x.VOUCHERID).Distinct().ToList();

                var vouchers = contex.VOUCHER.Where(z => listVoudherID.Contains(z.ID)).ToList();
                foreach (var res in vouchers)
                {
                    // A copy of the fiches is taken before their VoucherID links are cleared. The
                    // loop at 56 can then still find and delete them.
                    var fiches = res.FICHES?.ToList();
                    foreach (var crd in res.FICHES)
                    {
                        crd.VoucherID = null;
                    }

                    // Bascule lines, current and deleted, are only unlinked from the voucher, not
                    // removed, so they remain after the voucher is deleted.
                    foreach (var cur in res.BASCULELINES)
                    {
                        cur.VOUCHERID = null;
                    }
                    foreach (var dat in res.BASCULELINESDELETED)
                    {
                        dat.VOUCHERID = null;
                    }
                    contex.GENERALLOG.Add(new GENERALLOG { DATE = DateTime.Now, EX = "", SOURCEAMOUNT = res.TAXEXAMOUNT, SOURCECARDID = (int)res.RECEIVERID, SOURCEDOCUMENTNO = res.SERI + res.DOCUMENTNUMBER, SOURCEID = res.ID, TYPEOFSOURCE = 2, TYPOFFNC = 3, USERID = Shared.SingleSharedPrimal.userID });
                    if (fiches != null && fiches.Count != 0)
                    {
                        // Fiche line IDs and fiche IDs are gathered first and then each row is
                        // looked up in the context and removed, lines before their headers.
                        List<int> ficheLines = new List<int>();
                        foreach (var item in fiches.SelectMany(y => y.FICHELINES))
                        {
                            ficheLines.Add(item.ID);
                        }
                        List<int> ficheIDs = new List<int>();
                        foreach (var item in fiches)
                        {
                            ficheIDs.Add(item.ID);
                        }
                        ficheLines.ForEach(y => contex.FICHELINES.Remove(contex.FICHELINES.FirstOrDefault(z => z.ID == y)));
                        ficheIDs.ForEach(y => contex.FICHES.Remove(contex.FICHES.FirstOrDefault(z => z.ID == y)));
                    }

                    // Each bank fiche is reloaded by ID from the context, then its bank lines are
                    // removed before the fiche itself.
                    if (res.BANKFICHIES != null && res.BANKFICHIES.Count != 0)
                    {
                        foreach (var item in res.BANKFICHIES.ToList())
                        {
                            var bankFiche = contex.BANKFICHIES.FirstOrDefault(x => x.ID == item.ID);
                            contex.BANKLINES.RemoveRange(bankFiche.BANKLINES.ToList());
                            contex.BANKFICHIES.Remove(bankFiche);
                        }
                    }

                    // Safe fiches follow the same order as bank fiches: their lines first, then
                    // the header.
                    if (res.SAFEFICHIES != null && res.SAFEFICHIES.Count != 0)
                    {
                        foreach (var item in res.SAFEFICHIES.ToList())
                        {
                            var safeFiche = contex.SAFEFICHIES.FirstOrDefault(x => x.ID == item.ID);
                            contex.SAFELINES.RemoveRange(safeFiche.SAFELINES.ToList());
                            contex.SAFEFICHIES.Remove(safeFiche);
                        }
                    }
                    // The card fiche is tied to the voucher by RefGUID equal to the voucher's
                    // TxGUID. Only the first match is removed, with its lines, and a voucher
                    // without one is skipped.
                    var cardFiche = contex.CARDFICHES.FirstOrDefault(y => y.RefGUID == res.TxGUID);
                    if (cardFiche != null)
                    {
                        contex.CARDFICHELINES.RemoveRange(cardFiche.CARDFICHELINES.ToList());
                        contex.CARDFICHES.Remove(cardFiche);

                    }


                    // Voucher lines go before the voucher. Everything removed here is committed
                    // together with the invoice at 105.
                    contex.VOUCHERLINES.RemoveRange(res.VOUCHERLINES.ToList());
                    contex.VOUCHER.Remove(res);
                }
            }
            // The invoice lines were already marked for removal at 32, so only the header is left
            // to remove here.
            contex.INVOICE.Remove(data);
            contex.SaveChanges();
            return true;

        }




        /// <summary>
        /// Only EStatus is copied. All matching rows are fetched in one query and paired with the
        /// inputs by ID, so every input ID must exist in the database.
        /// </summary>
        public void updateINVOICESStatus(List<INVOICE> faturas)
        {
            IEnumerable<int> ids = faturas.Select(x => x.ID);
            List<INVOICE> dataBase = contex.INVOICE.Where(x => ids.Contains(x.ID)).ToList();
            foreach (var fatura in faturas)
            {
                var data = dataBase.FirstOrDefault(x => x.ID == fatura.ID);
                data.EStatus = fatura.EStatus;
            }
            contex.SaveChanges();
        }

        public INVOICE updateINVOICE(INVOICE fatura)
        {


            var data = contex.INVOICE.FirstOrDefault(x => x.ID == fatura.ID);
            if (fatura.EntegratorID != null)
                data.EntegratorID = fatura.EntegratorID;
            data.DATE = fatura.DATE;
            data.TIME = fatura.TIME;
            data.TRCODE = fatura.TRCODE;
            data.IMPORTANCE = fatura.IMPORTANCE;
            data.STATUS = fatura.STATUS;
            data.ORDERNUMBER = fatura.ORDERNUMBER;
            data.DISPATCHNO = fatura.DISPATCHNO;
            data.DOCUMENTNUMBER = fatura.DOCUMENTNUMBER;
            data.RECEIVERID = fatura.RECEIVERID;
            data.RECEIVERNO = fatura.RECEIVERNO;
            data.RECEIVERNAME = fatura.RECEIVERNAME;
            data.TOTALTAX = fatura.TOTALTAX;
            data.TAXEXAMOUNT = fatura.TAXEXAMOUNT;
            data.AMOUNT = fatura.AMOUNT;
            data.EXPRATIONDATE = fatura.EXPRATIONDATE;
            data.EXPRATIONDAY = fatura.EXPRATIONDAY;
            data.EXPLANATION = fatura.EXPLANATION;
            data.EXPLANATION2 = fatura.EXPLANATION2;
            data.EXPLANATION3 = fatura.EXPLANATION3;
            data.PROJECTNAME = fatura.PROJECTNAME;
            data.DISCOUNT = fatura.DISCOUNT;
            data.DISCOUNTPER = fatura.DISCOUNTPER;
            data.CURRENCYID = fatura.CURRENCYID;
            data.CURRENCYRATE = fatura.CURRENCYRATE;
            data.PLK = fatura.PLK;
            data.TRACKINGCODE = fatura.TRACKINGCODE;
            data.DELIVERYTYPE = fatura.DELIVERYTYPE;
            data.DELIVERYDATE = fatura.DELIVERYDATE;
            data.PAYMENTTYPE = fatura.PAYMENTTYPE;
            data.CARGO = fatura.CARGO;
            data.CARGOTRACKING = fatura.CARGOTRACKING;
            data.PUBLISHED = fatura.PUBLISHED;
            data.WAREHOUSE = fatura.WAREHOUSE;
            data.LOCK = fatura.LOCK;
            data.LASTUPDATE = fatura.LASTUPDATE;
            data.UPDATEDUSER = fatura.UPDATEDUSER;
            data.sentType = fatura.sentType;
            data.earsivSentType = fatura.earsivSentType;
            data.invoiceType = fatura.invoiceType;
            data.invoiceScenario = fatura.invoiceScenario;
            data.invoiceETTN = fatura.invoiceETTN;
            data.SERI = fatura.SERI;
            data.ModelID = fatura.ModelID;
            data.SalesPersonID = fatura.SalesPersonID;
            data.CardGroupID = fatura.CardGroupID;

            data.BazaarID = fatura.BazaarID;


            data.SPECCODE2 = fatura.SPECCODE2;
            data.SPECCODE3 = fatura.SPECCODE3;


            // Incoming lines are matched by ID. A line with ID 0, or with an ID not found in the
            // database, becomes a fresh entity that is added at 235.
            foreach (var item in fatura.INVOICELINES)
            {
                var line = contex.INVOICELINES.FirstOrDefault(x => x.ID == item.ID);
                if (line == null)
                {
                    line = new INVOICELINES();
                }
                line.DATE = item.DATE;
                line.TIME = item.TIME;
                line.VOUCHERID = item.VOUCHERID;
                line.SOURCEID = item.SOURCEID;
                line.INVOICEID = data.ID;
                line.TRCODE = item.TRCODE;
                line.CARDID = item.CARDID;
                line.FULNESS = item.FULNESS;
                line.ORDERNO = item.ORDERNO;
                line.BARKODID = item.BARKODID;
                line.SERINO = item.SERINO;
                line.MAINSTOKID = item.MAINSTOKID;
                line.OPERATIONTYPE = item.OPERATIONTYPE;
                line.DEBTTYPE = item.DEBTTYPE;
                line.QUANTITY = item.QUANTITY;
                line.UNIT = item.UNIT;
                line.DISCOUNTPER = item.DISCOUNTPER;
                line.DISCOUNTAMOUNT = item.DISCOUNTAMOUNT;
                line.CONNECTEDPRICEID = item.CONNECTEDPRICEID;
                line.PRICE = item.PRICE;
                line.CURRENCYPRICE = item.CURRENCYPRICE;
                line.CURRENCYRATE = item.CURRENCYRATE;
                line.CURRENCYID = item.CURRENCYID;
                line.TAXAMOUNT = item.TAXAMOUNT;
                line.TAXID = item.TAXID;
                line.TAXPER = item.TAXPER;
                line.TAXABLEAMOUNT = item.TAXABLEAMOUNT;
                line.TAXINCLUDEDAMOUNT = item.TAXINCLUDEDAMOUNT;
                line.LINEEXTENSIONAMOUNT = item.LINEEXTENSIONAMOUNT;
                line.LINEINFO = item.LINEINFO;
                line.WAREHOUSE = item.WAREHOUSE;
                line.DEPOSIT = item.DEPOSIT;
                line.IO = item.IO;
                line.ODOCUMENTNO = item.ODOCUMENTNO;
                line.VDOCUMENTNO = item.VDOCUMENTNO;
                line.TaxExemptionCode = item.TaxExemptionCode;
                line.BRANCHID = item.BRANCHID;
                line.Ex1 = item.Ex1;
                line.ModelID = item.ModelID;
                line.CardGroupID = data.CardGroupID;

                // A new INVOICELINES keeps ID 0 until saved, which marks it as needing Add.
                // Existing rows are already tracked and only need their properties set.
                if (line.ID == 0)
                {
                    contex.INVOICELINES.Add(line);
                }
            }
            List<INVOICELINES> removeDatas = new List<INVOICELINES>();
            // Stored lines whose ID does not appear among the incoming lines are collected, then
            // removed in one RemoveRange.
            foreach (var item in data.INVOICELINES)
            {
                var removeData = fatura.INVOICELINES.FirstOrDefault(x => x.ID == item.ID);
                if (removeData == null)
                    removeDatas.Add(item);
            }
            contex.INVOICELINES.RemoveRange(removeDatas);
            contex.SaveChanges();
            // The new line entities are separate objects from the incoming items, so IDs generated
            // on save are not reflected in the returned fatura.
            return fatura;
        }

        /// <summary>
        /// Only ModelID, LASTUPDATE, UPDATEDUSER and (when non-null) EntegratorID change on the
        /// header. Lines are updated in place, and lines not found in the database are skipped.
        /// </summary>
        public INVOICE updateINVOICEModel(INVOICE fatura)
        {
            var data = contex.INVOICE.FirstOrDefault(x => x.ID == fatura.ID);
            if (fatura.EntegratorID != null)
                data.EntegratorID = fatura.EntegratorID;
            data.ModelID = fatura.ModelID;

            data.LASTUPDATE = fatura.LASTUPDATE;
            data.UPDATEDUSER = fatura.UPDATEDUSER;


            foreach (var item in fatura.INVOICELINES)
            {
                var line = contex.INVOICELINES.FirstOrDefault(x => x.ID == item.ID);
                if (line == null)
                    continue;
                line.ModelID = fatura.ModelID;
                // Only lines with a SOURCEID go on to retarget their source voucher line and
                // voucher.
                if (line.SOURCEID == null)
                    continue;
                // Despite its name, oldModelID holds the TRCODEMODELS row of the new ModelID. Its
                // ModelNo is used to find the matching model for the voucher's type, and the loop
                // moves on when it is missing.
                var oldModelID = contex.TRCODEMODELS.FirstOrDefault(y => y.ID == fatura.ModelID);
                if (oldModelID?.ModelNo == null)
                    continue;

                // Example: new ModelID 8 has ModelNo "M1" and the line's voucher line has
                // VOUCHERTYPE 2. The model with TRCODE 2 and ModelNo "M1", say ID 15, is then
                // written to the source voucher line and its voucher. If no such model exists,
                // null is written.
                var modelID = contex.TRCODEMODELS.FirstOrDefault(z => z.TRCODE == line.VOUCHERLINES.VOUCHERTYPE && z.ModelNo == oldModelID.ModelNo)?.ID;
                var source = contex.VOUCHERLINES.FirstOrDefault(y => y.ID == line.SOURCEID);
                source.ModelID = modelID;
                var voucher = contex.VOUCHER.FirstOrDefault(y => y.ID == source.VOUCHERID);
                voucher.ModelID = modelID;


            }


            // All header, line, voucher-line and voucher changes from the loop are saved together.
            contex.SaveChanges();
            return fatura;
        }
    }
}
