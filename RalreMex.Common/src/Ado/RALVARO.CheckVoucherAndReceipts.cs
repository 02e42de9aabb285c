/*
 * Reads documents from SQL Server tables through the shared baglanti connection. CheckVoucher
 * turns a voucher, fiche, invoice, bank, card or safe document into a numeric type code, series,
 * number and card code, then checks whether a matching header row exists. GetSMMMM returns rows
 * from a settings table by ID. GetESMM builds INVOICE objects with lines from receipt headers,
 * each header's company record and its receipt lines. Each method returns its failure value (1 or
 * null) at once when CanConnect is false, and on any exception logs it and returns that same
 * value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using RalreMex.Data.Model.Model;
using RalreMex.Common.Shared;

namespace RalreMex.Common.Ado
{

    public partial class RALVARO
    {
        #region EXTERNAL MODULES
        /// <summary>
        /// Returns 0 when a header row with the derived type code, series and number already
        /// exists, and 1 when none is found, when CanConnect is false or when any step throws. For
        /// most document types the card code must match as well. crdn, when given, replaces the
        /// card code taken from the document.
        /// </summary>
        public int CheckVoucher(object fatura,CARDS crdn=null)
        {
            if (!CanConnect) return 1;
            // Type code, series, number and card code start as 0 and empty strings, so an object
            // of none of the handled types is looked up with exactly these values.
            int belgetipi = 0;
            string belgeseriiNo = "";
            string belgeNo = "";
            string pln = "";
            if (fatura is VOUCHER vr)
            {
                belgetipi = 7;
                belgeseriiNo = vr.SERI;
                belgeNo = vr.DOCUMENTNUMBER;
                pln = vr.CARDS?.CODE;
            }
            else if (fatura is FICHES fc)
            {
                // A transfer fiche gets 1, any other TRCODE below 18 gets 26, and a TRCODE of 18
                // or above keeps 0.
                if (fc.TRCODE==(int)TRCODEENM.TRANSFER_FISI) belgetipi = 1;
                else if (fc.TRCODE<18)belgetipi = 26;

                belgeseriiNo = fc.SERI;
                belgeNo = fc.DOCUMENTNUMBER;
                pln = fc.CARDS?.CODE;

            }
            else if (fatura is INVOICE ivs)
            {
                // Invoices start at 20, and invoiceType 1 turns that into 21. The switch below
                // runs afterwards and overrides both for a listed ModelNo: invoiceType 1 with
                // ModelNo 4 ends as 39, while a null TRCODEMODELS or an unlisted ModelNo keeps 20
                // or 21.
                belgetipi = 20;
                belgeseriiNo = ivs.SERI;
                belgeNo = ivs.DOCUMENTNUMBER;
                pln = ivs.CARDS?.CODE;

                if (ivs.invoiceType == 1) belgetipi = 21;

                switch (ivs.TRCODEMODELS?.ModelNo){
                    case 3:
                        belgetipi = 21;
                        break;
                    case 4:
                        belgetipi = 39;
                        break;
                    case 9:
                        belgetipi = 33;
                        break;
                    case 10:
                        belgetipi = 38;
                        break;
                    case 6:
                        belgetipi = 23;
                        break;
                    case 7:
                        belgetipi = 29;
                        break;
                    case 11:
                        belgetipi = 27;
                        break;
                    default:
                        break;
                }


            }
            // This stands on its own, so the BANKFICHIES, CARDFICHES and SAFEFICHIES branches
            // below still set type, series and number when crdn is passed.
            if (crdn != null) pln = crdn.CODE;
            // The queries chosen for bank, card and safe fiches do not filter on plankod, so pln
            // has no effect for these three types.
            if (fatura is BANKFICHIES bfc)
            {
                // TRCODE below 53 gives 4, exactly 53 gives 1, and above 53 the code stays 0.
                if (bfc.TRCODE < 53) belgetipi = 4;
                else if (bfc.TRCODE == 53) belgetipi = 1;
                belgeseriiNo = bfc.SERI;
                belgeNo = bfc.DOCUMENTNO;
            }
            else if (fatura is CARDFICHES cfc)
            {
                // TRCODE 41 or 42 gives 2, 43 gives 3, 44 gives 4 and 40 gives 1; any other value
                // keeps 0.
                if (cfc.TRCODE == 42 || cfc.TRCODE == 41) belgetipi = 2;
                else if (cfc.TRCODE == 43) belgetipi = 3;
                else if (cfc.TRCODE == 44) belgetipi = 4;
                else if (cfc.TRCODE == 40) belgetipi = 1;


                belgeseriiNo = cfc.SERI;
                belgeNo = cfc.DOCUMENTNO;
            }
            else if (fatura is SAFEFICHIES sfc)
            {
                // Safe fiches are always looked up with type 0, which the payment header query
                // below compares with odemetipi.
                belgetipi = 0;

                belgeseriiNo = sfc.SERI;
                // Round-tripping through int drops leading zeros, for example "00042" becomes
                // "42". A null or non-numeric DOCUMENTNO is kept as text, and null gives "".
                belgeNo = int.TryParse(sfc.DOCUMENTNO, out int sfcNo) ? sfcNo.ToString() : (sfc.DOCUMENTNO ?? "");
            }
            try
            {
                
                // The default form matches series, number and type in the stock header table
                // without the card code; card fiches keep this form.
                string sqlquery = "select * from  STK_STOKBASLIK WITH (NOLOCK)  WHERE belgeserino = @belgeserino AND belgeno = @belgeno  AND belgetipi = @belgetipi";
                // Every type other than bank, safe and card fiches, including objects of unhandled
                // types, must also match plankod.
                if (!(fatura is BANKFICHIES) && !(fatura is SAFEFICHIES) && !(fatura is CARDFICHES)) sqlquery = "select * from  STK_STOKBASLIK WITH (NOLOCK)  WHERE belgeserino = @belgeserino AND belgeno = @belgeno  AND belgetipi = @belgetipi and plankod = @pln";
                //ice_odemebaslik
                if (fatura is SAFEFICHIES || fatura is CEKFISCHIES) sqlquery = "select * from  ICE_ODEMEBASLIK WITH (NOLOCK)  WHERE   belgeno = @belgeno  AND odemetipi = @belgetipi ";


                else if (fatura is BANKFICHIES) sqlquery = "SELECT   * from dbo.ORT_FISBASLIK o WITH (NOLOCK) WHERE o.fistipi = @belgetipi and fisbelgeserino = @belgeserino AND fisbelgeno = @belgeno";
                // Safe fiches and CEKFISCHIES objects are matched only on number and odemetipi in
                // the payment header table. Bank fiches are matched on fistipi, series and number
                // in ORT_FISBASLIK.
                SqlCommand komut = new SqlCommand(sqlquery, baglanti);

                // Opening here and closing right after ExecuteScalar keeps the shared connection
                // closed between calls; if anything in between throws, the catch closes it.
                baglanti.Open();
                komut.Parameters.AddWithValue("@belgetipi", belgetipi);
                komut.Parameters.AddWithValue("@belgeserino", belgeseriiNo);
                if (fatura is BANKFICHIES)
                {
                    // Bank document numbers are sent as an int, so a non-numeric or empty
                    // DOCUMENTNO throws here and the method returns 1 through the catch.
                    komut.Parameters.AddWithValue("@belgeno", Convert.ToInt32(belgeNo));
                }
                else
                {
                    komut.Parameters.AddWithValue("@belgeno", belgeNo);
                }
                // @pln is always added, even when the chosen query does not use it. A null
                // CARDS.CODE makes pln null, which is sent as an empty string. Dots in the code
                // become spaces to match how plankod is stored.
                komut.Parameters.AddWithValue("@pln", (pln ?? "").Replace('.', ' '));

                // ExecuteScalar gives the first column of the first row, or null when no row
                // matches. So any found row yields 0, even one whose first column is NULL, since
                // that comes back as DBNull rather than null.
                object q = komut.ExecuteScalar();
                baglanti.Close();
                if (q != null)
                {
                    return 0;
                }

                return 1;

            }
            catch (Exception e)
            {
                Logger.AddLog(e);
                baglanti.Close();
                logop.SQLErors(e.Message, "CheckFaturaPublished", "(int id)", "dbOperator");
            }
            // Any failure returns 1, as with no connection, so on an error the document is treated
            // as not yet posted.
            return 1;


        }

        #endregion

        /// <summary>
        /// Returns the rows of GNL_SMMMBILGI whose ID equals cardID, or null when CanConnect is
        /// false or the query fails. Because cardID is an int, the text appended to the query holds
        /// only digits and an optional minus sign.
        /// </summary>
        public DataTable GetSMMMM(int cardID)
        {

            if (!CanConnect) return null;
            try
            {
                string sqlquery = "SELECT * FROM [ORKAGENELTANIM].dbo.GNL_SMMMBILGI  WITH (NOLOCK)  WHERE 1 = 1  and ID = " + cardID.ToString() + string.Empty;
                // The connection is not opened here; SqlDataAdapter.Fill opens a closed connection
                // itself and closes it again when done.
                SqlDataAdapter sda = new SqlDataAdapter(sqlquery, baglanti);

                DataSet ds = new DataSet();
                sda.Fill(ds);

                // A query that matches no row still returns an empty table, not null.
                return ds.Tables[0];

            }
            catch (Exception e)
            {
                Logger.AddLog(e);
                logop.SQLErors(e.Message, "CheckFaturaIPublishedOLD", "(int id)", "dbOperator");
            }
            return null;
        }
        /// <summary>
        /// Returns one INVOICE per receipt header with kayityeri 10, a receipt date between dt1 and
        /// dt2 inclusive, and a kayit_donemi year equal to dt1's year. yayin selects the stamp
        /// filter: 0 keeps only receipts without emakbuz_kayitdamga, a negative value keeps all,
        /// and a positive value keeps only stamped ones. Null is returned when CanConnect is false
        /// or any step throws, so one bad row discards the whole result.
        /// </summary>
        public List<INVOICE> GetESMM(DateTime dt1, DateTime dt2, int yayin)
        {
            if (!CanConnect) return null;
            try
            {
                // Ordering on the first ten characters of style 120 (yyyy-mm-dd) sorts by date
                // only, then by belgeno within a day.
                string sql = @"SELECT BASLIK.* FROM [ORKABURO].[dbo].BYO_MAKBUZBASLIK AS BASLIK  WITH (NOLOCK)  WHERE BASLIK.kayityeri = 10 and  (makbuztarihi BETWEEN @tr1 and @tr2)  and emakbuz_kayitdamga is null and YEAR(BASLIK.kayit_donemi)  = " + dt1.Year.ToString() + @" ORDER BY CONVERT(NVARCHAR(10),makbuztarihi,120), belgeno";
                if (yayin < 0)
                    sql = @"SELECT BASLIK.* FROM [ORKABURO].[dbo].BYO_MAKBUZBASLIK AS BASLIK  WITH (NOLOCK)  WHERE BASLIK.kayityeri = 10 and  (makbuztarihi BETWEEN @tr1 and @tr2)   and YEAR(BASLIK.kayit_donemi)  = " + dt1.Year.ToString() + @" ORDER BY CONVERT(NVARCHAR(10),makbuztarihi,120), belgeno";
                else if (yayin > 0)
                    sql = @"SELECT BASLIK.* FROM [ORKABURO].[dbo].BYO_MAKBUZBASLIK AS BASLIK  WITH (NOLOCK)  WHERE BASLIK.kayityeri = 10 and  (makbuztarihi BETWEEN @tr1 and @tr2)  and emakbuz_kayitdamga is not null  and YEAR(BASLIK.kayit_donemi)  = " + dt1.Year.ToString() + @" ORDER BY CONVERT(NVARCHAR(10),makbuztarihi,120), belgeno";
                SqlDataAdapter sda = new SqlDataAdapter(sql, baglanti);
                sda.SelectCommand.Parameters.AddWithValue("@tr1", dt1);
                sda.SelectCommand.Parameters.AddWithValue("@tr2", dt2);
                // The connection stays open through the per-row queries in the loop, because Fill
                // leaves an already open connection open; it is closed after the loop or in the
                // catch.
                baglanti.Open();
                DataSet ds = new DataSet();
                sda.Fill(ds);
                if (ds != null && ds.Tables.Count > 0)
                {
                    var returnESMM = new List<INVOICE>();

                    #region SMMM 
                    foreach (DataRow dtr in ds.Tables[0].Rows)
                    {
                        var esmm = new INVOICE();
                        #region headerTable
                        esmm.SERI = SingleSharedComplex.config.EARSIVSERI;
                        esmm.sentType = 4;
                        esmm.earsivSentType=0;
                        esmm.invoiceType = 0;
                        esmm.invoiceScenario = 0;
                        // Series and number are joined with nothing between them, so series A and
                        // number 15 give A15. A NULL column reads as DBNull, whose text is empty.
                        esmm.invoiceSerial = dtr["belgeserino"]?.ToString() + string.Empty + dtr["belgeno"]?.ToString() + string.Empty;
                        esmm.invoiceETTN= dtr["emakbuz_kayitdamga"]?.ToString() + string.Empty;
                        esmm.TOTALTAX = Convert.ToDouble(dtr["tutar01"]?.ToString() + string.Empty);
                        esmm.TAXEXAMOUNT = Convert.ToDouble(dtr["tutar99"]?.ToString() + string.Empty);
                        esmm.AMOUNT = Convert.ToDouble(dtr["tutar00"]?.ToString() + string.Empty);
                        esmm.ID = Convert.ToInt32(dtr["ID"]?.ToString() + string.Empty);
                        esmm.DISCOUNT = 0;
                        esmm.DISCOUNTPER = 0;
                        esmm.DOCUMENTNUMBER = dtr["belgeno"]?.ToString() + string.Empty;
                        // The DataRow indexer returns DBNull, not null, for a NULL column, so the
                        // null test does not fire. DBNull's empty text then gives 0, and any
                        // non-empty stamp gives 1.
                        esmm.PUBLISHED = dtr["emakbuz_kayitdamga"] == null ? 0 : dtr["emakbuz_kayitdamga"]?.ToString() + string.Empty == string.Empty ? 0 : 1;
                        // The receipt's date part is combined with the current time of day through
                        // short date and time strings, so a receipt read at 14:30 gets 14:30 on
                        // its own date. This round trip depends on the current culture's formats.
                        esmm.DATE = Convert.ToDateTime(Convert.ToDateTime(dtr["makbuztarihi"]).ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
                        esmm.CARGO = string.Empty;
                        esmm.CARGOTRACKING = string.Empty;
                        var cr = new CURRENCIES { ID = 1, CURRENCYNAME = "TL" };
                        esmm.CURRENCIES = cr;
                        esmm.IMPORTANCE = 0;
                        esmm.CURRENCYRATE = 1;
                        esmm.CURRENCYID = 1;
                        esmm.LOCK = false;
                        #endregion
                        #region CARD
                        // Each receipt's company is read from ORT_FIRMATANIM in the database named
                        // by its firmakodu; doubling any ] keeps that name inside the brackets.
                        string sqlquery2 = " SELECT * FROM [" + (dtr["firmakodu"]?.ToString() + string.Empty).Replace("]", "]]") + "].[dbo].[ORT_FIRMATANIM]";
                        SqlDataAdapter sda2 = new SqlDataAdapter(sqlquery2, baglanti);

                        DataSet ds2 = new DataSet();
                        sda2.Fill(ds2);
                        DataTable dtCari = ds2.Tables[0];

                        var crd = new CARDS();
                        if (dtCari != null)
                        {
                            // Only the first company row is used. An empty result throws on
                            // Rows[0], which ends the whole method in the catch.
                            DataRow dtrr = dtCari.Rows[0];

                            crd.CODE = dtrr["firmakisakod"]?.ToString() + string.Empty;
                            crd.NAME = dtrr["unvan1"]?.ToString() + string.Empty;
                            // When unvan1 is empty, the name falls back to unvan2 and soyadi
                            // joined by a space.
                            if (crd.NAME == string.Empty) crd.NAME = dtrr["unvan2"]?.ToString() + " " + dtrr["soyadi"]?.ToString();
                            crd.VD = dtrr["vergidairesi"]?.ToString() + string.Empty;

                            // A non-blank vergino fills VGN and leaves TCN unset; otherwise
                            // tckimliknr goes to TCN.
                            if (!string.IsNullOrWhiteSpace(dtrr["vergino"]?.ToString() + string.Empty)) crd.VGN = dtrr["vergino"]?.ToString() + string.Empty;
                            else crd.TCN = dtrr["tckimliknr"]?.ToString() + string.Empty;

                            crd.FADRES = dtrr["adres1"]?.ToString() + " " + dtrr["adres2"]?.ToString();
                            // Country, province and district are built with the fixed ID 1 and
                            // carry only the names read from the row.
                            var cntr = new COUNTRY { ID = 1, Country1 = "TÜRKİYE" };
                            crd.COUNTRY = cntr;
                            crd.ULKE = 1;
                            var il = new IL_TABLE() { ILID = 1, IL = dtrr["il"]?.ToString() + string.Empty };
                            var ilc = new ILCE_TABLE { ID = 1, IL = 1, ILCE = dtrr["ilce"]?.ToString() + string.Empty, IL_TABLE = il };
                            crd.IL_TABLE = il;
                            crd.ILCE_TABLE = ilc;
                            crd.ILCE = ilc.ID;
                            crd.IL = il.ID;
                            crd.TELEFON = dtrr["tel1"]?.ToString() + string.Empty;
                            crd.MAIL = dtrr["eposta"]?.ToString() + string.Empty;
                            // A blank e-mail switches earsivSentType from the 0 set earlier to 1.
                            if (string.IsNullOrWhiteSpace(crd.MAIL)) esmm.earsivSentType = 1;
                            else esmm.earsivSentType = 0;

                            // Every card built here gets ID 1, which also becomes RECEIVERID and
                            // each line's CARDID.
                            crd.ID = 1;

                        }


                        #endregion
                        esmm.CARDS = crd;
                        esmm.RECEIVERID = crd.ID;
                        esmm.RECEIVERNAME = crd.NAME;
                        esmm.RECEIVERNO = crd.CODE;

                        // User and branch come from the shared SingleSharedPrimal values, not from
                        // the receipt.
                        esmm.USERID = SingleSharedPrimal.userID;
                        esmm.BRANCHID = SingleSharedPrimal.subeID;
                        #region UNIT
                        // The unit list is queried again for every receipt header.
                        string sqlunit = "SELECT sayisaldegeri , kisakod FROM [ORKAGENELTANIM].[dbo].[GNL_STOKBIRIM] WITH (NOLOCK)   ORDER BY kisakod";
                        SqlDataAdapter sdaunit = new SqlDataAdapter(sqlunit, baglanti);

                        DataSet dsunit = new DataSet();
                        sdaunit.Fill(dsunit);
                        List<UNITS> lsUnits = new List<UNITS>();
                        if (dsunit != null && dsunit.Tables.Count > 0)
                        {
                            foreach (DataRow dtu in dsunit.Tables[0].Rows)
                            {
                                var unmrt = new UNITS();
                                unmrt.ID = Convert.ToInt32(dtu["sayisaldegeri"]);
                                unmrt.UNIT = dtu["kisakod"]?.ToString() + string.Empty;
                                lsUnits.Add(unmrt);
                            }

                        }
                        #endregion
                        #region MAINSTOCK
                        // Numbering restarts at 1 for each receipt. Each line gets a MAINSTOCK
                        // whose ID is that number and whose product and name are the line's
                        // belgeaciklamasi.
                        var LineNumaration = 1;
                        var MainLines = new List<INVOICELINES>();
                        // Lines are tied to their header through the header's kayitdamga column,
                        // not its ID.
                        string sqlQuery3 = "   SELECT  * from [ORKABURO].[dbo].[BYO_MAKBUZSATIR] WHERE makbuzkayitdamga = @kayitdamga";

                        SqlDataAdapter sda3 = new SqlDataAdapter(sqlQuery3, baglanti);
                        sda3.SelectCommand.Parameters.AddWithValue("@kayitdamga", dtr["kayitdamga"]?.ToString() + string.Empty);

                        DataSet ds3 = new DataSet();
                        sda3.Fill(ds3);
                        if (ds3 != null && ds3.Tables.Count > 0)
                        {
                            foreach (DataRow dtrLine in ds3.Tables[0].Rows)
                            {
                                var lns = new INVOICELINES();
                                lns.DATE = esmm.DATE;
                                // DATE is nullable, but it is always set above, so Value is
                                // available here.
                                lns.TIME = esmm.DATE.Value.TimeOfDay;
                                lns.CARDID = esmm.CARDS.ID;
                                var mtskln = new MAINSTOCK() { ID = LineNumaration, CODE = String.Empty, RCODE = String.Empty, PRODUCT = dtrLine["belgeaciklamasi"]?.ToString() + string.Empty, RNAME = dtrLine["belgeaciklamasi"]?.ToString() + string.Empty };
                                lns.MAINSTOKID = mtskln.ID;
                                lns.MAINSTOCK = mtskln;
                                lns.DEBTTYPE = 1;
                                LineNumaration++;
                                // The rate table holds KDV rates 20, 10, 1, 0, 18 and 8 with IDs 1
                                // to 6, followed by a STOBAJ entry at 20 with ID 4. It is rebuilt
                                // for every line.
                                List<TAXES> lsTaxes = new List<TAXES>() { new TAXES() { TAXPER = 20, TAXCODE = "KDV", EXPLANATION = "0015", ID = 1 }, new TAXES() { TAXPER = 10, TAXCODE = "KDV", EXPLANATION = "0015", ID = 2 }, new TAXES() { TAXPER = 1, TAXCODE = "KDV", EXPLANATION = "0015", ID = 3 }, new TAXES() { TAXPER = 0, TAXCODE = "KDV", EXPLANATION = "0015", ID = 4 }, new TAXES() { TAXPER = 18, TAXCODE = "KDV", EXPLANATION = "0015", ID = 5 }, new TAXES() { TAXPER = 8, TAXCODE = "KDV", EXPLANATION = "0015", ID = 6 } };
                                TAXES tx = new TAXES() { TAXPER = 20, TAXCODE = "STOBAJ", EXPLANATION = "X", ID = 4 };
                                lsTaxes.Add(tx);

                                // A zero oran01 leaves TAXID, TAXPER and TAXES at their defaults.
                                // For a non-zero rate, FirstOrDefault takes the first entry with
                                // that TAXPER, so 20 resolves to KDV ID 1 rather than STOBAJ. A
                                // rate not in the list gives null, and the .ID access then throws;
                                // a NULL oran01 also throws when converted from DBNull.
                                if (Convert.ToDouble(dtrLine["oran01"]) != 0)
                                {
                                    lns.TAXID = lsTaxes.FirstOrDefault(x => x.TAXPER == Convert.ToDouble(dtrLine["oran01"])).ID;
                                    lns.TAXPER = lsTaxes.FirstOrDefault(x => x.TAXPER == Convert.ToDouble(dtrLine["oran01"])).TAXPER;
                                    lns.TAXES = lsTaxes.FirstOrDefault(x => x.TAXPER == Convert.ToDouble(dtrLine["oran01"]));
                                }
                                // Quantity comes from tutar02, price from oran02, net amount from
                                // tutar00 and tax from tutar01.
                                lns.QUANTITY = Convert.ToDouble(dtrLine["tutar02"]?.ToString() + string.Empty);
                                lns.PRICE = Convert.ToDouble(dtrLine["oran02"]?.ToString() + string.Empty);
                                lns.LINEEXTENSIONAMOUNT = Convert.ToDouble(dtrLine["tutar00"]?.ToString() + string.Empty);
                                lns.TAXAMOUNT = Convert.ToDouble(dtrLine["tutar01"]?.ToString() + string.Empty);
                                lns.TAXABLEAMOUNT = lns.LINEEXTENSIONAMOUNT; //TAX AMOUNT :MATRAH
                                // The tax-included amount is tax plus taxable amount minus
                                // quantity: tutar00 1000, tutar01 200 and tutar02 100 give 1100.
                                lns.TAXINCLUDEDAMOUNT = lns.TAXAMOUNT + lns.TAXABLEAMOUNT - lns.QUANTITY;
                                lns.CURRENCYPRICE = 1;
                                lns.CURRENCYRATE = 1;
                                lns.CURRENCYID = cr.ID;
                                lns.CURRENCIES = cr;

                                // LINEINFO takes whatever ID a new INVOICELINES carries, since
                                // nothing here assigns ID.
                                lns.LINEINFO = lns.ID;
                                lns.IO = 1;
                                lns.BRANCHID = esmm.BRANCHID;

                                // Each line points to its invoice through the header row's ID, the
                                // same value stored in esmm.ID.
                                lns.INVOICEID = esmm.ID;
                                MainLines.Add(lns);

                            }

                        }



                        #endregion
                        esmm.INVOICELINES = MainLines;
                        returnESMM.Add(esmm);
                    }


                    #endregion

                    // The connection is closed once after all rows; the list is empty when no
                    // header matched.
                    baglanti.Close();
                    return returnESMM;
                }
                // Reached only when Fill produced no table; the method then falls through to
                // return null.
                baglanti.Close();

            }
            catch (Exception e)
            {
                Logger.AddLog(e);
                baglanti.Close();
                logop.SQLErors(e.Message, "getEsmm", "null", "dbOperator");
            }
            return null;
        }


    }

}
