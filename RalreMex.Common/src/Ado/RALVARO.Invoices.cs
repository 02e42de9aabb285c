/*
 * Reads stock document headers for a date range from SQL Server and turns each one into an INVOICE
 * with its receiver card, units and lines, for use by the e-invoice flow. One shared connection,
 * baglanti, is opened once before the first Fill and used by every later query; each exit after
 * that point closes it. For every header row the method loads the card through GetCARDs, reloads
 * the unit table, queries that header's lines and maps them into INVOICELINES. The caller gets
 * null when there is no connection, when any step throws, or when the header query yields no
 * table; otherwise it gets a list that may be empty.
 */
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using RalreMex.Common.Shared;

namespace RalreMex.Common.Ado
{
    public partial class RALVARO
    {
        public List<INVOICE> GetINVOICE(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid, int iade)
        {
            // A false CanConnect returns the same null as a failed query, so callers cannot tell
            // the two apart.
            if (!CanConnect) return null;
            try
            {
                // The bounds are sent as DateTime parameters. BETWEEN
                // includes both ends.
                string basTarih = dt1.ToString("MM-dd-yyyy HH:mm:ss");
                string bitTarih = dt2.ToString("MM-dd-yyyy HH:mm:ss");


                // islemtur is matched against IOdurum: -1 for SATIS_FATURASI, 1 for every other
                // trcode.
                int islemtur = 1;
                if (trcode == (int)TRCODEENM.SATIS_FATURASI)
                {
                    islemtur = -1;
                }

                // iade == 1 selects document type 21 instead of 20; type 21 later sets invoiceType
                // to 1 on each invoice.
                int belgetip = 20;
                if (iade == 1)
                {
                    belgetip = 21;
                }
                string sqlsorgu;

                // yayin picks the filter on efaturakayitdamga: -1 applies none, 0 keeps only rows
                // where it is null, and any other value keeps only rows where it is not null.
                if (yayin != -1)
                {
                    if (yayin == 0)
                        sqlsorgu = @" select * from  STK_STOKBASLIK WITH (NOLOCK) where belgetipi = @belgetip and  (belgetarihi BETWEEN @basTarih and @bitTarih)  and efaturakayitdamga is null and IOdurum = @islemtur ";
                    else
                        sqlsorgu = @" select * from  STK_STOKBASLIK WITH (NOLOCK) where belgetipi = @belgetip and  (belgetarihi BETWEEN @basTarih and @bitTarih)  and efaturakayitdamga is not null and IOdurum = @islemtur ";
                }
                else
                {
                    sqlsorgu = @" select * from  STK_STOKBASLIK WITH (NOLOCK) where belgetipi = @belgetip and  (belgetarihi BETWEEN @basTarih and @bitTarih)   and IOdurum = @islemtur ";
                }

                SqlDataAdapter adapter = new SqlDataAdapter(sqlsorgu, baglanti);
                adapter.SelectCommand.Parameters.AddWithValue("@belgetip", belgetip);
                adapter.SelectCommand.Parameters.AddWithValue("@basTarih", dt1);
                adapter.SelectCommand.Parameters.AddWithValue("@bitTarih", dt2);
                adapter.SelectCommand.Parameters.AddWithValue("@islemtur", islemtur);
                // Fill leaves an already open connection open, so opening it here lets the unit
                // and line queries inside the loop reuse it until one of the Close calls.
                baglanti.Open();
                DataSet dt = new DataSet();
                adapter.Fill(dt);
                // An empty result table still passes this check and returns an empty list; only a
                // missing table falls through to the null return.
                if (dt != null && dt.Tables.Count != 0)
                {
                    List<INVOICE> invoices = new List<INVOICE>();
                    foreach (DataRow row in dt.Tables[0].Rows)
                    {
                        INVOICE invoice = new INVOICE();
                        // Every invoice gets the same series from shared config, not a value from
                        // the row.
                        invoice.SERI = RalreMex.Common.SingleSharedComplex.config.EARSIVSERI;
                        invoice.sentType = 1;
                        invoice.earsivSentType = 0;
                        invoice.invoiceType = 0;
                        invoice.invoiceScenario = 0;
                        if (belgetip == 21)
                        {
                            invoice.invoiceType = 1;
                        }
                        // A DataRow returns DBNull rather than null for empty columns, and
                        // DBNull.ToString() is empty, so this pattern turns missing values into ""
                        // instead of throwing here.
                        invoice.invoiceSerial = row["belgeserino"]?.ToString() + string.Empty + row["belgeno"]?.ToString() + string.Empty;
                        invoice.invoiceETTN = row["efaturakayitdamga"]?.ToString() + string.Empty;
                        invoice.TOTALTAX = Convert.ToDouble(row["KDVtoplam"]?.ToString() + string.Empty);
                        invoice.TAXEXAMOUNT = Convert.ToDouble(row["belgetutar"]?.ToString() + string.Empty);
                        invoice.AMOUNT = Convert.ToDouble(row["belgetoplam"]?.ToString() + string.Empty);
                        invoice.ID = Convert.ToInt32(row["ID"]?.ToString() + string.Empty);
                        // A DBNull discount becomes "" and maps to 0 instead of being converted.
                        invoice.DISCOUNT = row["satirindirimtoplami"]?.ToString() + string.Empty != string.Empty ? Convert.ToDouble(row["satirindirimtoplami"]?.ToString() + string.Empty) : 0;
                        invoice.DISCOUNTPER = 0;
                        invoice.DOCUMENTNUMBER = row["belgeno"]?.ToString() + string.Empty;
                        invoice.TRCODE = trcode;
                        // PUBLISHED is 1 only when efaturakayitdamga holds a non-empty value;
                        // DBNull gives "" and so 0.
                        invoice.PUBLISHED = row["efaturakayitdamga"] != null ? (row["efaturakayitdamga"]?.ToString() + string.Empty != string.Empty ? 1 : 0) : 0;//Check etmemiz gerek çünkü kesilmeden kaydedilebiliyor olabilir
                        invoice.DATE = Convert.ToDateTime(row["belgetarihi"]);
                        invoice.CARGO = string.Empty;
                        invoice.CARGOTRACKING = string.Empty;
                        // One currency object, fixed to ID 1, "TL" and rate 1, is shared by the
                        // invoice and all of its lines.
                        CURRENCIES currency = new CURRENCIES();
                        currency.ID = 1;
                        currency.CURRENCYNAME = "TL";
                        invoice.CURRENCIES = currency;
                        invoice.IMPORTANCE = 0;
                        invoice.CURRENCYRATE = 1;
                        invoice.CURRENCYID = 1;
                        invoice.LOCK = false;

                        // When GetCARDs returns null the invoice keeps an empty CARDS, so
                        // RECEIVERID, RECEIVERNAME and RECEIVERNO below take that object's default
                        // values.
                        var carddt = GetCARDs(Convert.ToInt32(row["IDplankod"]));
                        CARDS cARDS = new CARDS();
                        if (carddt != null)
                        {
                            // Only the first row is used, however many rows the table holds.
                            var item = carddt.Rows[0];
                            cARDS.CODE = item["HP_plankod"]?.ToString() + string.Empty;
                            cARDS.NAME = item["HP_planadi"]?.ToString() + string.Empty;
                            cARDS.VD = item["HP_vergidairesi"]?.ToString() + string.Empty;
                            // A blank TC number puts the tax number in VGN; otherwise the TC
                            // number goes in TCN and VGN is left unset.
                            if (string.IsNullOrWhiteSpace(item["HP_tckimlikno"]?.ToString() + string.Empty))
                                cARDS.VGN = item["HP_vergino"]?.ToString() + string.Empty;
                            else
                                cARDS.TCN = item["HP_tckimlikno"]?.ToString() + string.Empty;
                            cARDS.FADRES = item["CA_adres1"]?.ToString() + " " + item["CA_adres2"]?.ToString();
                            COUNTRY country = new COUNTRY();
                            country.ID = 1;
                            country.Country1 = "TÜRKİYE";
                            cARDS.COUNTRY = country;
                            cARDS.ULKE = 1;
                            IL_TABLE iL_TABLE = new IL_TABLE();
                            iL_TABLE.ILID = 1;
                            iL_TABLE.IL = item["CA_il"]?.ToString() + string.Empty;
                            ILCE_TABLE table = new ILCE_TABLE();
                            table.ID = 1;
                            table.IL = 1;
                            table.ILCE = item["CA_ilce"]?.ToString() + string.Empty;
                            table.IL_TABLE = iL_TABLE;
                            cARDS.IL_TABLE = iL_TABLE;
                            cARDS.ILCE_TABLE = table;
                            cARDS.ILCE = table.ID;
                            cARDS.IL = iL_TABLE.ID;
                            cARDS.TELEFON = item["CA_tel1"]?.ToString() + string.Empty;
                            cARDS.MAIL = item["CA_eposta"]?.ToString() + string.Empty;
                            // earsivSentType becomes 1 when the card has no e-mail and 0 when it
                            // has one, overriding the 0 set above.
                            if (string.IsNullOrWhiteSpace(cARDS.MAIL))
                                invoice.earsivSentType = 1;
                            else
                                invoice.earsivSentType = 0;
                            // A found card always gets ID 1, which also becomes RECEIVERID and
                            // each line's CARDID.
                            cARDS.ID = 1;
                        }

                        invoice.CARDS = cARDS;
                        invoice.RECEIVERID = cARDS.ID;
                        invoice.RECEIVERNAME = cARDS.NAME;
                        invoice.RECEIVERNO = cARDS.CODE;
                        // User and branch come from shared static state, so every invoice in one
                        // call carries the same values.
                        invoice.USERID = RalreMex.Common.Shared.SingleSharedPrimal.userID;
                        invoice.BRANCHID = RalreMex.Common.Shared.SingleSharedPrimal.subeID;
                        // A blank editdate maps to null; any other value is cast straight to
                        // DateTime.
                        invoice.LASTUPDATE = string.IsNullOrWhiteSpace(row["editdate"]?.ToString() + string.Empty) ? null : (DateTime?)row["editdate"];


                        // The unit table is queried again for each invoice and read from a
                        // different database on the same connection.
                        var sqlsorgu4 = @"SELECT sayisaldegeri , kisakod FROM [ORKAGENELTANIM].[dbo].[GNL_STOKBIRIM] WITH (NOLOCK)   ORDER BY kisakod";
                        SqlDataAdapter adapter4 = new SqlDataAdapter(sqlsorgu4, baglanti);
                        DataSet ds4 = new DataSet();
                        adapter4.Fill(ds4);
                        List<UNITS> units = new List<UNITS>();

                        if (ds4 != null && ds4.Tables.Count != 0)
                        {
                            foreach (DataRow dtrunit in ds4.Tables[0].Rows)
                            {
                                UNITS unit = new UNITS();
                                // Units are keyed by sayisaldegeri, which the line mapping
                                // compares against each line's stokbirim.
                                unit.ID = Convert.ToInt32(dtrunit["sayisaldegeri"]);
                                unit.UNIT = dtrunit["kisakod"]?.ToString() + string.Empty;
                                units.Add(unit);
                            }
                        }

                        List<INVOICELINES> invLines = new List<INVOICELINES>();

                        // Because of the LEFT JOIN, a header with no lines still returns one row,
                        // and that row's line columns are DBNull; it is skipped below. ORDER BY
                        // keeps the lines in their stored sequence.
                        var sqlsorgu5 = @"   SELECT STK_STOKSATIR.*  , STK_STOKBASLIK.ID AS STK_STOKBASLIK_ID  ,STK_STOKBASLIK.plankod AS STK_STOKBASLIK_plankod  ,STK_STOKKART.gtipno AS STK_STOKKART_gtipno FROM STK_STOKBASLIK WITH(NOLOCK) LEFT JOIN STK_STOKSATIR WITH(NOLOCK)   ON STK_STOKBASLIK.ID = STK_STOKSATIR.IDbelgebaslik LEFT JOIN STK_STOKKART WITH(NOLOCK)   ON STK_STOKSATIR.stokkodu = STK_STOKKART.stokkod WHERE STK_STOKBASLIK.ID = @belgeId  ORDER BY STK_STOKSATIR.ID";
                        SqlDataAdapter adapter5 = new SqlDataAdapter(sqlsorgu5, baglanti);
                        adapter5.SelectCommand.Parameters.AddWithValue("@belgeId", invoice.ID);
                        DataSet ds5 = new DataSet();
                        adapter5.Fill(ds5);
                        if (ds5 != null && ds5.Tables.Count != 0)
                        {
                            foreach (DataRow dtrLine in ds5.Tables[0].Rows)
                            {
                                // STK_STOKSATIR.* supplies the bare ID column here, because the
                                // header's ID is aliased to STK_STOKBASLIK_ID in the select.
                                if (dtrLine.IsNull("ID")) continue;
                                INVOICELINES invLine = new INVOICELINES();

                                invLine.DATE = invoice.DATE;
                                // DATE was set from belgetarihi above, so Value always holds a
                                // date here.
                                invLine.TIME = invoice.DATE.Value.TimeOfDay;
                                invLine.TRCODE = trcode;

                                invLine.CARDID = invoice.CARDS.ID;

                                MAINSTOCK mAINSTOCK = new MAINSTOCK();
                                mAINSTOCK.ID = 1;
                                // The chained assignment gives RCODE and CODE the same stock code,
                                // and RNAME and PRODUCT the same name.
                                mAINSTOCK.RCODE = mAINSTOCK.CODE = dtrLine["stokkodu"]?.ToString() + string.Empty;
                                mAINSTOCK.RNAME = mAINSTOCK.PRODUCT = dtrLine["stokadi"]?.ToString() + string.Empty;
                                invLine.MAINSTOKID = mAINSTOCK.ID;
                                invLine.MAINSTOCK = mAINSTOCK;

                                invLine.DEBTTYPE = 1;
                                // A stokbirim with no matching unit leaves UNITS null and UNIT at
                                // its default.
                                invLine.UNITS = units.FirstOrDefault(x => x.ID == Convert.ToInt32(dtrLine["stokbirim"]));
                                if (invLine.UNITS != null)
                                    invLine.UNIT = invLine.UNITS.ID;


                                var taxitems = new List<TAXES>()
                                {
                                    new TAXES() { TAXPER = 20, TAXCODE = "KDV", EXPLANATION = "0015", ID=1},
                                    new TAXES() { TAXPER = 10, TAXCODE = "KDV", EXPLANATION = "0015", ID=2},
                                    new TAXES() { TAXPER = 1, TAXCODE = "KDV", EXPLANATION = "0015", ID=3},
                                    new TAXES() { TAXPER = 0, TAXCODE = "KDV", EXPLANATION = "0015", ID=4},
                                    new TAXES() { TAXPER = 18, TAXCODE = "KDV", EXPLANATION = "0015", ID=5},
                                    new TAXES() { TAXPER = 8, TAXCODE = "KDV", EXPLANATION = "0015", ID=6}
                                };

                                // A zero KDVorani leaves TAXID, TAXPER and TAXES unset; a non-zero
                                // rate is looked up by exact equality on TAXPER.
                                if (Convert.ToDouble(dtrLine["KDVorani"]) != 0)
                                {
                                    invLine.TAXID = taxitems.FirstOrDefault(x => x.TAXPER == Convert.ToDouble(dtrLine["KDVorani"])).ID;
                                    invLine.TAXPER = taxitems.FirstOrDefault(x => x.TAXPER == Convert.ToDouble(dtrLine["KDVorani"])).TAXPER;
                                    invLine.TAXES = taxitems.FirstOrDefault(x => x.TAXPER == Convert.ToDouble(dtrLine["KDVorani"]));
                                }

                                // A DBNull indirtoplam becomes "" and maps to a discount of 0.
                                invLine.DISCOUNTAMOUNT = dtrLine["indirtoplam"]?.ToString() + string.Empty != string.Empty ? Convert.ToDouble(dtrLine["indirtoplam"]?.ToString() + string.Empty) : 0;

                                invLine.QUANTITY = Convert.ToDouble(dtrLine["adet"]?.ToString() + string.Empty);
                                invLine.PRICE = Convert.ToDouble(dtrLine["fiyat"]);
                                // Amounts are built from quantity and price rather than read from
                                // the row, except the tax amount: for example quantity 3 and price
                                // 10 give 30; a discount of 5 leaves 25 taxable; tax 5 gives 30
                                // tax included.
                                invLine.LINEEXTENSIONAMOUNT = invLine.QUANTITY * invLine.PRICE;
                                invLine.TAXAMOUNT = Convert.ToDouble(dtrLine["KDVtutari"]?.ToString() + string.Empty);
                                invLine.TAXABLEAMOUNT = invLine.LINEEXTENSIONAMOUNT - invLine.DISCOUNTAMOUNT;
                                invLine.TAXINCLUDEDAMOUNT = invLine.TAXAMOUNT + invLine.TAXABLEAMOUNT;
                                invLine.CURRENCYPRICE = 1;
                                invLine.CURRENCYRATE = 1;
                                invLine.CURRENCYID = currency.ID;
                                invLine.CURRENCIES = currency;
                                invLine.LINEINFO = invLine.ID;
                                // Every line gets IO 1, whatever value islemtur had in the header
                                // query.
                                invLine.IO = 1;
                                invLine.BRANCHID = invoice.BRANCHID;
                                // The header's ID ties each line to its invoice.
                                invLine.INVOICEID = invoice.ID;
                                invLines.Add(invLine);
                            }
                        }

                        invoice.INVOICELINES = invLines;
                        invoices.Add(invoice);

                    }
                    baglanti.Close();
                    return invoices;
                }
                baglanti.Close();
            }
            catch (Exception ex)
            {
                // The exception is logged twice, once through Logger and once through logop, and
                // the method then falls through to return null.
                Logger.AddLog(ex);

                baglanti.Close();
                logop.SQLErors(ex.Message, "getINVOICE", "null", "dbOperator");
            }
            return null;
        }
    }
}
