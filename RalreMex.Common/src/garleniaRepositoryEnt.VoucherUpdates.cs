/*
 * Deletes, edits and queries voucher records and the records linked to them through the shared
 * Entity Framework context `contex`. Deletion runs in one database transaction: it unlinks
 * weighing lines, writes a log entry, removes linked stock fiches, bank and safe fiches, the card
 * fiche sharing the voucher's transaction GUID, and the voucher lines, then saves once and
 * commits. Updating copies the incoming voucher's fields onto the tracked row, rewrites the lines
 * of its editable fiches, and merges voucher lines by ID. The query methods read lines by voucher,
 * invoice, type, date range, status and published flag.
 */
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using RalreMex.Common.Shared;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Removes the voucher with the same ID as the argument, along with its dependent records,
        /// and returns true once committed; any exception rolls back every pending change and is
        /// rethrown to the caller.
        /// </summary>
        public bool deleteVOUCHER(VOUCHER fatura)
        {
            VOUCHER resmiF = contex.VOUCHER.FirstOrDefault(x => x.ID == fatura.ID);

            using (DbContextTransaction transaction = contex.Database.BeginTransaction())
            {

                try
                {
                    // Materialized into a list because these fiches are unlinked here and then
                    // deleted further down, so the loops work on a fixed snapshot.
                    var resmiFiches = resmiF.FICHES.ToList();
                    foreach (FICHES linkedFiche in resmiFiches)
                    {
                        linkedFiche.VoucherID = null;
                    }

                    // Weighing lines, both live and deleted ones, are kept; only their link to
                    // this voucher is cleared so the voucher row can be removed.
                    foreach (BASCULELINES weighing in resmiF.BASCULELINES)
                    {
                        weighing.VOUCHERID = null;
                    }

                    foreach (BASCULELINESDELETED weighing in resmiF.BASCULELINESDELETED)
                    {
                        weighing.VOUCHERID = null;
                    }

                    var logs = contex.GENERALLOG;
                    // The log entry is added in the same transaction, so it is stored only if the
                    // whole deletion commits. It records the voucher's tax-excluded amount,
                    // receiver, ID, and a document number made by joining SERI and DOCUMENTNUMBER,
                    // for example "A" and "123" give "A123".
                    logs.Add(new GENERALLOG
                    {

                        DATE = DateTime.Now,
                        SOURCEAMOUNT = resmiF.TAXEXAMOUNT,
                        SOURCECARDID = (int)resmiF.RECEIVERID,
                        SOURCEDOCUMENTNO = resmiF.SERI + resmiF.DOCUMENTNUMBER,
                        SOURCEID = resmiF.ID,
                        TYPEOFSOURCE = 2,
                        TYPOFFNC = 3,
                        USERID = Shared.SingleSharedPrimal.userID,
                        EX = "",

                    });


                    // Every fiche line ID is gathered before any fiche is removed. Lines are
                    // removed first and their parent fiches second, each looked up again in the
                    // context by ID.
                    if (resmiFiches.Count != 0)
                    {
                        var lines = new List<int>();
                        foreach (var item in resmiFiches.SelectMany(y => y.FICHELINES))
                        {
                            lines.Add(item.ID);
                        }

                        var Fiches = new List<int>();
                        foreach (var item in resmiFiches)
                        {
                            Fiches.Add(item.ID);
                        }

                        lines.ForEach(y => contex.FICHELINES.Remove(contex.FICHELINES.FirstOrDefault(z => z.ID == y)));
                        Fiches.ForEach(y => contex.FICHES.Remove(contex.FICHES.FirstOrDefault(z => z.ID == y)));
                    }

                    // Each bank fiche is fetched from the context by ID, and its bank lines are
                    // removed together with it; the safe fiches below follow the same pattern.
                    if (resmiF.BANKFICHIES != null && resmiF.BANKFICHIES.Count != 0)
                    {
                        foreach (var item in resmiF.BANKFICHIES.ToList())
                        {
                            var fis = contex.BANKFICHIES.FirstOrDefault(x => x.ID == item.ID);

                            contex.BANKLINES.RemoveRange(fis.BANKLINES.ToList());
                            contex.BANKFICHIES.Remove(fis);

                        }
                    }

                    if (resmiF.SAFEFICHIES != null && resmiF.SAFEFICHIES.Count != 0)
                    {
                        foreach (var item in resmiF.SAFEFICHIES.ToList())
                        {
                            var fis = contex.SAFEFICHIES.FirstOrDefault(x => x.ID == item.ID);

                            contex.SAFELINES.RemoveRange(fis.SAFELINES.ToList());
                            contex.SAFEFICHIES.Remove(fis);

                        }
                    }


                    // The card fiche is matched by RefGUID equal to the voucher's TxGUID. Only the
                    // first match is removed, with its lines, and a voucher with no such fiche
                    // skips this step.
                    CARDFICHES fiche = contex.CARDFICHES.FirstOrDefault(y => y.RefGUID == resmiF.TxGUID);
                    if (fiche != null)
                    {
                        contex.CARDFICHELINES.RemoveRange(fiche.CARDFICHELINES.ToList());
                        contex.CARDFICHES.Remove(fiche);
                    }

                    contex.VOUCHERLINES.RemoveRange(resmiF.VOUCHERLINES.ToList());

                    contex.VOUCHER.Remove(resmiF);
                    // All removals and edits above are only tracked until this call; saving before
                    // the commit keeps them inside the one transaction.
                    contex.SaveChanges();
                    transaction.Commit();
                    return true;

                }
                catch (Exception)
                {
                    transaction.Rollback();

                    throw;

                }

            }
        }




        /// <summary>
        /// Copies EStatus from each given voucher onto the stored row with the same ID. All rows
        /// are loaded in one query, IDs with no stored row are skipped, and one save writes every
        /// change.
        /// </summary>
        public void updateVOUCHERSStatus(List<VOUCHER> faturas)
        {
            var ids = faturas.Select(x => x.ID);
            var liste = contex.VOUCHER.Where(x => ids.Contains(x.ID)).ToList();

            foreach (var fatura in faturas)
            {
                VOUCHER resmiF = liste.FirstOrDefault(x => x.ID == fatura.ID);
                if (resmiF != null)
                    resmiF.EStatus = fatura.EStatus;
            }
            contex.SaveChanges();
        }
        /// <summary>
        /// Applies the incoming voucher's fields, fiches and voucher lines to the stored row with
        /// the same ID, saves once, and returns the same object that was passed in, not the tracked
        /// entity.
        /// </summary>
        public VOUCHER updateVOUCHER(VOUCHER fatura)
        {
            VOUCHER resmiF = contex.VOUCHER.FirstOrDefault(x => x.ID == fatura.ID);
            if ((int?)fatura.EntegratorID != null)
                resmiF.EntegratorID = fatura.EntegratorID;

            resmiF.DATE = fatura.DATE;
            resmiF.TIME = fatura.TIME;
            resmiF.INVOICEID = fatura.INVOICEID;
            resmiF.TRCODE = fatura.TRCODE;
            resmiF.IMPORTANCE = fatura.IMPORTANCE;
            resmiF.STATUS = fatura.STATUS;
            resmiF.ORDERNUMBER = fatura.ORDERNUMBER;
            resmiF.DISPATCHDATE = fatura.DISPATCHDATE;
            resmiF.DISPATCHTIME = fatura.DISPATCHTIME;
            resmiF.DISPATCHNO = fatura.DISPATCHNO;
            resmiF.DOCUMENTNUMBER = fatura.DOCUMENTNUMBER;
            resmiF.RECEIVERID = fatura.RECEIVERID;
            resmiF.RECEIVERNO = fatura.RECEIVERNO;
            resmiF.RECEIVERNAME = fatura.RECEIVERNAME;
            resmiF.TOTALTAX = fatura.TOTALTAX;
            resmiF.TAXEXAMOUNT = fatura.TAXEXAMOUNT;
            resmiF.AMOUNT = fatura.AMOUNT;
            resmiF.EXPRATIONDATE = fatura.EXPRATIONDATE;
            resmiF.EXPRATIONDAY = fatura.EXPRATIONDAY;
            resmiF.EXPLANATION = fatura.EXPLANATION;
            resmiF.EXPLANATION2 = fatura.EXPLANATION2;
            resmiF.EXPLANATION3 = fatura.EXPLANATION3;
            resmiF.PROJECTNAME = fatura.PROJECTNAME;
            resmiF.DISCOUNT = fatura.DISCOUNT;
            resmiF.DISCOUNTPER = fatura.DISCOUNTPER;
            resmiF.CURRENCYID = fatura.CURRENCYID;
            resmiF.CURRENCYRATE = fatura.CURRENCYRATE;
            resmiF.PLK = fatura.PLK;
            resmiF.TRACKINGCODE = fatura.TRACKINGCODE;
            resmiF.DELIVERYTYPE = fatura.DELIVERYTYPE;
            resmiF.DELIVERYDATE = fatura.DELIVERYDATE;
            resmiF.PAYMENTTYPE = fatura.PAYMENTTYPE;
            resmiF.CARGO = fatura.CARGO;
            resmiF.CARGOTRACKING = fatura.CARGOTRACKING;
            resmiF.PUBLISHED = fatura.PUBLISHED;
            resmiF.WAREHOUSE = fatura.WAREHOUSE;
            resmiF.LOCK = fatura.LOCK;
            resmiF.LASTUPDATE = fatura.LASTUPDATE;
            resmiF.UPDATEDUSER = fatura.UPDATEDUSER;
            resmiF.SERI = fatura.SERI;
            resmiF.CardGroupID = fatura.CardGroupID;
            resmiF.EStatus = fatura.EStatus;
            resmiF.USERID = fatura.USERID;
            resmiF.ModelID = fatura.ModelID;
            resmiF.ACCEPTED = fatura.ACCEPTED;
            resmiF.BazaarID = fatura.BazaarID;
            resmiF.VEHICLETYPE = fatura.VEHICLETYPE;
            resmiF.ADDRESSUSE = fatura.ADDRESSUSE;
            resmiF.approvedUserID = fatura.approvedUserID;

            resmiF.EXTRAS = fatura.EXTRAS;

            resmiF.SalesPersonID = fatura.SalesPersonID;
            resmiF.SPECCODE1 = fatura.SPECCODE1;
            resmiF.SPECCODE2 = fatura.SPECCODE2;
            resmiF.SPECCODE3 = fatura.SPECCODE3;

            // A fiche with ID 0 is added as new. An existing fiche is updated only when its stored
            // TRCODE is not one of the four excluded fiche types; fiches of those types are left
            // unchanged, lines included.
            foreach (var resmiF2_ in fatura.FICHES)
            {
                if (resmiF2_.ID == 0)
                {
                    contex.FICHES.Add(resmiF2_);
                }
                else
                {
                    FICHES resmiF2 = contex.FICHES.FirstOrDefault(x => x.ID == resmiF2_.ID);
                    if (resmiF2.TRCODE != (int)TRCODEENM.URETIM_FISI && resmiF2.TRCODE != (int)TRCODEENM.ACILIS_FISI && resmiF2.TRCODE != (int)TRCODEENM.SAYIM_FISI && resmiF2.TRCODE != (int)TRCODEENM.FIRE_FISI)
                    {
                        resmiF2.DATE = resmiF2_.DATE;
                        resmiF2.TIME = resmiF2_.TIME;
                        resmiF2.TRCODE = resmiF2_.TRCODE;
                        resmiF2.DOCUMENTNUMBER = resmiF2_.DOCUMENTNUMBER;
                        resmiF2.STATUS = resmiF2_.STATUS;
                        resmiF2.RECEIVERID = resmiF2_.RECEIVERID;
                        resmiF2.RECEIVERNO = resmiF2_.RECEIVERNO;
                        resmiF2.RECEIVERNAME = resmiF2_.RECEIVERNAME;
                        resmiF2.AMOUNT = resmiF2_.AMOUNT;
                        resmiF2.EXPLANATION = resmiF2_.EXPLANATION;
                        resmiF2.EXPLANATION2 = resmiF2_.EXPLANATION2;
                        resmiF2.PROJECTNAME = resmiF2_.PROJECTNAME;
                        resmiF2.CURRENCYID = resmiF2_.CURRENCYID;
                        resmiF2.CURRENCYRATE = resmiF2_.CURRENCYRATE;
                        resmiF2.PLK = resmiF2_.PLK;
                        resmiF2.TRACKINGCODE = resmiF2_.TRACKINGCODE;
                        resmiF2.DELIVERYTYPE = resmiF2_.DELIVERYTYPE;
                        resmiF2.DELIVERYDATE = resmiF2_.DELIVERYDATE;
                        resmiF2.CARGO = resmiF2_.CARGO;
                        resmiF2.CARGOTRACKING = resmiF2_.CARGOTRACKING;
                        resmiF2.WAREHOUSESOURCE = resmiF2_.WAREHOUSESOURCE;
                        resmiF2.WAREHOUSEDESTINATION = resmiF2_.WAREHOUSEDESTINATION;
                        resmiF2.LOCK = resmiF2_.LOCK;
                        resmiF2.LASTUPDATE = resmiF2_.LASTUPDATE;
                        resmiF2.UPDATEDUSER = resmiF2_.UPDATEDUSER;
                        resmiF2.PAREAID = resmiF2_.PAREAID;
                        resmiF2.TxGUID = resmiF2_.TxGUID;
                        resmiF2.JOBID = resmiF2_.JOBID;

                        resmiF2.EXTRAS = resmiF2_.EXTRAS;
                        resmiF2.SERI = resmiF2_.SERI;

                        resmiF2.PAREAID = resmiF2_.PAREAID;

                        // Existing lines are removed and replaced by fresh copies rather than
                        // edited in place. BRANCHID and CardGroupID come from the voucher, not
                        // from the incoming line, and the copies are attached through the fiche's
                        // FICHELINES property.
                        contex.FICHELINES.RemoveRange(resmiF2.FICHELINES.ToList());
                        var nonffiche = new List<FICHELINES>();

                        foreach (var item in resmiF2_.FICHELINES)
                            nonffiche.Add(new FICHELINES
                            {
                                TRCODE = item.TRCODE,
                                IO = item.IO,
                                FICHEID = item.FICHEID,
                                BARKODID = item.BARKODID,
                                SERINO = item.SERINO,
                                MAINSTOKID = item.MAINSTOKID,
                                DEBIT = item.DEBIT,
                                QUANTITY = item.QUANTITY,
                                UNIT = item.UNIT,
                                PRICE = item.PRICE,
                                CURRENCYPRICE = item.CURRENCYPRICE,
                                CURRENCYRATE = item.CURRENCYRATE,
                                CURRENCYID = item.CURRENCYID,
                                LINEEXTENSIONAMOUNT = item.LINEEXTENSIONAMOUNT,
                                LINEINFO = item.LINEINFO,
                                WAREHOUSESOURCE = item.WAREHOUSESOURCE,
                                WAREHOUSEDESTINATION = item.WAREHOUSEDESTINATION,
                                EX1 = item.EX1,
                                CARDID = item.CARDID,
                                FULLNESS = item.FULLNESS,
                                DATE = item.DATE,
                                TIME = item.TIME,
                                BAR = item.BAR,
                                BRANCHID = resmiF.BRANCHID,
                                CardGroupID = resmiF.CardGroupID,
                                PartyNo = item.PartyNo,
                                BASCULELINEID = item.BASCULELINEID,


                            });

                        resmiF2.FICHELINES = nonffiche;
                    }
                }
            }

            // Each incoming line is matched by ID. If no stored line has that ID, for instance a
            // new line with ID 0, a new entity is built. Its ID stays 0, so it is added below.
            foreach (var v_ in fatura.VOUCHERLINES)
            {
                var v = contex.VOUCHERLINES.FirstOrDefault(x => x.ID == v_.ID);
                if (v == null)
                    v = new VOUCHERLINES();


                v.VOUCHERTYPE = v_.VOUCHERTYPE;
                v.ORDERNO = v_.ORDERNO;
                v.BARKODID = v_.BARKODID;
                v.SERINO = v_.SERINO;
                v.MAINSTOKID = v_.MAINSTOKID;
                v.OPERATIONTYPE = v_.OPERATIONTYPE;
                v.DEBTTYPE = v_.DEBTTYPE;
                v.QUANTITY = v_.QUANTITY;
                v.UNIT = v_.UNIT;
                v.DISCOUNTPER = v_.DISCOUNTPER;
                v.DISCOUNTAMOUNT = v_.DISCOUNTAMOUNT;
                v.CONNECTEDPRICEID = v_.CONNECTEDPRICEID;
                v.PRICE = v_.PRICE;
                v.CURRENCYPRICE = v_.CURRENCYPRICE;
                v.CURRENCYRATE = v_.CURRENCYRATE;
                v.CURRENCYID = v_.CURRENCYID;
                v.TAXAMOUNT = v_.TAXAMOUNT;
                v.TAXID = v_.TAXID;
                v.TAXPER = v_.TAXPER;
                v.TAXABLEAMOUNT = v_.TAXABLEAMOUNT;
                v.TAXINCLUDEDAMOUNT = v_.TAXINCLUDEDAMOUNT;
                v.LINEEXTENSIONAMOUNT = v_.LINEEXTENSIONAMOUNT;
                v.FICHEID = v_.FICHEID;
                v.INVOICEID = v_.INVOICEID;
                v.LINEINFO = v_.LINEINFO;
                v.WAREHOUSE = v_.WAREHOUSE;
                v.DEPOSIT = v_.DEPOSIT;
                v.IO = v_.IO;
                v.CARDID = v_.CARDID;
                v.WAREHOUSEDESTINATION = v_.WAREHOUSEDESTINATION;
                v.FULNESS = v_.FULNESS;
                v.DATE = v_.DATE;
                v.TIME = v_.TIME;
                v.ODOCUMENTNO = v_.ODOCUMENTNO;
                v.TaxExemptionCode = v_.TaxExemptionCode;
                v.BRANCHID = v_.BRANCHID;
                // CardGroupID and ModelID are taken from the voucher, and VOUCHERID points each
                // line at the stored voucher.
                v.CardGroupID = resmiF.CardGroupID;
                v.ModelID = fatura.ModelID;
                v.Ex1 = v_.Ex1;
                v.VOUCHERID = resmiF.ID;


                if (v.ID == 0)
                {
                    contex.VOUCHERLINES.Add(v);
                }
            }


            // Stored lines whose ID no longer appears among the incoming lines are deleted. Newly
            // added lines have ID 0, and so does the incoming line they came from, so the lookup
            // finds them and they are kept.
            List<VOUCHERLINES> silListe = new List<VOUCHERLINES>();
            foreach (var item in resmiF.VOUCHERLINES)
            {
                var varMi = fatura.VOUCHERLINES.FirstOrDefault(x => x.ID == item.ID);
                if (varMi == null) silListe.Add(item);
            }

            contex.VOUCHERLINES.RemoveRange(silListe);



            contex.SaveChanges();
            return fatura;

        }

        /// <summary>
        /// Returns voucher lines selected by `type`. Types 0 and 1 filter on VOUCHERID, type 2
        /// filters on INVOICEID, and any other value returns null instead of an empty list.
        /// </summary>
        public List<VOUCHERLINES> GetLine(int ID, int type)
        {
            if (type == 0)
            {
                return contex.VOUCHERLINES.Where(x => x.VOUCHERID == ID).ToList();
            }
            else if (type == 1)
            {
                return contex.VOUCHERLINES.Where(x => x.VOUCHERID == ID).ToList();
            }
            else if (type == 2)
            {
                return contex.VOUCHERLINES.Where(x => x.INVOICEID == ID).ToList();
            }
            else return null;
        }

        /// <summary>
        /// Returns the voucher line with this ID, or null when there is none.
        /// </summary>
        public VOUCHERLINES GetLineVOUCHERLINE(int ID)
        {
            return contex.VOUCHERLINES.FirstOrDefault(x => x.ID == ID);

        }

        /// <summary>
        /// Returns the voucher only if its LASTUPDATE is set and later than `dt`; otherwise it
        /// returns null, for example when it has not changed since `dt`.
        /// </summary>
        public VOUCHER GetVOUCHER(int ID, DateTime dt)
        {
            return contex.VOUCHER.FirstOrDefault(x => x.ID == ID && x.LASTUPDATE > dt && x.LASTUPDATE != null);
        }

        /// <summary>
        /// Returns lines of one voucher type between two dates, optionally filtered by the parent
        /// voucher's STATUS (`durum`) and PUBLISHED (`yayin`). A negative value turns its filter
        /// off.
        /// </summary>
        public List<VOUCHERLINES> GetVOUCHERLines(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin)
        {
            // Converting the date to its short date string and back drops the time of day, so both
            // bounds become midnight. If DATE holds a time, a line later on the end day falls
            // outside the range.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            // The four branches cover the sign combinations. For example, durum 1 with yayin -1
            // filters on status only, both -1 apply just the type and date filters, and both
            // non-negative apply the status and published filters together.
            if (durum >= 0 && yayin < 0)
                return contex.VOUCHERLINES.Where(x => x.VOUCHERTYPE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.VOUCHER.STATUS == durum).ToList();
            else if (yayin >= 0 && durum < 0)
                return contex.VOUCHERLINES.Where(x => x.VOUCHERTYPE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.VOUCHER.PUBLISHED == yayin).ToList();
            else if (yayin < 0 && durum < 0)
                return contex.VOUCHERLINES.Where(x => x.VOUCHERTYPE == trcode && x.DATE >= dt1 && x.DATE <= dt2).ToList();
            else
                return contex.VOUCHERLINES.Where(x => x.VOUCHERTYPE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.VOUCHER.STATUS == durum && x.VOUCHER.PUBLISHED == yayin).ToList();
        }



    }
}
