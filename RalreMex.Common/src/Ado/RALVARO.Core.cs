using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace RalreMex.Common.Ado
{
    /// <summary>
    /// The RALVARO accounting database (MuhasebeTipi 7, and 10 for its e-receipts), reached through
    /// SingleSharedPrimal.localCon: the connection and helpers the other RALVARO parts use, the card
    /// list, and the e-document stamps ADO_Muhasebe reads and writes.
    /// </summary>
    public partial class RALVARO
    {
        /// <summary>Program document models (TRCODEMODELS.ModelNo) that have their own document type here.</summary>
        public enum ModelReport
        {
            eiade = 3,
            eirsaliye = 4,
            makbuz = 6,
            tahsilat = 7,
            uretimemirfisi = 9,
            sayimsonuclari = 10,
            uretimreceteFisi = 11
        }

        SqlConnection baglanti = new SqlConnection(SingleSharedPrimal.localCon + string.Empty);
        logOperator logop = new logOperator();

        /// <summary>True when the database opens; tried on a connection of its own, so baglanti keeps its state.</summary>
        public bool CanConnect
        {
            get
            {
                if (string.IsNullOrWhiteSpace(SingleSharedPrimal.localCon)) return false;
                try
                {
                    using (var con = new SqlConnection(SingleSharedPrimal.localCon)) con.Open();
                    return true;
                }
                catch (Exception ex)
                {
                    Logger.AddLog(ex);
                    return false;
                }
            }
        }

        /// <summary>A parameter value: null is sent as DBNull.</summary>
        object GetDataValue(object value)
        {
            return value ?? DBNull.Value;
        }

        /// <summary>The GetCardTable row of one account (ORT_PLAN ID), or null when there is none.</summary>
        public DataTable GetCARDs(int id)
        {
            var rows = GetCardTable()?.Select("HP_ID = " + id);
            return rows == null || rows.Length == 0 ? null : rows.CopyToDataTable();
        }

        /// <summary>The accounts of GetCardTable as cards; null when there is no connection.</summary>
        public List<CARDS> GetCards()
        {
            var table = GetCardTable();
            if (table == null) return null;
            return table.Rows.Cast<DataRow>().Select(item => new CARDS
            {
                CODE = item["HP_plankod"]?.ToString() + string.Empty,
                NAME = item["HP_planadi"]?.ToString() + string.Empty,
                VD = item["HP_vergidairesi"]?.ToString() + string.Empty,
                VGN = item["HP_vergino"]?.ToString() + string.Empty,
                TCN = item["HP_tckimlikno"]?.ToString() + string.Empty,
                FADRES = item["CA_adres1"]?.ToString() + " " + item["CA_adres2"]?.ToString(),
                TELEFON = item["CA_tel1"]?.ToString() + string.Empty,
                MAIL = item["CA_eposta"]?.ToString() + string.Empty
            }).ToList();
        }

        /// <summary>
        /// Dispatches (document type 7) of the date range, with their lines, read like GetINVOICE;
        /// yayin picks unstamped (0), stamped (other) or all (-1). Null when there is no connection
        /// or the query fails.
        /// </summary>
        public List<VOUCHER> GetVOUCHER(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid, int iade)
        {
            if (!CanConnect) return null;
            try
            {
                string sql = "select * from STK_STOKBASLIK WITH (NOLOCK) where belgetipi = 7 and (belgetarihi BETWEEN @dt1 and @dt2)"
                    + (yayin == -1 ? "" : yayin == 0 ? " and efaturakayitdamga is null" : " and efaturakayitdamga is not null");
                var adapter = new SqlDataAdapter(sql, baglanti);
                adapter.SelectCommand.Parameters.AddWithValue("@dt1", dt1);
                adapter.SelectCommand.Parameters.AddWithValue("@dt2", dt2);
                var ds = new DataSet();
                adapter.Fill(ds);
                var vouchers = new List<VOUCHER>();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var voucher = new VOUCHER
                    {
                        ID = Convert.ToInt32(row["ID"]),
                        SERI = row["belgeserino"]?.ToString() + string.Empty,
                        DOCUMENTNUMBER = row["belgeno"]?.ToString() + string.Empty,
                        DATE = Convert.ToDateTime(row["belgetarihi"]),
                        TRCODE = trcode,
                        PUBLISHED = (row["efaturakayitdamga"]?.ToString() + string.Empty) != string.Empty ? 1 : 0,
                        USERID = SingleSharedPrimal.userID,
                        BRANCHID = SingleSharedPrimal.subeID
                    };
                    var carddt = GetCARDs(Convert.ToInt32(row["IDplankod"]));
                    if (carddt != null)
                    {
                        var card = carddt.Rows[0];
                        voucher.CARDS = new CARDS { CODE = card["HP_plankod"]?.ToString() + string.Empty, NAME = card["HP_planadi"]?.ToString() + string.Empty };
                        voucher.RECEIVERNO = voucher.CARDS.CODE;
                        voucher.RECEIVERNAME = voucher.CARDS.NAME;
                    }
                    var lines = new SqlDataAdapter("SELECT * FROM STK_STOKSATIR WITH (NOLOCK) WHERE IDbelgebaslik = @id ORDER BY ID", baglanti);
                    lines.SelectCommand.Parameters.AddWithValue("@id", voucher.ID);
                    var dsl = new DataSet();
                    lines.Fill(dsl);
                    foreach (DataRow line in dsl.Tables[0].Rows)
                    {
                        var vl = new VOUCHERLINES
                        {
                            MAINSTOCK = new MAINSTOCK { CODE = line["stokkodu"]?.ToString() + string.Empty, RNAME = line["stokadi"]?.ToString() + string.Empty },
                            QUANTITY = Convert.ToDouble(line["adet"]),
                            PRICE = Convert.ToDouble(line["fiyat"]),
                            TAXPER = Convert.ToDouble(line["KDVorani"]),
                            TAXAMOUNT = Convert.ToDouble(line["KDVtutari"]),
                            DATE = voucher.DATE
                        };
                        vl.TAXABLEAMOUNT = vl.QUANTITY * vl.PRICE;
                        vl.TAXINCLUDEDAMOUNT = vl.TAXABLEAMOUNT + vl.TAXAMOUNT;
                        voucher.VOUCHERLINES.Add(vl);
                    }
                    vouchers.Add(voucher);
                }
                return vouchers;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.SQLErors(ex.Message, "GetVOUCHER", "null", "dbOperator");
            }
            return null;
        }

        /// <summary>
        /// Stamps a document (an STK_STOKBASLIK row, invoice or dispatch) with the ETTN the
        /// integrator gave it; publis 0 clears the stamp. True when the row was updated.
        /// </summary>
        public bool updateInvoice(INVOICE invoiceID, string serial, string ettn, int publis)
        {
            return Stamp("UPDATE STK_STOKBASLIK SET efaturakayitdamga = @ettn WHERE ID = @id", invoiceID.ID, publis == 0 ? null : ettn);
        }

        /// <summary>As updateInvoice, for an e-receipt (BYO_MAKBUZBASLIK).</summary>
        public bool updateESMM(INVOICE invoiceID, string serial, string ettn, int publis)
        {
            return Stamp("UPDATE [ORKABURO].[dbo].BYO_MAKBUZBASLIK SET emakbuz_kayitdamga = @ettn WHERE ID = @id", invoiceID.ID, publis == 0 ? null : ettn);
        }

        bool Stamp(string sql, int id, string ettn)
        {
            if (!CanConnect) return false;
            try
            {
                using (var con = new SqlConnection(SingleSharedPrimal.localCon))
                using (var komut = new SqlCommand(sql, con))
                {
                    komut.Parameters.AddWithValue("@ettn", GetDataValue(ettn));
                    komut.Parameters.AddWithValue("@id", id);
                    con.Open();
                    return komut.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.SQLErors(ex.Message, "updateInvoice", "(int id)", "dbOperator");
            }
            return false;
        }

        /// <summary>1 when the invoice's row carries an e-document stamp, otherwise 0.</summary>
        public int CheckFaturaPublished(INVOICE fatura)
        {
            if (!CanConnect) return 0;
            try
            {
                using (var con = new SqlConnection(SingleSharedPrimal.localCon))
                using (var komut = new SqlCommand("SELECT efaturakayitdamga FROM STK_STOKBASLIK WITH (NOLOCK) WHERE ID = @id", con))
                {
                    komut.Parameters.AddWithValue("@id", fatura.ID);
                    con.Open();
                    return (komut.ExecuteScalar()?.ToString() + string.Empty) != string.Empty ? 1 : 0;
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.SQLErors(ex.Message, "CheckFaturaPublished", "(int id)", "dbOperator");
            }
            return 0;
        }

        /// <summary>The same stamp check as CheckFaturaPublished.</summary>
        public int CheckFaturaIPublishedOLD(INVOICE fatura)
        {
            return CheckFaturaPublished(fatura);
        }
    }
}
