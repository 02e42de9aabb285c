/*
 * Reads document numbers, queued incoming-document numbers, per-account invoice line totals and
 * stock cards from SQL Server over the shared connection `baglanti`. Each method returns null when
 * `CanConnect` is false, and also when any step throws; in that case it logs the error and closes
 * the connection. The two number lookups first turn a transaction code, plus an optional report
 * model, into a numeric document type through a chain of later-wins assignments, then pick a
 * table-specific query. Every method opens `baglanti` itself and closes it when done, so calls on
 * one instance must not overlap.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using RalreMex.Data.Model.Model;
using RalreMex.Common.Shared;
using System.Xml.Serialization;
using System.Text;

namespace RalreMex.Common.Ado
{
    public partial class RALVARO
    {
        /// <summary>
        /// Returns (document number, plan code) pairs whose date falls between dt1 and the end of
        /// dt2. The document type, and for some codes the source table, is chosen from trcode and
        /// modelNo.
        /// </summary>
        public List<Tuple<string, string>> GetVoucherNumber(DateTime dt1, DateTime dt2, int trcode, int modelNo = -1)
        {
            if (!CanConnect) return null;

            try
            {
                // The document type starts at 0 and is overwritten by each block below in turn, so
                // a later block always wins over an earlier one.
                int i = 0;
                if (trcode == (int)TRCODEENM.ALIM_IRSALIYESI || trcode == (int)TRCODEENM.SATIS_IRSALIYESI) { i = 7; }
                else if (trcode == (int)TRCODEENM.TRANSFER_FISI) { i = 1; }
                else if (trcode < 18) { i = 26; }
                else if (trcode == (int)TRCODEENM.SATIS_FATURASI) { i = 20; }
                else if (trcode == (int)TRCODEENM.ALIM_FATURASI) { i = 20; }
                // A model number replaces whatever type the transaction code produced, but only
                // for the models listed here.
                if (modelNo != -1)
                {
                    if (modelNo == (int)ModelReport.eiade) { i = 21; }
                    else if (modelNo == (int)ModelReport.eirsaliye) { i = 39; }
                    else if (modelNo == (int)ModelReport.makbuz) { i = 23; }
                    else if (modelNo == (int)ModelReport.tahsilat) { i = 29; }
                    else if (modelNo == (int)ModelReport.uretimreceteFisi) { i = 27; }
                    else if (modelNo == (int)ModelReport.sayimsonuclari) { i = 38; }
                    else if (modelNo == (int)ModelReport.uretimemirfisi) { i = 33; }
                }

                // This range check runs after the model block, so codes 50–53 ignore modelNo.
                if (trcode >= 50 && trcode <= 52) { i = 4; }
                else if (trcode == 53) { i = 1; }

                string Sqlexp = @"select (belgeserino +  CAST( belgeno as nvarchar)) as no , plankod from  STK_STOKBASLIK WITH (NOLOCK)  WHERE belgetarihi between @dt1 and @dt2  AND belgetipi = @belgetipi ";

                // Invoice codes query a fixed set of types and never use @belgetipi. Codes whose
                // decimal text starts with "5" read fiş headers instead; there the plan code is a
                // single space, which comes back as "." after the Replace below.
                if (trcode == (int)TRCODEENM.ALIM_FATURASI || trcode == (int)TRCODEENM.SATIS_FATURASI) { Sqlexp = @"select (belgeserino +  CAST( belgeno as nvarchar)) as no , plankod from  STK_STOKBASLIK WITH (NOLOCK)  WHERE belgetarihi between @dt1 and @dt2  AND belgetipi in (20,21,40,39,23,29,27,38,33,88 ) "; }
                else if (trcode.ToString().StartsWith("5")) { Sqlexp = @"SELECT  (fisbelgeserino +  CAST( fisbelgeno as nvarchar))  as no , ' ' as plankod  from dbo.ORT_FISBASLIK o WITH (NOLOCK) WHERE  o.fistarihi  between @dt1 and @dt2  AND   o.fistipi = @belgetipi AND (fisbelgeserino +  CAST( fisbelgeno as nvarchar)) is not null"; }

                if (trcode.ToString().StartsWith("6")) { i = 0; }
                else if (trcode.ToString().StartsWith("7")) { i = 1; }

                if ((trcode.ToString().StartsWith("6") || trcode.ToString().StartsWith("7"))) { Sqlexp = @"select (ii.belgeserino +  CAST( ii.belgeno  as nvarchar))  as no , plankod  from  ICE_ODEMEBASLIK ii WITH (NOLOCK)  WHERE   belgetarihi between @dt1 and @dt2 AND odemetipi = @belgetipi "; }

                baglanti.Open();

                List<Tuple<string, string>> belgeIds = new List<Tuple<string, string>>();
                // `AddWithValue` infers the SQL type from the CLR value: int for the type,
                // datetime for the dates.
                using (var cmd = new SqlCommand(Sqlexp, baglanti))
                {
                    cmd.Parameters.AddWithValue("@belgetipi", i);
                    cmd.Parameters.AddWithValue("@dt1", dt1);
                    // BETWEEN is inclusive on both ends, so the upper bound is moved to the next
                    // day. With dt2 at 10th 00:00 the bound becomes 11th 00:00, and documents
                    // stamped at any time on the 10th are included.
                    cmd.Parameters.AddWithValue("@dt2", dt2.AddDays(1));
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // On SQL Server, concatenating a NULL series or number yields NULL,
                            // which becomes "". In the plan code, spaces become dots, so "120 01"
                            // becomes "120.01".
                            belgeIds.Add(new Tuple<string, string>(reader.IsDBNull(0) ? "" : reader.GetString(0), reader.IsDBNull(1) ? "" : reader.GetString(1).Replace(" ", ".")));
                        }
                    }
                }
                baglanti.Close();
                return belgeIds;
            }

            catch (Exception Hata)
            {
                // The connection is closed here as well because `SqlConnection.Open` throws on an
                // already-open connection, which would make the next call on this instance fail.
                Logger.AddLog(Hata);
                baglanti.Close();
                logop.SQLErors(Hata.Message, "GetVoucherNumber", "(int id)", "dbOperator");
            }


            // This null is reached only after an exception. Callers get the same null as when
            // `CanConnect` is false and cannot tell the two cases apart.
            return null;
        }

        /// <summary>
        /// Returns the numbers of all queued incoming documents of the type derived from trCode and
        /// modelNo. Unlike GetVoucherNumber, it applies no date filter and returns numbers only.
        /// </summary>
        public List<string> GetQue(int trCode, int modelNo = -1)
        {
            if (!CanConnect) return null;
            try
            {
                // The checks run in a different order from GetVoucherNumber. The transfer and "<
                // 18" tests come before the waybill test, so a waybill code below 18 gets 26 here
                // but 7 there.
                int i = 0;
                if (trCode == (int)TRCODEENM.TRANSFER_FISI) { i = 1; }
                else if (trCode < 18) { i = 26; }
                else if (trCode == (int)TRCODEENM.ALIM_IRSALIYESI || trCode == (int)TRCODEENM.SATIS_IRSALIYESI) { i = 7; }
                else if (trCode == (int)TRCODEENM.SATIS_FATURASI) { i = 20; }
                else if (trCode == (int)TRCODEENM.ALIM_FATURASI) { i = 20; }

                if (modelNo != -1)
                {
                    if (modelNo == (int)ModelReport.eiade) { i = 21; }
                    else if (modelNo == (int)ModelReport.eirsaliye) { i = 39; }
                    else if (modelNo == (int)ModelReport.makbuz) { i = 23; }
                    else if (modelNo == (int)ModelReport.tahsilat) { i = 29; }
                    else if (modelNo == (int)ModelReport.uretimreceteFisi) { i = 27; }
                    else if (modelNo == (int)ModelReport.sayimsonuclari) { i = 38; }
                    else if (modelNo == (int)ModelReport.uretimemirfisi) { i = 33; }
                }

                // Only the "6" prefix is handled here. Codes starting with "7" keep the type from
                // the earlier blocks and still use the belgetipi query below.
                if (trCode.ToString().StartsWith("6")) { i = 0; }

                // This runs after the "6" check, so codes 50–52 end as type 4 and code 53 ends as
                // type 1.
                if (trCode >= 50 && trCode <= 52) { i = 4; }
                else if (trCode == 53) { i = 1; }

                string Sqlexp = @"SELECT (belgeserino +  CAST( belgeno as nvarchar)) FROM dbo.ORT_DISGELENBELGE  WITH (NOLOCK) WHERE belgetipi = @belgetipi";
                if (trCode == (int)TRCODEENM.ALIM_FATURASI || trCode == (int)TRCODEENM.SATIS_FATURASI) { Sqlexp = @"SELECT (belgeserino +  CAST( belgeno as nvarchar)) FROM dbo.ORT_DISGELENBELGE  WITH (NOLOCK) WHERE belgetipi in (20,21,40,39,23,29,27,38,33,88 )"; }
                // For codes starting with "5", the same parameter is matched against the `fistip`
                // column instead of `belgetipi`.
                if (trCode.ToString().StartsWith("5")) { Sqlexp = @"SELECT (belgeserino +  CAST( belgeno as nvarchar)) FROM dbo.ORT_DISGELENBELGE  WITH (NOLOCK) WHERE fistip = @belgetipi"; }


                baglanti.Open();
                List<string> belgeIds = new List<string>();
                using (var cmd = new SqlCommand(Sqlexp, baglanti))
                {
                    cmd.Parameters.AddWithValue("@belgetipi", i);
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // A NULL concatenated number is returned as "", so the list can
                            // contain empty entries.
                            belgeIds.Add(reader.IsDBNull(0) ? "" : reader.GetString(0));
                        }
                    }
                }
                baglanti.Close();
                return belgeIds;
            }
            catch (Exception Hata)
            {
                Logger.AddLog(Hata);
                baglanti.Close();
                logop.SQLErors(Hata.Message, "GetQue", "(int trCode)", "dbOperator");
            }

            return null;
        }

        /// <summary>
        /// Builds one row per plan account with line weights and amounts for dt1..dt2, split by
        /// `belgetipi` into the sales, return, discount, price-difference and exchange-difference
        /// columns named in the aliases.
        /// </summary>
        public DataTable GetINVOICELineGrup(int trcode, DateTime dt1, DateTime dt2, bool iade)
        {
            if (!CanConnect) return null;
            try
            {
                // The direction filter defaults to 1; only the sales-invoice code switches it to
                // -1.
                int m = 1;
                if (trcode == (int)TRCODEENM.SATIS_FATURASI) m = -1;

                // Each SUM/IIF pair adds a row's value only when its type matches and adds 0
                // otherwise, so one pass fills every column. Values are rounded to 2 decimals per
                // line before summing. The salesperson description comes from a correlated
                // subquery on the account's group code.
                var Sqlexp = @"SELECT   pln.plankod,pln.planadi ,(SELECT aciklama FROM GRP_PLASIYER with(NOLOCK) WHERE kod = pln.grpplasiyer) as PLS,  SUM(IIF(satir.belgetipi = 20, Round(satir.brutkg, 2), 0)) burutKGSatis, SUM(IIF(satir.belgetipi = 20, Round(satir.tutar, 2), 0)) toplamTutarSatis,     SUM(IIF(satir.belgetipi = 20, Round(satir.indirimtutar1, 2), 0)) toplamindirim1, SUM(IIF(satir.belgetipi = 20, Round(satir.indirimtutar2, 2), 0)) toplamindirim2, SUM(IIF(satir.belgetipi = 20, Round(satir.nettutar, 2), 0)) toplamKdvsizSatis,  SUM(IIF(satir.belgetipi = 21, Round(satir.brutkg, 2), 0)) burutKGiade, SUM(IIF(satir.belgetipi = 21, Round(satir.nettutar, 2), 0)) toplamKdvsiziade,  SUM(IIF(satir.belgetipi = 22, Round(satir.brutkg, 2), 0)) burutKGiskonto, SUM(IIF(satir.belgetipi = 22, Round(satir.nettutar, 2), 0)) toplamKdvsiziskonto,  SUM(IIF(satir.belgetipi = 23, Round(satir.brutkg, 2), 0)) burutKGfiyatfarki, SUM(IIF(satir.belgetipi = 23, Round(satir.nettutar, 2), 0)) toplamKdvsizfiyatfarki,  SUM(IIF(satir.belgetipi = 29, Round(satir.brutkg, 2), 0)) burutKGkurfarki, SUM(IIF(satir.belgetipi = 29, Round(satir.nettutar, 2), 0)) toplamKdvsizkurfarki   FROM STK_STOKSATIR satir with(NOLOCK), STK_STOKKART mal with(NOLOCK), ORT_PLAN pln with(NOLOCK) WHERE  pln.ID = satir.IDplankod and mal.stokkod = satir.stokkodu  AND satir.IOdurum = @iodurum  AND satir.durum = 5 AND  satir.belgetarihi BETWEEN @dt1 and @dt2 GROUP BY pln.plankod,pln.planadi,pln.grpplasiyer";
                SqlDataAdapter a = new SqlDataAdapter(Sqlexp, baglanti);
                a.SelectCommand.Parameters.AddWithValue("@iodurum", m);
                a.SelectCommand.Parameters.AddWithValue("@dt1", dt1);
                // Here dt2 is not widened, so when dt2 is a midnight date, lines later that day
                // fall outside the range.
                a.SelectCommand.Parameters.AddWithValue("@dt2", dt2);
                baglanti.Open();
                DataSet ds = new DataSet();
                a.Fill(ds);
                baglanti.Close();
                // Returns the first table; null is returned only if Fill produced no table or an
                // exception occurred.
                if (ds != null && ds.Tables.Count != 0)
                {
                    return ds.Tables[0];
                }
            }

            catch (Exception Hata)
            {
                Logger.AddLog(Hata);
                baglanti.Close();
                logop.SQLErors(Hata.Message, "getINVOICE", "null", "dbOperator");

            }

            return null;
        }

        /// <summary>
        /// Loads every active stock card that has a non-zero unit and maps each one to a MAINSTOCK.
        /// Units and VAT entries are resolved against local unit rows and the shared lookup lists
        /// in `SingleSharedComplex`.
        /// </summary>
        public List<MAINSTOCK> GetITEMS()
        {
            if (!CanConnect) return null;
            try
            {
                #region cins

                // Maps the numeric `stokcinsi` to a kind name, which is then matched by exact text
                // against `SingleSharedComplex.mainstockKinds[].KIND`. Renaming an entry breaks
                // that match and yields null kinds. For example, stokcinsi 3 gives "Hammadde", and
                // the stock gets the ID of the shared kind whose KIND is "Hammadde".
                List<ralvaroStokCins> orkacins = new List<ralvaroStokCins>();
                orkacins.Add(new ralvaroStokCins() { id = 0, cins = "Mal" });
                orkacins.Add(new ralvaroStokCins() { id = 1, cins = "Proje / Hizmet" });
                orkacins.Add(new ralvaroStokCins() { id = 2, cins = "Gider" });
                orkacins.Add(new ralvaroStokCins() { id = 3, cins = "Hammadde" });
                orkacins.Add(new ralvaroStokCins() { id = 4, cins = "Yarı Mamul" });
                orkacins.Add(new ralvaroStokCins() { id = 5, cins = "Mamül" });
                orkacins.Add(new ralvaroStokCins() { id = 6, cins = "Fire" });
                orkacins.Add(new ralvaroStokCins() { id = 7, cins = "Ambalaj" });
                orkacins.Add(new ralvaroStokCins() { id = 8, cins = "Depozito" });
                orkacins.Add(new ralvaroStokCins() { id = 9, cins = "Demirbaş" });
                orkacins.Add(new ralvaroStokCins() { id = 10, cins = "Yazı" });
                orkacins.Add(new ralvaroStokCins() { id = 11, cins = "Promosyon" });
                orkacins.Add(new ralvaroStokCins() { id = 12, cins = "Kesinti (-)" });
                orkacins.Add(new ralvaroStokCins() { id = 13, cins = "Eklenti (+)" });

                #endregion

                string Sqlexp = @" SELECT * FROM dbo.STK_STOKKART ss WHERE ss.kodaktif = 1 AND ss.stokbirim != 0";
                SqlDataAdapter a = new SqlDataAdapter(Sqlexp, baglanti);
                baglanti.Open();
                DataSet ds = new DataSet();
                a.Fill(ds);

                // Unit definitions are read from another database on the same server while the
                // connection is still open from the first query.
                string Sqlexp2 = @"SELECT * FROM [ORKAGENELTANIM].[dbo].[GNL_STOKBIRIM] WITH (NOLOCK)   ORDER BY kisakod";
                SqlDataAdapter a2 = new SqlDataAdapter(Sqlexp2, baglanti);
                DataSet ds2 = new DataSet();
                a2.Fill(ds2);


                #region RefList
                List<UNITS> units = new List<UNITS>();

                if (ds2 != null && ds2.Tables.Count != 0)
                {
                    foreach (DataRow item in ds2.Tables[0].Rows)
                    {
                        UNITS unit = new UNITS();
                        // The unit's ID is its `sayisaldegeri`, which is the value the stock
                        // card's `stokbirim` and `IDagirlikbirim` columns are compared against.
                        unit.ID = Convert.ToInt32(item["sayisaldegeri"]);
                        unit.UNIT = item["kisakod"]?.ToString() + string.Empty;
                        unit.EUCODE = item["quantitycodes"]?.ToString() + string.Empty;
                        unit.EX = item["aciklama"]?.ToString() + string.Empty;
                        units.Add(unit);
                    }
                }

                // Both DataSets are disconnected copies, so the connection can be closed before
                // the rows are mapped.
                baglanti.Close();
                #endregion


                List<MAINSTOCK> RetItem = new List<MAINSTOCK>();
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    // A DBNull field's ToString is "", so empty weights and box counts become 0.
                    // `Convert.ToInt32("")` throws, however, so a card with a NULL VAT table, unit
                    // or kind ends the whole call in the catch, which returns null instead of a
                    // partial list.
                    RetItem.Add(new MAINSTOCK()
                    {
                        ID = Convert.ToInt32(item["ID"]),
                        CODE = (item["stokkod"]?.ToString() ?? "").Trim(),
                        PRODUCT = (item["stokadi"]?.ToString() ?? "").Trim(),
                        RCODE = (item["stokkod"]?.ToString() ?? "").Trim(),
                        RNAME = (item["stokadi"]?.ToString() ?? "").Trim(),
                        brutAgirlik = !string.IsNullOrWhiteSpace(item["brutagirlik"]?.ToString() ?? "") ? Convert.ToDouble(item["brutagirlik"]?.ToString() ?? "") : 0,
                        hammadeAgirlik = !string.IsNullOrWhiteSpace(item["brutagirlik"]?.ToString() ?? "") ? Convert.ToDouble(item["brutagirlik"]?.ToString() ?? "") : 0,
                        netAgirlik = !string.IsNullOrWhiteSpace(item["netagirlik"]?.ToString() ?? "") ? Convert.ToDouble(item["netagirlik"]?.ToString() ?? "") : 0,
                        brutAgirlikBirim = !string.IsNullOrWhiteSpace(item["IDagirlikbirim"]?.ToString() ?? "") ? SingleSharedComplex.units.FirstOrDefault(y => y.UNIT.ToLower() == units.FirstOrDefault(z => z.ID == Convert.ToInt32((item["IDagirlikbirim"]?.ToString() ?? ""))).UNIT?.ToLower())?.ID : 0,
                        koliAdet = !string.IsNullOrWhiteSpace(item["europalkolisay"]?.ToString() ?? "") ? Convert.ToDouble(item["europalkolisay"]?.ToString() ?? "") : 0,
                        GTIPNO = (item["gtipno"]?.ToString() ?? "").Trim(),
                        EANCODE = (item["EANkod"]?.ToString() ?? "").Trim(),
                        TAXES = SingleSharedComplex.taxs.FirstOrDefault(y => y.ID == Convert.ToInt32(item["IDKDVtablo"]?.ToString() ?? "")),
                        TAXES1 = SingleSharedComplex.taxs.FirstOrDefault(y => y.ID == Convert.ToInt32(item["IDKDVtablo"]?.ToString() ?? "")),
                        TAXINID = Convert.ToInt32(item["IDKDVtablo"]?.ToString() ?? ""),
                        TAXOUTID = Convert.ToInt32(item["IDKDVtablo"]?.ToString() ?? ""),
                        UNITS = units.FirstOrDefault(y => y.ID == Convert.ToInt32(item["stokbirim"]?.ToString() ?? "")),
                        UNIT = Convert.ToInt32(item["stokbirim"]?.ToString() ?? ""),
                        CUNIT = units.FirstOrDefault(y => y.ID == Convert.ToInt32(item["stokbirim"]?.ToString() ?? "")).UNIT,
                        MAINSTOCK_KIND = SingleSharedComplex.mainstockKinds.FirstOrDefault(z => z.KIND == orkacins.FirstOrDefault(y => y.id == Convert.ToInt32(item["stokcinsi"]?.ToString() ?? ""))?.cins),
                        KIND = SingleSharedComplex.mainstockKinds.FirstOrDefault(z => z.KIND == orkacins.FirstOrDefault(y => y.id == Convert.ToInt32(item["stokcinsi"]?.ToString() ?? ""))?.cins)?.ID
                    });
                }


                return RetItem;
            }
            catch (Exception Hata)
            {
                Logger.AddLog(Hata);
                // The stack trace is appended to the message so the SQL error log records where
                // the mapping failed.
                logop.SQLErors(Hata.Message + String.Empty + Hata.StackTrace, "GetITEMS", "null", "logo.cs");
                baglanti.Close();
            }

            return null;
        }
        /// <summary>
        /// Pairs a numeric stock kind with its display name; used only for the lookup table in
        /// GetITEMS.
        /// </summary>
        class ralvaroStokCins
        {
            public int id { get; set; }
            public string cins { get; set; }
        }

        
    }
}
