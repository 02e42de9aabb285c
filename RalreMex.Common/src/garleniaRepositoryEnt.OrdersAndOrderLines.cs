/*
 * Reads, inserts, updates and deletes ORDER rows and their ORDERLINES through the shared contex
 * Entity Framework context. Each reader trims both date bounds to midnight and filters on an
 * inclusive DATE range. A negative durum or yayin drops the STATUS or PUBLISHED filter.
 * InsertORDER runs its duplicate check, renumbering and save inside one database transaction.
 * updateORDER and deleteORDER stage every change on the context and finish with a single
 * SaveChanges, so entities tracked by contex are shared across calls.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using RalreMex.Data.Model.Model;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Returns orders of one TRCODE and receiver within the date range. durum and yayin pick
        /// one of four filters: a value of zero or more is matched against STATUS or PUBLISHED, and
        /// a negative value skips that column. For example, durum 1 with yayin -1 matches STATUS 1
        /// with any PUBLISHED value. A null branchid drops the BRANCHID condition.
        /// </summary>
        public List<ORDER> GetORDERCards(int trcode, DateTime dt1, DateTime dt2, int  durum, int yayin, int cardID, int? branchid)
        {
            // Formatting to a short date string and parsing it back removes the time part, so
            // 14:30 on a day becomes 00:00 of that day. The round trip relies on the current
            // culture both formatting and parsing the string.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            if (branchid != null)
            {
                if (durum >= 0 && yayin < 0)
                    return contex.ORDER.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.STATUS == durum && x.RECEIVERID == cardID && x.BRANCHID== branchid).ToList();
                else if (yayin >= 0 && durum < 0)
                    return contex.ORDER.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.PUBLISHED == yayin && x.RECEIVERID == cardID && x.BRANCHID== branchid).ToList();
                else if (yayin < 0 && durum < 0)
                    return contex.ORDER.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.RECEIVERID == cardID && x.BRANCHID == branchid).ToList();
                else
                    return contex.ORDER.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.STATUS == durum && x.PUBLISHED == yayin && x.RECEIVERID == cardID && x.BRANCHID == branchid).ToList();
            }
            else
            {
                // Same four cases as the branch block, without the BRANCHID condition.
                if (durum >= 0 && yayin < 0)
                    return contex.ORDER.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.STATUS == durum && x.RECEIVERID == cardID).ToList();
                else if (yayin >= 0 && durum < 0)
                    return contex.ORDER.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.PUBLISHED == yayin && x.RECEIVERID == cardID).ToList();
                else if (yayin < 0 && durum < 0)
                    return contex.ORDER.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.RECEIVERID == cardID).ToList();
                else
                    return contex.ORDER.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.STATUS == durum && x.PUBLISHED == yayin && x.RECEIVERID == cardID).ToList();
            }
        }
        /// <summary>
        /// Returns every order of one receiver within the range, with no TRCODE, STATUS or
        /// PUBLISHED filter.
        /// </summary>
        public List<ORDER> GetORDER(DateTime dt1, DateTime dt2, int cardID)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            return contex.ORDER.Where(x => x.DATE >= dt1 && x.DATE <= dt2 && x.RECEIVERID == cardID).ToList();
        }
        public ORDER InsertORDER(ORDER fatura)
        {
            // Clears each line's BARCODESTOCK navigation. Adding the order adds its whole
            // reachable graph, so this keeps the referenced barcode entities out of the insert.
            fatura.ORDERLINES.ToList().ForEach(x => x.BARCODESTOCK = null);
            // The transaction ties the duplicate check, any renumbering and the save together. Any
            // exception rolls it back and is rethrown to the caller.
            using (var transaction = contex.Database.BeginTransaction())
            {
                try
                {
                    // If no order already has this SERI and DOCUMENTNUMBER pair, the order is
                    // saved with its numbers unchanged.
                    if (contex.ORDER.FirstOrDefault(x => x.SERI == fatura.SERI&&  x.DOCUMENTNUMBER == fatura.DOCUMENTNUMBER)==null)
                    {
                        var added = contex.ORDER.Add(fatura);
                        contex.SaveChanges();
                        transaction.Commit();
                        return added;
                    }
                    else
                    {
                        // On a clash, the order is renumbered from the DOCUMENTNOS records of the
                        // same TRCODE.
                        var _list = contex.DOCUMENTNOS.Where(x => x.TRCODE == fatura.TRCODE).ToList();
                        if (_list != null)
                        {
                            // If no record exists for the order's series, the series becomes "S"
                            // and the number becomes "000000001". fis then stays null, i stays 0
                            // and only the loop further down moves the number on.
                            object fis = _list.FirstOrDefault(x => x.SERINO == fatura.SERI);
                            if (fis == null)
                            {
                                fatura.SERI = "S";
                                fatura.DOCUMENTNUMBER = "000000001";
                            }
                            else
                                fis = _list.OrderByDescending(x => x.DATE).Where(x => x.SERINO == fatura.SERI).FirstOrDefault().SIRANO;
                            // i is the counter shared by the SIRANO step and the clash loop, so
                            // the loop goes on from the value chosen here.
                            int i = 0;
                            if (fis != null)
                            {
                                // Takes the SIRANO of the most recent record, by DATE, for the
                                // series. A value that does not parse, or parses to 0, leaves
                                // DOCUMENTNUMBER to the check below, which steps it on until no
                                // order of the series holds it.
                                int.TryParse((_list.OrderByDescending(x => x.DATE).Where(x => x.SERINO == fatura.SERI).FirstOrDefault().SIRANO).ToString(), out i);
                                // Pads the next number with zeros to the length of the SIRANO
                                // string. For example, SIRANO "000000041" gives i 42, then 9 - 2 =
                                // 7 zeros, giving "000000042". A SIRANO no longer than the new
                                // number gets no padding.
                                if (i != 0)
                                {
                                    i++;
                                    string str = String.Empty;
                                    for (var x = 0; x < fis.ToString().Length - i.ToString().Length; x++)
                                    {
                                        str += "0";
                                    }
                                    fatura.DOCUMENTNUMBER = str + i.ToString();
                                }
                            }
                            // The width comes from the number as it now stands, so the loop keeps
                            // the same zero padding. A null DOCUMENTNUMBER gives width 0, and
                            // PadLeft then adds nothing.
                            int width = fatura.DOCUMENTNUMBER == null ? 0 : fatura.DOCUMENTNUMBER.Length;
                            // Each pass runs one query and tries the next integer. For example,
                            // with "000000001" taken and i at 0, the first pass yields "000000001"
                            // again and the second yields "000000002".
                            while (contex.ORDER.Any(o => o.SERI == fatura.SERI && o.DOCUMENTNUMBER == fatura.DOCUMENTNUMBER))
                            {
                                i++;
                                fatura.DOCUMENTNUMBER = i.ToString().PadLeft(width, '0');
                            }
                            // Only reached after the loop, so the saved number is free within its
                            // series at the moment of the check.
                            var _fatura = contex.ORDER.Add(fatura);
                            contex.SaveChanges();
                            transaction.Commit();
                            return _fatura;
                        }
                    }
                }
                catch (Exception)
                {
                    transaction.Rollback();
                    throw;
                }
                return null;
            }
        }
        /// <summary>
        /// Deletes an order and what hangs off it, looked up by ID. An ID with no row leaves
        /// _fatura null, and the foreach then throws.
        /// </summary>
        public bool deleteORDER(ORDER fatura)
        {
            ORDER _fatura = contex.ORDER.FirstOrDefault(x => x.ID == fatura.ID);
            // For each order line, ORDERLINEID is set to null on the first bascule line and on the
            // first deleted bascule line, so those rows stay when the line is removed.
            foreach (var item in _fatura.ORDERLINES)
            {
                if (item.BASCULELINES != null && item.BASCULELINES.Count > 0)
                    item.BASCULELINES.ToList().FirstOrDefault().ORDERLINEID = null;
                if (item.BASCULELINESDELETED != null && item.BASCULELINESDELETED.Count > 0)
                    item.BASCULELINESDELETED.ToList().FirstOrDefault().ORDERLINEID = null;
            }
            // Bank fiches are loaded by ID and removed together with their BANKLINES, lines first.
            // ToList gives a copy, so removing entities does not change the collection being
            // looped over.
            if (_fatura.BANKFICHIES != null && _fatura.BANKFICHIES.Count > 0)
            {
                foreach (var item in _fatura.BANKFICHIES.ToList())
                {
                    var _fis = contex.BANKFICHIES.FirstOrDefault(x => x.ID == item.ID);
                    contex.BANKLINES.RemoveRange(_fis.BANKLINES.ToList());
                    contex.BANKFICHIES.Remove(_fis);
                }
            }
            // Safe fiches are handled the same way: their SAFELINES are removed, then the fiche
            // itself.
            if (_fatura.SAFEFICHIES != null && _fatura.SAFEFICHIES.Count > 0)
            {
                foreach (var item in _fatura.SAFEFICHIES.ToList())
                {
                    var _fis = contex.SAFEFICHIES.FirstOrDefault(x => x.ID == item.ID);
                    contex.SAFELINES.RemoveRange(_fis.SAFELINES.ToList());
                    contex.SAFEFICHIES.Remove(_fis);
                }
            }
            // Lines are removed before their order, and the one SaveChanges below sends every
            // staged removal together. Success returns true; failures come out as exceptions.
            contex.ORDERLINES.RemoveRange(_fatura.ORDERLINES.ToList());
            contex.ORDER.Remove(_fatura);
            contex.SaveChanges();
            return true;
        }
        /// <summary>
        /// Loads the stored order with its safe, bank and cheque fiches, then copies the caller's
        /// values onto it field by field. ID and BRANCHID are not copied, so the order keeps its
        /// branch. It then merges the lines: incoming lines are matched by ID, and stored lines
        /// missing from the incoming list are deleted.
        /// </summary>
        public ORDER updateORDER(ORDER fatura)
        {
            ORDER _fatura = contex.ORDER.Include(x => x.SAFEFICHIES).Include(x => x.BANKFICHIES).Include(x => x.CEKFISCHIES).FirstOrDefault(x => x.ID == fatura.ID);
            _fatura.DATE = fatura.DATE;
            _fatura.TIME = fatura.TIME;
            _fatura.TRCODE = fatura.TRCODE;
            _fatura.IMPORTANCE = fatura.IMPORTANCE;
            _fatura.STATUS = fatura.STATUS;
            _fatura.ORDERNUMBER = fatura.ORDERNUMBER;
            _fatura.CardGroupID = fatura.CardGroupID;
            _fatura.DISPATCHDATE = fatura.DISPATCHDATE;
            _fatura.DISPATCHTIME = fatura.DISPATCHTIME;
            _fatura.DISPATCHNO = fatura.DISPATCHNO;
            _fatura.DOCUMENTNUMBER = fatura.DOCUMENTNUMBER;
            _fatura.RECEIVERID = fatura.RECEIVERID;
            _fatura.RECEIVERNO = fatura.RECEIVERNO;
            _fatura.RECEIVERNAME = fatura.RECEIVERNAME;
            _fatura.TOTALTAX = fatura.TOTALTAX;
            _fatura.TAXEXAMOUNT = fatura.TAXEXAMOUNT;
            _fatura.AMOUNT = fatura.AMOUNT;
            _fatura.PAYSTATUS = fatura.PAYSTATUS;
            _fatura.EXPRATIONDATE = fatura.EXPRATIONDATE;
            _fatura.EXPRATIONDAY = fatura.EXPRATIONDAY;
            _fatura.EXPLANATION = fatura.EXPLANATION;
            _fatura.EXPLANATION2 = fatura.EXPLANATION2;
            _fatura.EXPLANATION3 = fatura.EXPLANATION3;
            _fatura.PROJECTNAME = fatura.PROJECTNAME;
            _fatura.DISCOUNT = fatura.DISCOUNT;
            _fatura.DISCOUNTPER = fatura.DISCOUNTPER;
            _fatura.CURRENCYID = fatura.CURRENCYID;
            _fatura.CURRENCYRATE = fatura.CURRENCYRATE;
            _fatura.PLK = fatura.PLK;
            _fatura.TRACKINGCODE = fatura.TRACKINGCODE;
            _fatura.DELIVERYTYPE = fatura.DELIVERYTYPE;
            _fatura.DELIVERYDATE = fatura.DELIVERYDATE;
            _fatura.PAYMENTTYPE = fatura.PAYMENTTYPE;
            _fatura.CARGO = fatura.CARGO;
            _fatura.CARGOTRACKING = fatura.CARGOTRACKING;
            _fatura.PUBLISHED = fatura.PUBLISHED;
            _fatura.WAREHOUSE = fatura.WAREHOUSE;
            _fatura.LOCK = fatura.LOCK;
            _fatura.LASTUPDATE = fatura.LASTUPDATE;
            _fatura.UPDATEDUSER = fatura.UPDATEDUSER;
            _fatura.SERI = fatura.SERI;
            _fatura.BazaarID = fatura.BazaarID;
            _fatura.CargoID = fatura.CargoID;
            _fatura.PAYSTATUS = fatura.PAYSTATUS;
            _fatura.VEHICLETYPE = fatura.VEHICLETYPE;
            _fatura.ADDRESSUSE = fatura.ADDRESSUSE;
            _fatura.approvedUserID = fatura.approvedUserID;
            _fatura.EXTRAS = fatura.EXTRAS;
            _fatura.SalesPersonID = fatura.SalesPersonID;
            _fatura.PLK2 = fatura.PLK2;

            // Each incoming line updates the tracked line with the same ID. A line whose ID is not
            // found, such as a new line with ID 0, is built fresh and added.
            foreach (var item in fatura.ORDERLINES)
            {
                ORDERLINES _newline = contex.ORDERLINES.FirstOrDefault(x => x.ID == item.ID);
                if (_newline == null)
                {
                    _newline = new ORDERLINES();
                }
                _newline.ORDERTYPE = item.ORDERTYPE;
                _newline.ORDERNO = item.ORDERNO;
                _newline.BARKODID = item.BARKODID;
                _newline.SERINO = item.SERINO;
                _newline.MAINSTOKID = item.MAINSTOKID;
                _newline.OPERATIONTYPE = item.OPERATIONTYPE;
                _newline.DEBTTYPE = item.DEBTTYPE;
                _newline.QUANTITY = item.QUANTITY;
                _newline.UNIT = item.UNIT;
                _newline.DISCOUNTPER = item.DISCOUNTPER;
                _newline.DISCOUNTAMOUNT = item.DISCOUNTAMOUNT;
                _newline.CONNECTEDPRICEID = item.CONNECTEDPRICEID;
                _newline.PRICE = item.PRICE;
                _newline.CURRENCYPRICE = item.CURRENCYPRICE;
                _newline.CURRENCYRATE = item.CURRENCYRATE;
                _newline.CURRENCYID = item.CURRENCYID;
                _newline.TAXAMOUNT = item.TAXAMOUNT;
                _newline.TAXID = item.TAXID;
                _newline.TAXPER = item.TAXPER;
                _newline.TAXABLEAMOUNT = item.TAXABLEAMOUNT;
                _newline.TAXINCLUDEDAMOUNT = item.TAXINCLUDEDAMOUNT;
                _newline.LINEEXTENSIONAMOUNT = item.LINEEXTENSIONAMOUNT;
                _newline.FICHEID = item.FICHEID;
                _newline.INVOICEID = item.INVOICEID;
                _newline.LINEINFO = item.LINEINFO;
                _newline.WAREHOUSE = item.WAREHOUSE;
                _newline.DEPOSIT = item.DEPOSIT;
                _newline.IO = item.IO;
                _newline.CARDID = item.CARDID;
                _newline.WAREHOUSEDESTINATION = item.WAREHOUSEDESTINATION;
                _newline.FULNESS = item.FULNESS;
                _newline.DATE = item.DATE;
                _newline.TIME = item.TIME;
                // Lines take BRANCHID, CardGroupID and ORDERID from the stored order, not from the
                // incoming line.
                _newline.BRANCHID = _fatura.BRANCHID;
                _newline.CardGroupID = _fatura.CardGroupID;
                _newline.ORDERID = _fatura.ID;
                // A fresh ORDERLINES still has ID 0 at this point, which marks it for Add. Lines
                // found in the database are already tracked, so their changes are saved without an
                // Add.
                if (_newline.ID == 0)
                {
                    contex.ORDERLINES.Add(_newline);
                }
            }
            // Stored lines whose ID appears nowhere in the incoming list are collected and
            // deleted, so the caller's list decides which lines remain.
            var _removeList = new List<ORDERLINES>();
            foreach (var item in _fatura.ORDERLINES)
            {
                var _item = fatura.ORDERLINES.FirstOrDefault(x => x.ID == item.ID);
                if (_item == null)
                    _removeList.Add(item);
            }
            contex.ORDERLINES.RemoveRange(_removeList);
            // A single save writes the header changes, added lines, updated lines and removed
            // lines together.
            contex.SaveChanges();
            return _fatura;
        }
        /// <summary>
        /// Returns lines whose CLOSED is false, with their ORDER and MAINSTOCK loaded eagerly.
        /// </summary>
        public List<ORDERLINES> GetORDERLinesOpen()
        {
            return contex.ORDERLINES.Include(x => x.ORDER).Include(x => x.MAINSTOCK).Where(x => x.CLOSED == false).ToList();
        }
        /// <summary>
        /// Follows the same four-way durum and yayin choice as GetORDERCards, applied to lines.
        /// ORDERTYPE is matched to trcode, the range is checked against the line's own DATE, and
        /// STATUS and PUBLISHED are read from the parent ORDER.
        /// </summary>
        public List<ORDERLINES> GetORDERLines(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            if (durum >= 0 && yayin < 0)
                return contex.ORDERLINES.Where(x => x.ORDERTYPE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.ORDER.STATUS == durum).ToList();
            else if (yayin >= 0 && durum < 0)
                return contex.ORDERLINES.Where(x => x.ORDERTYPE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.ORDER.PUBLISHED == yayin).ToList();
            else if (yayin < 0 && durum < 0)
                return contex.ORDERLINES.Where(x => x.ORDERTYPE == trcode && x.DATE >= dt1 && x.DATE <= dt2).ToList();
            else
                return contex.ORDERLINES.Where(x => x.ORDERTYPE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.ORDER.STATUS == durum && x.ORDER.PUBLISHED == yayin).ToList();
        }

        public List<ORDERLINES> GetORDERLines(DateTime dt1, DateTime dt2, int? branchid, int? warehouseID)
        {
           
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            // A null filter compares 1 with 1, which is always true, so that condition drops out.
            // For example, warehouseID 3 becomes WAREHOUSE == 3, while a null warehouseID lets
            // every warehouse through. BRANCHID is handled the same way.
            return contex.ORDERLINES.Where(x => x.DATE >= dt1 && x.DATE <= dt2 && (warehouseID != null ? x.WAREHOUSE : 1) == (warehouseID ?? 1) && (branchid != null ? x.BRANCHID : 1) == (branchid ?? 1)).ToList();
        }
    }
}
