/*
 * Copies one business document at a time (a dispatch, invoice, stock slip, bank slip, card slip or
 * safe slip) into the ORT_DISGELENBELGE table over the class's shared connection baglanti.
 * insertORT_DISGELENBELGE picks a branch by the runtime type of its argument. Inside one
 * SqlTransaction it first deletes the document's earlier rows by series, number and a type key
 * (belgetipi or fistip), then inserts rows built from the lines. Branches fill different column
 * sets and send the rest as NULL. POS payments on bank lines are saved through a separate
 * repository only after the commit. baglanti must be closed on entry, since the method opens and
 * closes it.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using RalreMex.Data.Model.Model;
using RalreMex.Common.Shared;
using System.Collections.Generic;

namespace RalreMex.Common.Ado
{
    public partial class RALVARO
    {
        /// <summary>
        /// Copies one ERP document into ORT_DISGELENBELGE. The row may be a VOUCHER, INVOICE,
        /// FICHES, BANKFICHIES, CARDFICHES or SAFEFICHIES; any other type commits an empty
        /// transaction and returns true. For each type, every line first deletes the document's old
        /// rows, then one or more rows are inserted per line. All of this happens on one
        /// SqlTransaction, so a failure on any line leaves the table as it was. crdn is read only
        /// in the invoice branch, where it replaces the account card of every line. Returns true
        /// only when the commit and the later POS updates both finish.
        /// </summary>
        public bool insertORT_DISGELENBELGE(Object row, CARDS crdn = null)
        {

            // The transaction is declared outside the try so the catch can reach it for Rollback.
            // It is assigned before the try, so it is always set by the time the catch runs.
            SqlTransaction transaction;
            // If the database cannot be reached, the method returns false before opening the
            // connection or starting a transaction.
            if (!CanConnect)
                return false;
            // state is the return value. It only becomes true after the commit and the POS
            // updates, so any exit through the catch returns false.
            bool state = false;
            // The connection is opened here and closed on both the success path and the catch
            // path.
            baglanti.Open();
            // BeginTransaction, like the Open above, runs before the try, so a failure in either
            // reaches the caller as an exception instead of being logged and returned as false.
            // baglanti is the class's shared connection field, and SqlConnection.Open throws on
            // one that is already open, so it must be closed when this method is entered.
            transaction = baglanti.BeginTransaction();

            // Inside the try, any exception goes to the catch, which rolls the transaction back.
            // That covers a failed SQL statement as well as a null property read while building
            // parameters.
            try
            {
                // Vouchers are matched by series, number and belgetipi 7. The header values come
                // from each line's VOUCHER navigation property, not from row itself.
                if (row is VOUCHER)
                {
                    // The lines are copied to a list because they are iterated twice. All deletes
                    // for the document run before any insert. Each line repeats the same delete
                    // for its document, which only removes rows that existed before this call,
                    // because nothing has been inserted yet. If the loops were merged, the second
                    // line's delete would wipe the first line's new row.
                    List<VOUCHERLINES> vcrs = ((VOUCHER)row).VOUCHERLINES.ToList();
                    // A voucher with no lines runs neither loop, so its old rows stay in place and
                    // nothing new is written.
                    foreach (VOUCHERLINES vcl in vcrs)
                    {
                        // If a line's VOUCHER is null, reading SERI throws and the whole document
                        // rolls back.
                        VOUCHER crd = vcl.VOUCHER;
                        string sql = "DELETE FROM [ORT_DISGELENBELGE] WHERE belgeserino = @belgeserino AND belgeno = @belgeno  AND belgetipi = @belgetipi";
                        SqlCommand command = new SqlCommand(sql, baglanti);
                        // Vouchers are always written with belgetipi 7, so the delete removes only
                        // this voucher's own rows.
                        command.Parameters.AddWithValue("@belgetipi", 7);
                        command.Parameters.AddWithValue("@belgeserino", crd.SERI);
                        command.Parameters.AddWithValue("@belgeno", crd.DOCUMENTNUMBER);                        
                        // A SqlCommand on a connection with an open local transaction must have
                        // that transaction set, or ExecuteNonQuery throws
                        // InvalidOperationException. Every command in this method sets it just
                        // before executing.
                        command.Transaction = transaction;
                        command.ExecuteNonQuery();
                    }

                    foreach (VOUCHERLINES crd in vcrs)
                    {

                        // vou is the line's header, and all header fields below are read from it
                        // rather than from row.
                        VOUCHER vou = crd.VOUCHER;

                        // Resetting state on each line has no effect on its own; only the
                        // assignment after the commit makes the method return true.
                        state = false;
                        // The voucher insert uses the same column list as the stock slip insert.
                        // Some parameter names differ from their columns: @docuemntno fills
                        // belgeno, @ettn fills belgekayitdamga, @depo fills IDdepoyeri and @hesap
                        // fills hesaptutar_01. Values bind by name, but the VALUES order must
                        // still follow the column order.
                        string sqe = " Insert Into [ORT_DISGELENBELGE] ([sablontip],[islemtip],[belgetipi],[belgeserino],[belgeno],[belgetarih],  [aciklama],[carikebirkod],[hesapkodu_01],[hesapadi_01],[vergidairesi],[tckimliknr],[vergino],[eposta],[grpsev1aciklama],  [stokkod],[stokadi],[miktar],[bfiyat],[stkbruttutar],[indiroran1],[indirtutar1],[tutar],[kdvoran18],  [karsihesaptutar_02],[faturaid],[cariid],[stokid],[teslimtarihi], [vadetarih],[brutagirlik],[girilen_fiyat_tipi],[girilen_fiyat],[stokekkod],[belgekayitdamga],[IDdepoyeri],[kdvoran8],[kdvoran1],[hesaptutar_01])  VALUES ( @sablon , @isltem , @belgetip, @seri , @docuemntno , @date, @aciklama,@carikebirkod, @hesapkodu_01 , @hesapadi_01 , @vergidairesi , @tckimliknr , @vergino , @eposta ,@grpsev1aciklama,  @stokkod, @stokadi, @miktar, @bfiyat, @stkbruttutar, @indiroran1, @indirtutar1,  @tutar, @kdvoran18, @karsihesaptutar_02, @faturaid, @cariid, @stokid, @teslimtarihi, @vadetarih, @brutagirlik,  @girilen_fiyat_tipi, @girilen_fiyat, @stokekkod , @ettn, @depo, @kdv8 , @kdv1, @hesap)";
                        SqlCommand komut = new SqlCommand(sqe, baglanti);

                        // sablontip is 3 for vouchers, invoices and stock slips, 5 for bank and
                        // card slips, and 4 for safe slips.
                        komut.Parameters.AddWithValue("@sablon", 3);
                        // TRCODE 21 marks the voucher as direction -1 with receivables account
                        // 120; any other TRCODE gives 1 and 320.
                        komut.Parameters.AddWithValue("@isltem", (vou.TRCODE == (int)TRCODEENM.SATIS_IRSALIYESI ? -1 : 1));
                        // belgetipi 7 must match the value in the delete above; changing one
                        // without the other would leave old rows behind on every re-export.
                        komut.Parameters.AddWithValue("@belgetip", 7);
                        // SERI, DOCUMENTNUMBER and DATE come from the header, so every line of the
                        // voucher gets the same series, number and date.
                        komut.Parameters.AddWithValue("@seri", vou.SERI);
                        komut.Parameters.AddWithValue("@docuemntno", vou.DOCUMENTNUMBER);
                        komut.Parameters.AddWithValue("@date", vou.DATE);
                        // Text longer than 49 characters is cut to its first 49, for example 60
                        // characters become 49. Shorter text is passed unchanged. A null
                        // EXPLANATION throws here, which rolls back the document.
                        if (vou.EXPLANATION.Length > 49)
                        {
                            komut.Parameters.AddWithValue("@aciklama", vou.EXPLANATION.Substring(0, 49));

                        }
                        else
                        {
                            // An empty explanation is sent as a single space rather than an empty
                            // string.
                            komut.Parameters.AddWithValue("@aciklama", GetDataValue(vou.EXPLANATION == "" ? " " : vou.EXPLANATION));
                        }

                        komut.Parameters.AddWithValue("@carikebirkod", (vou.TRCODE == (int)TRCODEENM.SATIS_IRSALIYESI ? "120" : "320"));
                        // Dots in the account code become spaces, so "120.01.005" is written as
                        // "120 01 005".
                        komut.Parameters.AddWithValue("@hesapkodu_01", vou.CARDS.CODE.Replace(".", " "));
                        // The receiver name is cut to 49 characters like the explanation. A null
                        // name throws at Length and rolls back the document.
                        if (vou.RECEIVERNAME.Length > 49)
                        {
                            komut.Parameters.AddWithValue("@hesapadi_01", vou.RECEIVERNAME.Substring(0, 49));

                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@hesapadi_01", vou.RECEIVERNAME);
                        }

                        // GetDataValue turns a null into DBNull.Value. A parameter whose Value is
                        // null counts as not supplied, and the INSERT would fail.
                        komut.Parameters.AddWithValue("@vergidairesi", GetDataValue(vou.CARDS.VD));
                        komut.Parameters.AddWithValue("@tckimliknr", GetDataValue(vou.CARDS.TCN));
                        komut.Parameters.AddWithValue("@vergino", GetDataValue(vou.CARDS.VGN));
                        komut.Parameters.AddWithValue("@eposta", GetDataValue(vou.CARDS.MAIL));
                        komut.Parameters.AddWithValue("@grpsev1aciklama", GetDataValue(vou.CARDS.GRUP));
                        komut.Parameters.AddWithValue("@stokkod", crd.MAINSTOCK.RCODE);
                        // The stock name is cut to 49 characters the same way, and a null RNAME or
                        // MAINSTOCK throws here.
                        if (crd.MAINSTOCK.RNAME.Length > 49)
                        {
                            komut.Parameters.AddWithValue("@stokadi", crd.MAINSTOCK.RNAME.Substring(0, 49));

                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@stokadi", crd.MAINSTOCK.RNAME);
                        }

                        // Quantity, price, gross, discount and taxable amounts are passed as the
                        // line holds them, with no rounding, unlike the invoice branch.
                        komut.Parameters.AddWithValue("@miktar", crd.QUANTITY);
                        komut.Parameters.AddWithValue("@bfiyat", crd.PRICE);
                        komut.Parameters.AddWithValue("@stkbruttutar", crd.LINEEXTENSIONAMOUNT);
                        komut.Parameters.AddWithValue("@indiroran1", crd.DISCOUNTPER);
                        komut.Parameters.AddWithValue("@indirtutar1", crd.DISCOUNTAMOUNT);
                        komut.Parameters.AddWithValue("@tutar", crd.TAXABLEAMOUNT);
                        // At most one of kdvoran18, kdvoran8 and kdvoran1 carries the rate; the
                        // other two stay null. A rate other than 18, 8 or 1 leaves all three null.
                        if (crd.TAXPER == 18)
                        {
                            komut.Parameters.AddWithValue("@kdvoran18", crd.TAXPER);
                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@kdvoran18", DBNull.Value);
                        }

                        if (crd.TAXPER == 8)
                        {
                            komut.Parameters.AddWithValue("@kdv8", crd.TAXPER);
                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@kdv8", DBNull.Value);
                        }
                        if (crd.TAXPER == 1)
                        {
                            komut.Parameters.AddWithValue("@kdv1", crd.TAXPER);
                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@kdv1", DBNull.Value);
                        }

                        // A zero tax amount is written as null rather than 0.
                        if (crd.TAXAMOUNT != 0)
                        {
                            komut.Parameters.AddWithValue("@karsihesaptutar_02", crd.TAXAMOUNT);
                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@karsihesaptutar_02", DBNull.Value);
                        }

                        // hesaptutar_01 is always null for every document type.
                        komut.Parameters.AddWithValue("@hesap", DBNull.Value);
                        // faturaid holds the voucher header's ID and cariid its RECEIVERID, so
                        // both are the same on every line of the voucher.
                        komut.Parameters.AddWithValue("@faturaid", vou.ID);
                        komut.Parameters.AddWithValue("@cariid", vou.RECEIVERID);
                        komut.Parameters.AddWithValue("@stokid", crd.MAINSTOKID);
                        // Delivery and due dates go through GetDataValue, so a voucher without
                        // them writes NULL.
                        komut.Parameters.AddWithValue("@teslimtarihi", GetDataValue(vou.DELIVERYDATE));
                        komut.Parameters.AddWithValue("@vadetarih", GetDataValue(vou.EXPRATIONDATE));
                        // A stock card with no gross weight counts as 0. For example, weight 2.5
                        // times quantity 4 gives 10.
                        komut.Parameters.AddWithValue("@brutagirlik", (crd.MAINSTOCK.brutAgirlik ?? 0) * crd.QUANTITY);
                        // girilen_fiyat_tipi is 1 in all three stock-document branches. Here
                        // girilen_fiyat repeats the unrounded unit price already sent as bfiyat.
                        komut.Parameters.AddWithValue("@girilen_fiyat_tipi", 1);
                        komut.Parameters.AddWithValue("@girilen_fiyat", crd.PRICE);
                        komut.Parameters.AddWithValue("@stokekkod", crd.MAINSTOCK.RCODE);
                        // A line without a warehouse gives a null warehouse code, which is passed
                        // through GetDataValue.
                        komut.Parameters.AddWithValue("@depo", GetDataValue(crd.WAREHOUSES?.CODE));
                        komut.Parameters.AddWithValue("@ettn", GetDataValue(vou.TxGUID));
                        // An insert that fails, for example on a constraint, throws here. The
                        // catch then rolls back every delete and insert made so far for this
                        // document.
                        komut.Transaction = transaction;
                        komut.ExecuteNonQuery();
                    }
                }
                else if (row is INVOICE)
                {
                    // The invoice is read from row for belgetipi and the model checks. The rest of
                    // the header fields come from each line's INVOICE navigation property.
                    List<INVOICELINES> crds = ((INVOICE)row).INVOICELINES.ToList();
                    // The default belgetipi is 20. invoiceType 1 gives 21 and invoiceType 3 gives
                    // 40. A recognised TRCODEMODELS.ModelNo below then overrides the invoiceType
                    // result, so model 4 on an invoiceType 1 invoice ends as 39. A null
                    // TRCODEMODELS leaves the invoiceType result in place.
                    int islemtipi = 20;
                    // For example, invoiceType 3 with no TRCODEMODELS gives 40, and invoiceType 3
                    // with ModelNo 6 gives 23. invoiceType values other than 1 and 3 keep 20
                    // unless a model overrides them.
                    if (((INVOICE)row).invoiceType == 1)
                    {
                        islemtipi = 21;
                    }
                    else if (((INVOICE)row).invoiceType == 3)
                    {
                        islemtipi = 40;
                    }
                    // ModelNo 3, 4, 6, 7, 9, 10 and 11 are the values of the ModelReport enum, and
                    // 12 is mapped as well. Any other ModelNo leaves the invoiceType result in
                    // place.
                    if (((INVOICE)row).TRCODEMODELS?.ModelNo == 3)
                    {
                        islemtipi = 21;
                    }
                    else if (((INVOICE)row).TRCODEMODELS?.ModelNo == 4)
                    {
                        islemtipi = 39;
                    }
                    else if (((INVOICE)row).TRCODEMODELS?.ModelNo == 6)
                    {
                        islemtipi = 23;
                    }
                    else if (((INVOICE)row).TRCODEMODELS?.ModelNo == 7)
                    {
                        islemtipi = 29;
                    }
                    else if (((INVOICE)row).TRCODEMODELS?.ModelNo == 11)
                    {
                        islemtipi = 27;
                    }
                    else if (((INVOICE)row).TRCODEMODELS?.ModelNo == 10)
                    {
                        islemtipi = 38;
                    }
                    else if (((INVOICE)row).TRCODEMODELS?.ModelNo == 9)
                    {
                        islemtipi = 33;
                    }
                    else if (((INVOICE)row).TRCODEMODELS?.ModelNo == 12)
                    {
                        islemtipi = 88;
                    }

                    foreach (INVOICELINES crd in crds)
                    {
                        // When every line points at the same header, the first delete removes the
                        // old rows and the others find nothing. A line whose INVOICE is null
                        // throws on SERI and rolls back the invoice.
                        INVOICE inv = crd.INVOICE;
                        // The IN list holds every belgetipi the mapping below can produce (20, 21,
                        // 40, 39, 23, 29, 27, 38, 33, 88). Old rows are removed even when the
                        // invoice's type or model changed since the last export. A new islemtipi
                        // value added to the mapping must also be added here, or its rows would
                        // pile up on each re-export.
                        string sql = "DELETE FROM [ORT_DISGELENBELGE] WHERE belgeserino = @belgeserino AND belgeno = @belgeno  AND belgetipi in (20,21,40,39,23,29,27,38,33,88 )";
                        SqlCommand command = new SqlCommand(sql, baglanti);

                        // Only series and number are parameters here, because the belgetipi values
                        // are fixed in the IN list.
                        command.Parameters.AddWithValue("@belgeserino", inv.SERI);
                        command.Parameters.AddWithValue("@belgeno", inv.DOCUMENTNUMBER);
                       

                        command.Transaction = transaction;
                        command.ExecuteNonQuery();
                    }

                    // The IDs of lines already inserted are kept here, so a line that appears
                    // twice in INVOICELINES produces only one row.
                    List<int> couns = new List<int>();

                    foreach (INVOICELINES crd in crds)
                    {
                        if (couns.Contains(crd.ID))
                            continue;

                        couns.Add(crd.ID);
                        // fis is the header reached through the line, while the model checks below
                        // still read row. Both are expected to be the same invoice for belgetipi
                        // and the counter-account to agree.
                        INVOICE fis = crd.INVOICE;
                        CARDS crdz = crd.CARDS;

                        // When an override card is passed, it supplies the account code, name, tax
                        // and contact fields for every line instead of each line's own CARDS.
                        // cariid still comes from fis.RECEIVERID.
                        if (crdn != null)
                        {
                            crdz = crdn;
                        }

                        state = false;
                        string sqe = " Insert Into [ORT_DISGELENBELGE] ([sablontip],[islemtip],[belgetipi],[belgeserino],[belgeno],[belgetarih],  [aciklama],[carikebirkod],[hesapkodu_01],[hesapadi_01],[vergidairesi],[tckimliknr],[vergino],[eposta],[grpsev1aciklama],  [stokkod],[stokadi],[miktar],[bfiyat],[stkbruttutar],[indiroran1],[indirtutar1],[tutar],[kdvoran18],  [karsihesaptutar_02],[faturaid],[cariid],[stokid],[teslimtarihi], [vadetarih],[brutagirlik],[girilen_fiyat_tipi],[girilen_fiyat],[stokekkod],[belgekayitdamga],[IDdepoyeri],[kdvoran8],[kdvoran1],[hesaptutar_01],[efaturadurumu],[ebelgetipi],[efatura_programfaturaserino],[efaturayatabi],[efaturanotu],[karsihesapkod_01], [dvkuru],[dvtutar],[dovizno],[dvbfiyat],[dvstkbruttutar],[netdvtutar],[dvtamkdvtutari],[satis_dvcins],[satis_dvtutar],[satis_dvkuru])  VALUES ( @sablon , @isltem , @belgetip, @seri , @docuemntno , @date, @aciklama,@carikebirkod, @hesapkodu_01 , @hesapadi_01 , @vergidairesi , @tckimliknr , @vergino , @eposta ,@grpsev1aciklama,  @stokkod, @stokadi, @miktar, @bfiyat, @stkbruttutar, @indiroran1, @indirtutar1,  @tutar, @kdvoran18, @karsihesaptutar_02, @faturaid, @cariid, @stokid, @teslimtarihi, @vadetarih, @brutagirlik,  @girilen_fiyat_tipi, @girilen_fiyat, @stokekkod , @ettn, @depo, @kdv8 , @kdv1, @hesap, @edurum, @ebelgetipi, @efatura_programfaturaserino , @efaturayatabi, @efaturanotu, @karsihesap , @dvkuru,@dvtutar,@dovizno, @dvbfiyat,@dvstkbruttutar, @netdvtutar,@dvtamkdvtutari,@satis_dvcins, @satis_dvtutar, @satis_dvkuru)";
                        SqlCommand komut = new SqlCommand(sqe, baglanti);

                        komut.Parameters.AddWithValue("@sablon", 3);
                        // TRCODE 31 gives direction -1 and receivables account 120; every other
                        // TRCODE gives 1 and 320. The plan-code lookup below uses the same test.
                        komut.Parameters.AddWithValue("@isltem", (fis.TRCODE == (int)TRCODEENM.SATIS_FATURASI ? -1 : 1));
                        // islemtipi is computed once, before both loops, so every line of the
                        // invoice gets the same belgetipi, and the plan-code lookup below filters
                        // on it too.
                        komut.Parameters.AddWithValue("@belgetip", islemtipi);
                        komut.Parameters.AddWithValue("@seri", fis.SERI);
                        komut.Parameters.AddWithValue("@docuemntno", fis.DOCUMENTNUMBER);
                        komut.Parameters.AddWithValue("@date", fis.DATE);
                        // A CURRENCYID of 1 writes local amounts only and sets every
                        // foreign-currency column to null. Any other currency keeps the line's own
                        // values in the dv* and satis_dv* columns. The local columns are then the
                        // line value times the line's CURRENCYRATE, rounded to 2 places. For
                        // example, PRICE 10.00 at rate 30.5 gives bfiyat 305.00 and dvbfiyat
                        // 10.00.
                        if (fis.CURRENCYID == 1)
                        {
                            // Both currency branches add the same sixteen parameters: ten
                            // foreign-currency ones plus bfiyat, stkbruttutar, indiroran1,
                            // indirtutar1, tutar and karsihesaptutar_02. The INSERT names each of
                            // them, and a missing one fails the command.
                            komut.Parameters.AddWithValue("@satis_dvtutar", DBNull.Value);
                            komut.Parameters.AddWithValue("@satis_dvkuru", DBNull.Value);
                            komut.Parameters.AddWithValue("@satis_dvcins", DBNull.Value);
                            komut.Parameters.AddWithValue("@dvtamkdvtutari", DBNull.Value);
                            komut.Parameters.AddWithValue("@netdvtutar", DBNull.Value);
                            komut.Parameters.AddWithValue("@dvkuru", DBNull.Value);
                            komut.Parameters.AddWithValue("@dovizno", DBNull.Value);
                            komut.Parameters.AddWithValue("@dvtutar", DBNull.Value);
                            komut.Parameters.AddWithValue("@dvbfiyat", DBNull.Value);
                            komut.Parameters.AddWithValue("@dvstkbruttutar", DBNull.Value);

                            // The .Value reads throw if PRICE, LINEEXTENSIONAMOUNT or
                            // TAXABLEAMOUNT is null. The exception rolls back the whole invoice.
                            komut.Parameters.AddWithValue("@bfiyat", Math.Round(crd.PRICE.Value, 2));
                            // stkbruttutar is LINEEXTENSIONAMOUNT rounded to 2 places; for example
                            // 120.456 becomes 120.46.
                            komut.Parameters.AddWithValue("@stkbruttutar", Math.Round(crd.LINEEXTENSIONAMOUNT.Value, 2));
                            // In local currency the discount rate and amount are passed unrounded.
                            // The foreign branch converts and rounds the amount.
                            komut.Parameters.AddWithValue("@indiroran1", crd.DISCOUNTPER);
                            komut.Parameters.AddWithValue("@indirtutar1", crd.DISCOUNTAMOUNT);
                            komut.Parameters.AddWithValue("@tutar", Math.Round(crd.TAXABLEAMOUNT.Value, 2));
                            // A tax amount of zero is written as null rather than 0.
                            if (crd.TAXAMOUNT != 0)
                            {
                                komut.Parameters.AddWithValue("@karsihesaptutar_02", Math.Round(crd.TAXAMOUNT.Value, 2));
                            }
                            else
                            {
                                komut.Parameters.AddWithValue("@karsihesaptutar_02", DBNull.Value);
                            }
                            double AnkaraKDV = Math.Round(crd.TAXAMOUNT.Value, 3);
                        }
                        else
                        {
                            // dvkuru and satis_dvkuru take the header's rate, while the local
                            // conversions below use each line's CURRENCYRATE.
                            komut.Parameters.AddWithValue("@dvkuru", fis.CURRENCYRATE);
                            // dovizno is CURRENCYID minus one, so ID 2 is written as 1 and ID 3 as
                            // 2, the same mapping the other slip types spell out.
                            komut.Parameters.AddWithValue("@dovizno", fis.CURRENCYID - 1);
                            // dvtutar and netdvtutar both hold the taxable amount in the invoice
                            // currency, rounded to 2 places. For example, 10.126 is stored as
                            // 10.13.
                            komut.Parameters.AddWithValue("@dvtutar", Math.Round(crd.TAXABLEAMOUNT.Value, 2));
                            // dvbfiyat keeps the foreign unit price unrounded, while the foreign
                            // amount columns are rounded.
                            komut.Parameters.AddWithValue("@dvbfiyat", crd.PRICE);
                            komut.Parameters.AddWithValue("@dvstkbruttutar", Math.Round(crd.LINEEXTENSIONAMOUNT.Value, 2));
                            komut.Parameters.AddWithValue("@netdvtutar", Math.Round(crd.TAXABLEAMOUNT.Value, 2));
                            // dvtamkdvtutari has no zero check, so a zero tax is written as 0.00
                            // here while karsihesaptutar_02 below gets NULL. A null TAXAMOUNT
                            // throws here.
                            komut.Parameters.AddWithValue("@dvtamkdvtutari", Math.Round(crd.TAXAMOUNT.Value, 2));

                            // satis_dvcins uses the same CURRENCYID minus one as dovizno, and
                            // satis_dvtutar the same rounded taxable amount as dvtutar.
                            komut.Parameters.AddWithValue("@satis_dvcins", fis.CURRENCYID - 1);
                            komut.Parameters.AddWithValue("@satis_dvtutar", Math.Round(crd.TAXABLEAMOUNT.Value, 2));
                            komut.Parameters.AddWithValue("@satis_dvkuru", fis.CURRENCYRATE);

                            // For example, LINEEXTENSIONAMOUNT 120.456 at line rate 2 gives
                            // 240.912, stored as 240.91.
                            komut.Parameters.AddWithValue("@bfiyat", Math.Round(crd.PRICE.Value * crd.CURRENCYRATE.Value, 2));
                            komut.Parameters.AddWithValue("@stkbruttutar", Math.Round(crd.LINEEXTENSIONAMOUNT.Value * crd.CURRENCYRATE.Value, 2));
                            komut.Parameters.AddWithValue("@indiroran1", crd.DISCOUNTPER);
                            // Unlike the local branch, the discount amount is converted and
                            // rounded, so a null DISCOUNTAMOUNT throws here. For example, 5 at
                            // rate 30.5 gives 152.50.
                            komut.Parameters.AddWithValue("@indirtutar1", Math.Round(crd.DISCOUNTAMOUNT.Value * crd.CURRENCYRATE.Value, 2));
                            // For example, TAXABLEAMOUNT 100 at line rate 30.5 gives tutar
                            // 3050.00, while dvtutar above holds 100.00.
                            komut.Parameters.AddWithValue("@tutar", Math.Round(crd.TAXABLEAMOUNT.Value * crd.CURRENCYRATE.Value, 2));
                            // The zero test is on the foreign tax amount. A non-zero amount is
                            // converted the same way; for example, 18 at rate 30.5 gives 549.00.
                            if (crd.TAXAMOUNT != 0)
                            {
                                komut.Parameters.AddWithValue("@karsihesaptutar_02", Math.Round(crd.TAXAMOUNT.Value * crd.CURRENCYRATE.Value, 2));
                            }
                            else
                            {
                                komut.Parameters.AddWithValue("@karsihesaptutar_02", DBNull.Value);
                            }

                        }


                        // The header's EXPLANATION is read again for every line, so all lines get
                        // the same text. It is cut to 49 characters, and a null throws at Length.
                        if (fis.EXPLANATION.Length > 49)
                        {
                            komut.Parameters.AddWithValue("@aciklama", fis.EXPLANATION.Substring(0, 49));

                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@aciklama", GetDataValue(fis.EXPLANATION == "" ? " " : fis.EXPLANATION));
                        }


                        komut.Parameters.AddWithValue("@carikebirkod", (fis.TRCODE == (int)TRCODEENM.SATIS_FATURASI ? "120" : "320"));
                        // crdz is the override card when one was passed, otherwise the line's own
                        // CARDS. A null card or CODE throws here and rolls back the invoice.
                        komut.Parameters.AddWithValue("@hesapkodu_01", crdz.CODE.Replace(".", " "));
                        if (crdz.NAME.Length > 49)
                        {
                            komut.Parameters.AddWithValue("@hesapadi_01", crdz.NAME.Substring(0, 49));

                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@hesapadi_01", crdz.NAME);
                        }

                        // Tax office, identity number, tax number, e-mail and group come from crdz
                        // through GetDataValue, so a card without them writes NULL.
                        komut.Parameters.AddWithValue("@vergidairesi", GetDataValue(crdz.VD));
                        komut.Parameters.AddWithValue("@tckimliknr", GetDataValue(crdz.TCN));
                        komut.Parameters.AddWithValue("@vergino", GetDataValue(crdz.VGN));
                        komut.Parameters.AddWithValue("@eposta", GetDataValue(crdz.MAIL));
                        komut.Parameters.AddWithValue("@grpsev1aciklama", GetDataValue(crdz.GRUP));
                        // stokkod and stokekkod both take the stock card's RCODE, and a null
                        // MAINSTOCK throws here.
                        komut.Parameters.AddWithValue("@stokkod", crd.MAINSTOCK.RCODE);
                        if (crd.MAINSTOCK.RNAME.Length > 49)
                        {
                            komut.Parameters.AddWithValue("@stokadi", crd.MAINSTOCK.RNAME.Substring(0, 49));

                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@stokadi", crd.MAINSTOCK.RNAME);
                        }
                        komut.Parameters.AddWithValue("@miktar", crd.QUANTITY);


                        // This looks up the counter-account plan code from the accounting table
                        // linked to the stock card, filtered by this invoice's belgetipi and by
                        // direction (-1 when TRCODE is 31, else 1). Only the two integers are
                        // concatenated into the SQL text; the stock code goes in as a parameter.
                        // If no row matches, ExecuteScalar yields null and the column is written
                        // as empty. The lookup runs inside the transaction because the command is
                        // bound to this connection.
                        string grp = "SELECT plankod FROM dbo.ORT_MUHTABLOSAT om WHERE om.IDmuhtablobas = (SELECT TOP 1 stk.IDMUHtablo FROM STK_STOKKART stk WHERE stk.stokkod = @stokkod) AND  om.tipi = "
                            + islemtipi.ToString() + " AND om.islemyonu = " + (fis.TRCODE == (int)TRCODEENM.SATIS_FATURASI ? -1 : 1);

                        // The lookup is a separate SqlCommand on the same connection and
                        // transaction, run once for each line that is inserted.
                        SqlCommand hsp = new SqlCommand(grp, baglanti);
                        // A null RCODE is sent as an empty string, so the subquery then matches
                        // only a stock card whose stokkod is empty.
                        hsp.Parameters.AddWithValue("@stokkod", crd.MAINSTOCK.RCODE ?? "");
                        hsp.Transaction = transaction;
                        // ExecuteScalar returns the first column of the first row. The query has
                        // no ORDER BY, so when several ORT_MUHTABLOSAT rows match, which one comes
                        // back is not fixed. A NULL plankod comes back as DBNull, which
                        // GetDataValue passes through unchanged.
                        var ids = hsp.ExecuteScalar();
                        // For models 6 and 7 the model's RCODEIN replaces the looked-up plan code,
                        // even when the lookup found a value.
                        if (((INVOICE)row).TRCODEMODELS?.ModelNo == 6 || ((INVOICE)row).TRCODEMODELS?.ModelNo == 7)
                        {
                            // RCODEIN can itself be null, and then karsihesapkod_01 is written as
                            // NULL.
                            ids = ((INVOICE)row).TRCODEMODELS?.RCODEIN;
                        }
                        // The parameter @karsihesap fills the column karsihesapkod_01.
                        komut.Parameters.AddWithValue("@karsihesap", GetDataValue(ids));


                        // The tax-rate columns follow the same one-of-three rule as vouchers. For
                        // example, TAXPER 8 writes 8 to kdvoran8 and NULL to kdvoran18 and
                        // kdvoran1.
                        if (crd.TAXPER == 18)
                        {
                            komut.Parameters.AddWithValue("@kdvoran18", crd.TAXPER);
                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@kdvoran18", DBNull.Value);
                        }

                        if (crd.TAXPER == 8)
                        {
                            komut.Parameters.AddWithValue("@kdv8", crd.TAXPER);
                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@kdv8", DBNull.Value);
                        }
                        if (crd.TAXPER == 1)
                        {
                            komut.Parameters.AddWithValue("@kdv1", crd.TAXPER);
                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@kdv1", DBNull.Value);
                        }

                        komut.Parameters.AddWithValue("@hesap", DBNull.Value);
                        komut.Parameters.AddWithValue("@faturaid", fis.ID);
                        komut.Parameters.AddWithValue("@cariid", fis.RECEIVERID);
                        // Invoice rows leave stokid null, unlike vouchers and stock slips, which
                        // write MAINSTOKID.
                        komut.Parameters.AddWithValue("@stokid", DBNull.Value);
                        komut.Parameters.AddWithValue("@teslimtarihi", GetDataValue(fis.DELIVERYDATE));
                        komut.Parameters.AddWithValue("@vadetarih", GetDataValue(fis.EXPRATIONDATE));
                        komut.Parameters.AddWithValue("@brutagirlik", (crd.MAINSTOCK.brutAgirlik ?? 0) * crd.QUANTITY);
                        komut.Parameters.AddWithValue("@girilen_fiyat_tipi", 1);
                        // girilen_fiyat is the raw PRICE in both currency branches. On a foreign
                        // invoice it holds the foreign price while bfiyat holds the converted one,
                        // for example 10 against 305.00 at rate 30.5.
                        komut.Parameters.AddWithValue("@girilen_fiyat", crd.PRICE);
                        komut.Parameters.AddWithValue("@stokekkod", crd.MAINSTOCK.RCODE);
                        // The warehouse code comes from the line, and a line without WAREHOUSES
                        // writes NULL.
                        komut.Parameters.AddWithValue("@depo", GetDataValue(crd.WAREHOUSES?.CODE));
                        // Invoices take belgekayitdamga from invoiceETTN; vouchers and stock slips
                        // use TxGUID.
                        komut.Parameters.AddWithValue("@ettn", GetDataValue(fis.invoiceETTN));
                        // The e-invoice status is always written as 30 for every invoice line.
                        komut.Parameters.AddWithValue("@edurum", 30);
                        // A sentType of 1 writes 0 to both ebelgetipi and efaturayatabi; any other
                        // value, including null, writes 1.
                        komut.Parameters.AddWithValue("@ebelgetipi", GetDataValue((fis.sentType == 1 ? 0 : 1)));
                        // The invoice series is written twice, to belgeserino and to
                        // efatura_programfaturaserino, both from the header's SERI.
                        komut.Parameters.AddWithValue("@efatura_programfaturaserino", GetDataValue(fis.SERI));
                        komut.Parameters.AddWithValue("@efaturayatabi", GetDataValue((fis.sentType == 1 ? 0 : 1)));
                        // The line's Ex1 becomes the e-invoice note.
                        komut.Parameters.AddWithValue("@efaturanotu", GetDataValue(crd.Ex1));

                        komut.Transaction = transaction;
                        // Each line's insert runs right after its own plan-code lookup, both
                        // inside the same transaction.
                        komut.ExecuteNonQuery();

                    }
                }
                else if (row is FICHES)
                {
                    // Stock slips take their belgetipi from each line's TRCODE rather than from
                    // the header.
                    List<FICHELINES> crds = ((FICHES)row).FICHELINES.ToList();
                    // The stock slip delete matches on the belgetipi derived from each line's
                    // TRCODE, so a slip with mixed line codes deletes under each code it contains.
                    foreach (FICHELINES crd in crds)
                    {
                        int islemtipi = 26;
                        FICHES fis = crd.FICHES;
                        string sql = "DELETE FROM [ORT_DISGELENBELGE] WHERE belgeserino = @belgeserino AND belgeno = @belgeno  AND belgetipi = @belgetipi";
                        SqlCommand command = new SqlCommand(sql, baglanti);
                        // TRCODE 13 maps to belgetipi 1. Every other code keeps 26, both here and
                        // in the insert loop, whose test against 10 also yields 26.
                        if (crd.TRCODE == (int)TRCODEENM.TRANSFER_FISI)
                        {
                            islemtipi = 1;
                        }
                        else if (crd.TRCODE < 18)
                        {
                            islemtipi = 26;
                        }
                        // The delete is narrowed to this line's belgetipi. Rows the slip wrote
                        // under another belgetipi stay unless some line still has that type.
                        command.Parameters.AddWithValue("@belgetipi", islemtipi);
                        command.Parameters.AddWithValue("@belgeserino", fis.SERI);
                        command.Parameters.AddWithValue("@belgeno", fis.DOCUMENTNUMBER);                       
                        command.Transaction = transaction;
                        command.ExecuteNonQuery();
                    }

                    foreach (FICHELINES crd in crds)
                    {
                        int islemtipi = 26;
                        FICHES fis = crd.FICHES;
                        if (crd.TRCODE == (int)TRCODEENM.TRANSFER_FISI)
                        {
                            islemtipi = 1;
                        }
                        else if (crd.TRCODE == (int)TRCODEENM.GIRIS_CIKIS_FISI)
                        {
                            islemtipi = 26;
                        }

                        state = false;
                        string sqe = " Insert Into [ORT_DISGELENBELGE] ([sablontip],[islemtip],[belgetipi],[belgeserino],[belgeno],[belgetarih],  [aciklama],[carikebirkod],[hesapkodu_01],[hesapadi_01],[vergidairesi],[tckimliknr],[vergino],[eposta],[grpsev1aciklama],  [stokkod],[stokadi],[miktar],[bfiyat],[stkbruttutar],[indiroran1],[indirtutar1],[tutar],[kdvoran18],  [karsihesaptutar_02],[faturaid],[cariid],[stokid],[teslimtarihi], [vadetarih],[brutagirlik],[girilen_fiyat_tipi],[girilen_fiyat],[stokekkod],[belgekayitdamga],[IDdepoyeri],[kdvoran8],[kdvoran1],[hesaptutar_01])  VALUES ( @sablon , @isltem , @belgetip, @seri , @docuemntno , @date, @aciklama,@carikebirkod, @hesapkodu_01 , @hesapadi_01 , @vergidairesi , @tckimliknr , @vergino , @eposta ,@grpsev1aciklama,  @stokkod, @stokadi, @miktar, @bfiyat, @stkbruttutar, @indiroran1, @indirtutar1,  @tutar, @kdvoran18, @karsihesaptutar_02, @faturaid, @cariid, @stokid, @teslimtarihi, @vadetarih, @brutagirlik,  @girilen_fiyat_tipi, @girilen_fiyat, @stokekkod , @ettn, @depo, @kdv8 , @kdv1, @hesap)";
                        SqlCommand komut = new SqlCommand(sqe, baglanti);
                        komut.Parameters.AddWithValue("@sablon", 3);
                        // A line with IO 1 is written with direction -1; every other IO value
                        // gives 1.
                        komut.Parameters.AddWithValue("@isltem", (crd.IO == 1 ? -1 : 1));
                        // For example, a TRANSFER_FISI line is written with belgetipi 1 and a
                        // GIRIS_CIKIS_FISI line with 26.
                        komut.Parameters.AddWithValue("@belgetip", islemtipi);
                        komut.Parameters.AddWithValue("@seri", fis.SERI);
                        komut.Parameters.AddWithValue("@docuemntno", fis.DOCUMENTNUMBER);
                        // Date, series and number come from the header through the line, so they
                        // are the same for every line.
                        komut.Parameters.AddWithValue("@date", fis.DATE);
                        // The stock slip explanation is not cut to 49 characters, unlike the other
                        // document types.
                        komut.Parameters.AddWithValue("@aciklama", fis.EXPLANATION == "" ? " " : fis.EXPLANATION);
                        // Stock slips always use receivables account 120 regardless of direction.
                        komut.Parameters.AddWithValue("@carikebirkod", "120");
                        // The account code comes from the header's CARDS, so every line of the
                        // slip carries the same account; a null CARDS throws.
                        komut.Parameters.AddWithValue("@hesapkodu_01", fis.CARDS.CODE.Replace(".", " "));
                        // The receiver name is cut to 49 characters like the other texts, and a
                        // null name throws at Length.
                        if (fis.RECEIVERNAME.Length > 49)
                        {
                            komut.Parameters.AddWithValue("@hesapadi_01", fis.RECEIVERNAME.Substring(0, 49));

                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@hesapadi_01", fis.RECEIVERNAME);
                        }

                        komut.Parameters.AddWithValue("@vergidairesi", GetDataValue(fis.CARDS.VD));
                        komut.Parameters.AddWithValue("@tckimliknr", GetDataValue(fis.CARDS.TCN));
                        komut.Parameters.AddWithValue("@vergino", GetDataValue(fis.CARDS.VGN));
                        komut.Parameters.AddWithValue("@eposta", GetDataValue(fis.CARDS.MAIL));
                        komut.Parameters.AddWithValue("@grpsev1aciklama", GetDataValue(fis.CARDS.GRUP));
                        komut.Parameters.AddWithValue("@stokkod", crd.MAINSTOCK.RCODE);
                        if (crd.MAINSTOCK.RNAME.Length > 49)
                        {
                            komut.Parameters.AddWithValue("@stokadi", crd.MAINSTOCK.RNAME.Substring(0, 49));

                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@stokadi", crd.MAINSTOCK.RNAME);
                        }

                        // Quantity is the only amount stock slips keep, and brutagirlik below is
                        // derived from it.
                        komut.Parameters.AddWithValue("@miktar", crd.QUANTITY);
                        // Stock slips carry quantities only; prices, amounts, discounts and the
                        // entered price are written as 0.
                        komut.Parameters.AddWithValue("@bfiyat", 0);
                        komut.Parameters.AddWithValue("@stkbruttutar", 0);
                        komut.Parameters.AddWithValue("@indiroran1", 0);
                        komut.Parameters.AddWithValue("@indirtutar1", 0);
                        komut.Parameters.AddWithValue("@tutar", 0);
                        // The tax-rate columns come from the stock card's OUTKDV, not from the
                        // line, and follow the same one-of-three rule as vouchers.
                        if (crd.MAINSTOCK.OUTKDV == 18)
                        {
                            // For example, a stock card with OUTKDV 18 writes 18 to kdvoran18 and
                            // NULL to kdvoran8 and kdvoran1.
                            komut.Parameters.AddWithValue("@kdvoran18", crd.MAINSTOCK.OUTKDV);
                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@kdvoran18", DBNull.Value);
                        }

                        if (crd.MAINSTOCK.OUTKDV == 8)
                        {
                            komut.Parameters.AddWithValue("@kdv8", crd.MAINSTOCK.OUTKDV);
                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@kdv8", DBNull.Value);
                        }
                        if (crd.MAINSTOCK.OUTKDV == 1)
                        {
                            komut.Parameters.AddWithValue("@kdv1", crd.MAINSTOCK.OUTKDV);
                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@kdv1", DBNull.Value);
                        }

                        // The tax amount is always NULL for stock slips, even when a tax rate is
                        // set above.
                        komut.Parameters.AddWithValue("@karsihesaptutar_02", DBNull.Value);
                        komut.Parameters.AddWithValue("@hesap", DBNull.Value);
                        // faturaid holds the slip's ID and cariid its RECEIVERID, the same on
                        // every line.
                        komut.Parameters.AddWithValue("@faturaid", fis.ID);
                        komut.Parameters.AddWithValue("@cariid", fis.RECEIVERID);
                        komut.Parameters.AddWithValue("@stokid", crd.MAINSTOKID);
                        komut.Parameters.AddWithValue("@teslimtarihi", GetDataValue(fis.DELIVERYDATE));
                        // Stock slips never have a due date.
                        komut.Parameters.AddWithValue("@vadetarih", DBNull.Value);
                        // For example, a gross weight of 1.5 on 10 units writes 15.
                        komut.Parameters.AddWithValue("@brutagirlik", (crd.MAINSTOCK.brutAgirlik ?? 0) * crd.QUANTITY);
                        komut.Parameters.AddWithValue("@girilen_fiyat_tipi", 1);
                        komut.Parameters.AddWithValue("@girilen_fiyat", 0);
                        komut.Parameters.AddWithValue("@stokekkod", crd.MAINSTOCK.RCODE);
                        komut.Parameters.AddWithValue("@depo", GetDataValue(crd.WAREHOUSES?.CODE));
                        komut.Parameters.AddWithValue("@ettn", GetDataValue(fis.TxGUID));
                        komut.Transaction = transaction;
                        komut.ExecuteNonQuery();
                    }
                }
                else if (row is BANKFICHIES)
                {
                    // Bank and card rows are written with belgetipi NULL. The belgetipi-based
                    // deletes of the other branches therefore never match them, because NULL
                    // compares false with = and IN.
                    List<BANKLINES> crds = ((BANKFICHIES)row).BANKLINES.ToList();

                    foreach (BANKLINES crd in crds)
                    {
                        // Every value used in the delete comes from the header reached through the
                        // line, so lines of one slip repeat the same delete.
                        BANKFICHIES fis = crd.BANKFICHIES;
                        int fistip = 4;


                        // TRCODE 50, 51 and 52 map to fistip 4 and TRCODE 53 maps to 1. Any other
                        // code deletes with fistip 4, as it inserts. Bank rows are matched on fistip rather than
                        // belgetipi.
                        if (fis.TRCODE == 50 || fis.TRCODE == 51 || fis.TRCODE == 52)
                        {
                            fistip = 4;
                        }
                        else if (fis.TRCODE == 53)
                        {
                            fistip = 1;
                        }

                        // Bank, card and safe slips key on DOCUMENTNO, where vouchers, invoices
                        // and stock slips use DOCUMENTNUMBER.
                        string sql = "DELETE FROM [ORT_DISGELENBELGE] WHERE belgeserino = @belgeserino AND belgeno = @belgeno  AND fistip = @fistip";
                        SqlCommand command = new SqlCommand(sql, baglanti);
                        // For example, a TRCODE 51 slip with series A and number 12 deletes every
                        // row with A, 12 and fistip 4.
                        command.Parameters.AddWithValue("@fistip", fistip);
                        command.Parameters.AddWithValue("@belgeserino", fis.SERI);
                        command.Parameters.AddWithValue("@belgeno", fis.DOCUMENTNO);                        
                        command.Transaction = transaction;
                        command.ExecuteNonQuery();
                    }

                    foreach (BANKLINES crd in crds)
                    {
                        BANKFICHIES fis = crd.BANKFICHIES;
                        int sablontip = 5;
                        // fistip is recomputed with the same rules as in the delete loop. A TRCODE
                        // 53 line therefore deletes with fistip 1 and then skips the inserts
                        // below.
                        int fistip = 4;

                        if (fis.TRCODE == 50 || fis.TRCODE == 51 || fis.TRCODE == 52)
                        {
                            fistip = 4;
                        }
                        else if (fis.TRCODE == 53)
                        {
                            fistip = 1;
                        }

                        // CURRENCYID 2 maps to dovizno 1 and CURRENCYID 3 to dovizno 2. Any other
                        // ID, including the local ID 1, gives 0.
                        int dovizno = 0;
                        if (fis.CURRENCYID == 2)
                        {
                            dovizno = 1;
                        }
                        else if (fis.CURRENCYID == 3)
                        {
                            dovizno = 2;
                        }

                        // For the local currency, the rate and the foreign amount are written as
                        // null instead of 0.
                        double? dvkuru = 0;

                        // The currency comes from the header, but the rate and the foreign amount
                        // come from the line.
                        if (fis.CURRENCYID == 1)
                        {
                            // For example, a CURRENCYID 2 slip with line rate 30.5 and
                            // CURRENCYPRICE 100 writes dovizno 1, dvkuru 30.5 and dvtutar 100 on
                            // the card-side row.
                            dvkuru = null;
                        }
                        else
                        {
                            dvkuru = crd.CURRENCYRATE;
                        }

                        double? dvtutar = 0;
                        if (fis.CURRENCYID == 1)
                        {
                            dvtutar = null;
                        }
                        else
                        {
                            dvtutar = crd.CURRENCYPRICE;
                        }

                        // Only fistip 4 inserts rows. A TRCODE 53 slip has its old rows deleted
                        // and nothing written back.
                        if (fistip == 4)
                        {
                            state = false;
                            // Each bank line that gets here writes two rows with the same series,
                            // number and fistip. This first row credits AMOUNT to the line's card,
                            // and the second debits it to the bank account.
                            string sqe = " Insert Into [ORT_DISGELENBELGE] ([sablontip],[islemtip],[belgetipi],[belgeserino],[belgeno],[belgetarih],  [aciklama],[carikebirkod],[hesapkodu_01],[hesapadi_01],[vergidairesi],[tckimliknr],[vergino],[eposta],[grpsev1aciklama],  [stokkod],[stokadi],[miktar],[bfiyat],[stkbruttutar],[indiroran1],[indirtutar1],[tutar],[kdvoran18],  [karsihesaptutar_02],[cariid],[stokid],[teslimtarihi], [vadetarih],[brutagirlik],[girilen_fiyat_tipi],[girilen_fiyat],[stokekkod],[belgekayitdamga],[IDdepoyeri],[kdvoran8],[kdvoran1],[hesaptutar_01],[fistarih],[fistip],[fisno],[fisaciklama],[dovizno],[alactutar],[borctutar],[dvkuru],[dvtutar])  VALUES ( @sablon , @isltem , @belgetip, @seri , @docuemntno , @date, @aciklama,@carikebirkod, @hesapkodu_01 , @hesapadi_01 , @vergidairesi , @tckimliknr , @vergino , @eposta ,@grpsev1aciklama,  @stokkod, @stokadi, @miktar, @bfiyat, @stkbruttutar, @indiroran1, @indirtutar1,  @tutar, @kdvoran18, @karsihesaptutar_02 , @cariid, @stokid, @teslimtarihi, @vadetarih, @brutagirlik,  @girilen_fiyat_tipi, @girilen_fiyat, @stokekkod , @ettn, @depo, @kdv8 , @kdv1, @hesap , @fistarih, @fistip ,@fisno,@fisaciklama,@dovizno,@alactutar,@borctutar,@dvkuru,@dvtutar)";
                            SqlCommand komut = new SqlCommand(sqe, baglanti);
                            komut.Parameters.AddWithValue("@sablon", sablontip);
                            // fistip, together with series and number, is what the delete above
                            // matches. fisno repeats DOCUMENTNO, which also fills belgeno.
                            komut.Parameters.AddWithValue("@fistip", fistip);
                            komut.Parameters.AddWithValue("@seri", fis.SERI);
                            komut.Parameters.AddWithValue("@docuemntno", fis.DOCUMENTNO);
                            komut.Parameters.AddWithValue("@fisno", fis.DOCUMENTNO);
                            komut.Parameters.AddWithValue("@date", fis.DATE);
                            komut.Parameters.AddWithValue("@fistarih", fis.DATE);
                            // EX1 fills both aciklama and fisaciklama and is cut to 49 characters.
                            // An empty EX1 becomes a single space, and a null one throws at
                            // Length.
                            if (fis.EX1.Length > 49)
                            {
                                komut.Parameters.AddWithValue("@aciklama", fis.EX1.Substring(0, 49));
                                komut.Parameters.AddWithValue("@fisaciklama", fis.EX1.Substring(0, 49));
                            }
                            else
                            {
                                komut.Parameters.AddWithValue("@aciklama", GetDataValue(fis.EX1 == "" ? " " : fis.EX1));
                                komut.Parameters.AddWithValue("@fisaciklama", GetDataValue(fis.EX1 == "" ? " " : fis.EX1));
                            }
                            komut.Parameters.AddWithValue("@vergidairesi", GetDataValue(crd.CARDS.VD));
                            komut.Parameters.AddWithValue("@tckimliknr", GetDataValue(crd.CARDS.TCN));
                            komut.Parameters.AddWithValue("@vergino", GetDataValue(crd.CARDS.VGN));
                            komut.Parameters.AddWithValue("@eposta", GetDataValue(crd.CARDS.MAIL));
                            komut.Parameters.AddWithValue("@grpsev1aciklama", GetDataValue(crd.CARDS.GRUP));
                            // The first three characters of the card code are used as the main
                            // account code. A code shorter than three characters throws, which
                            // rolls back the whole slip.
                            komut.Parameters.AddWithValue("@carikebirkod", crd.CARDS.CODE.Substring(0, 3));
                            komut.Parameters.AddWithValue("@hesap", DBNull.Value);
                            // hesapkodu_01 is the full card code with dots turned into spaces,
                            // while carikebirkod above is its first three characters. For example,
                            // 120.01.005 gives 120 and 120 01 005.
                            komut.Parameters.AddWithValue("@hesapkodu_01", crd.CARDS.CODE.Replace(".", " "));
                            if (crd.CARDS.NAME.Length > 49)
                            {
                                komut.Parameters.AddWithValue("@hesapadi_01", crd.CARDS.NAME.Substring(0, 49));

                            }
                            else
                            {
                                komut.Parameters.AddWithValue("@hesapadi_01", crd.CARDS.NAME);
                            }
                            komut.Parameters.AddWithValue("@dovizno", dovizno);
                            // The card-side row books AMOUNT as a credit and leaves the debit at
                            // 0.
                            komut.Parameters.AddWithValue("@alactutar", crd.AMOUNT);
                            komut.Parameters.AddWithValue("@borctutar", 0);
                            // dvkuru and dvtutar were worked out above: NULL for local currency,
                            // otherwise the line's rate and CURRENCYPRICE.
                            komut.Parameters.AddWithValue("@dvkuru", GetDataValue(dvkuru));
                            komut.Parameters.AddWithValue("@dvtutar", GetDataValue(dvtutar));
                            // cariid is the line's VIRMANID, not the card ID.
                            komut.Parameters.AddWithValue("@cariid", crd.VIRMANID);
                            // The warehouse comes from the slip header, not the line.
                            komut.Parameters.AddWithValue("@depo", GetDataValue(fis.WAREHOUSES?.CODE));
                            // Bank, card and safe rows leave every stock, tax and price column
                            // null. They fill the slip columns (fistarih, fisno, fisaciklama,
                            // alactutar, borctutar) instead.
                            komut.Parameters.AddWithValue("@isltem", DBNull.Value);
                            komut.Parameters.AddWithValue("@belgetip", DBNull.Value);
                            komut.Parameters.AddWithValue("@stokkod", DBNull.Value);
                            komut.Parameters.AddWithValue("@stokadi", DBNull.Value);
                            komut.Parameters.AddWithValue("@miktar", DBNull.Value);
                            komut.Parameters.AddWithValue("@bfiyat", DBNull.Value);
                            komut.Parameters.AddWithValue("@stkbruttutar", DBNull.Value);
                            komut.Parameters.AddWithValue("@indiroran1", DBNull.Value);
                            komut.Parameters.AddWithValue("@indirtutar1", DBNull.Value);
                            komut.Parameters.AddWithValue("@tutar", DBNull.Value);
                            komut.Parameters.AddWithValue("@stokid", DBNull.Value);
                            komut.Parameters.AddWithValue("@karsihesaptutar_02", DBNull.Value);
                            komut.Parameters.AddWithValue("@kdv1", DBNull.Value);
                            komut.Parameters.AddWithValue("@kdv8", DBNull.Value);
                            komut.Parameters.AddWithValue("@kdvoran18", DBNull.Value);
                            komut.Parameters.AddWithValue("@teslimtarihi", DBNull.Value);
                            komut.Parameters.AddWithValue("@vadetarih", DBNull.Value);
                            komut.Parameters.AddWithValue("@brutagirlik", DBNull.Value);
                            komut.Parameters.AddWithValue("@girilen_fiyat_tipi", DBNull.Value);
                            komut.Parameters.AddWithValue("@girilen_fiyat", DBNull.Value);
                            komut.Parameters.AddWithValue("@stokekkod", DBNull.Value);
                            komut.Parameters.AddWithValue("@ettn", DBNull.Value);
                            komut.Transaction = transaction;
                            komut.ExecuteNonQuery();

                            // The second row repeats the first insert's column list and keys. Only
                            // the account, the debit or credit side and the currency fields
                            // differ.
                            sqe = " Insert Into [ORT_DISGELENBELGE] ([sablontip],[islemtip],[belgetipi],[belgeserino],[belgeno],[belgetarih],  [aciklama],[carikebirkod],[hesapkodu_01],[hesapadi_01],[vergidairesi],[tckimliknr],[vergino],[eposta],[grpsev1aciklama],  [stokkod],[stokadi],[miktar],[bfiyat],[stkbruttutar],[indiroran1],[indirtutar1],[tutar],[kdvoran18],  [karsihesaptutar_02] ,[cariid],[stokid],[teslimtarihi], [vadetarih],[brutagirlik],[girilen_fiyat_tipi],[girilen_fiyat],[stokekkod],[belgekayitdamga],[IDdepoyeri],[kdvoran8],[kdvoran1],[hesaptutar_01],[fistarih],[fistip],[fisno],[fisaciklama],[dovizno],[alactutar],[borctutar],[dvkuru],[dvtutar])  VALUES ( @sablon , @isltem , @belgetip, @seri , @docuemntno , @date, @aciklama,@carikebirkod, @hesapkodu_01 , @hesapadi_01 , @vergidairesi , @tckimliknr , @vergino , @eposta ,@grpsev1aciklama,  @stokkod, @stokadi, @miktar, @bfiyat, @stkbruttutar, @indiroran1, @indirtutar1,  @tutar, @kdvoran18, @karsihesaptutar_02 , @cariid, @stokid, @teslimtarihi, @vadetarih, @brutagirlik,  @girilen_fiyat_tipi, @girilen_fiyat, @stokekkod , @ettn, @depo, @kdv8 , @kdv1, @hesap , @fistarih, @fistip ,@fisno,@fisaciklama,@dovizno,@alactutar,@borctutar,@dvkuru,@dvtutar)";
                            // komut is replaced by a new command, so none of the first command's
                            // parameters carry over.
                            komut = new SqlCommand(sqe, baglanti);
                            komut.Parameters.AddWithValue("@sablon", sablontip);
                            komut.Parameters.AddWithValue("@fistip", fistip);
                            komut.Parameters.AddWithValue("@seri", fis.SERI);
                            komut.Parameters.AddWithValue("@docuemntno", fis.DOCUMENTNO);
                            komut.Parameters.AddWithValue("@fisno", fis.DOCUMENTNO);
                            komut.Parameters.AddWithValue("@date", fis.DATE);
                            komut.Parameters.AddWithValue("@fistarih", fis.DATE);
                            if (fis.EX1.Length > 49)
                            {
                                komut.Parameters.AddWithValue("@aciklama", fis.EX1.Substring(0, 49));
                                komut.Parameters.AddWithValue("@fisaciklama", fis.EX1.Substring(0, 49));

                            }
                            else
                            {
                                komut.Parameters.AddWithValue("@aciklama", GetDataValue(fis.EX1 == "" ? " " : fis.EX1));
                                komut.Parameters.AddWithValue("@fisaciklama", GetDataValue(fis.EX1 == "" ? " " : fis.EX1));
                            }

                            // Tax office and contact fields still come from the line's card, not
                            // from the bank account.
                            komut.Parameters.AddWithValue("@vergidairesi", GetDataValue(crd.CARDS.VD));
                            komut.Parameters.AddWithValue("@tckimliknr", GetDataValue(crd.CARDS.TCN));
                            komut.Parameters.AddWithValue("@vergino", GetDataValue(crd.CARDS.VGN));
                            komut.Parameters.AddWithValue("@eposta", GetDataValue(crd.CARDS.MAIL));
                            komut.Parameters.AddWithValue("@grpsev1aciklama", GetDataValue(crd.CARDS.GRUP));
                            // carikebirkod on the bank-side row is still the first three
                            // characters of the card code, so both rows of a pair share it.
                            komut.Parameters.AddWithValue("@carikebirkod", crd.CARDS.CODE.Substring(0, 3));
                            komut.Parameters.AddWithValue("@hesap", DBNull.Value);
                            // The bank-side row takes its account code and name from the bank
                            // account's SPECCODE and ACCOUNTNAME. The main account code and tax
                            // fields still come from the line's card.
                            komut.Parameters.AddWithValue("@hesapkodu_01", crd.BANKACCOUNTS?.SPECCODE.Replace(".", " "));
                            // With a null BANKACCOUNTS the lifted comparison is false, so the else
                            // branch adds the null name.
                            if (crd.BANKACCOUNTS?.ACCOUNTNAME.Length > 49)
                            {
                                komut.Parameters.AddWithValue("@hesapadi_01", crd.BANKACCOUNTS?.ACCOUNTNAME.Substring(0, 49));

                            }
                            else
                            {
                                komut.Parameters.AddWithValue("@hesapadi_01", crd.BANKACCOUNTS?.ACCOUNTNAME);
                            }
                            komut.Parameters.AddWithValue("@dovizno", dovizno);
                            // The sides are swapped from the first row. For example, AMOUNT 500
                            // writes alactutar 500 on the card-side row and borctutar 500 here.
                            komut.Parameters.AddWithValue("@alactutar", 0);
                            komut.Parameters.AddWithValue("@borctutar", crd.AMOUNT);
                            // The bank-side row uses the line's rate even for local currency,
                            // where the card-side row writes null.
                            komut.Parameters.AddWithValue("@dvkuru", GetDataValue(crd.CURRENCYRATE));
                            // The foreign amount is AMOUNT divided by the rate, and a rate of zero
                            // divides by 1 instead. For example, 3050 at 30.5 gives 100, and 3050
                            // at 0 gives 3050.
                            komut.Parameters.AddWithValue("@dvtutar", GetDataValue(crd.AMOUNT / (crd.CURRENCYRATE == 0 ? 1 : crd.CURRENCYRATE)));
                            komut.Parameters.AddWithValue("@cariid", crd.VIRMANID);
                            // Both rows of a pair take the warehouse from the slip header.
                            komut.Parameters.AddWithValue("@depo", GetDataValue(fis.WAREHOUSES?.CODE));
                            komut.Parameters.AddWithValue("@isltem", DBNull.Value);
                            komut.Parameters.AddWithValue("@belgetip", DBNull.Value);
                            komut.Parameters.AddWithValue("@stokkod", DBNull.Value);
                            komut.Parameters.AddWithValue("@stokadi", DBNull.Value);
                            komut.Parameters.AddWithValue("@miktar", DBNull.Value);
                            komut.Parameters.AddWithValue("@bfiyat", DBNull.Value);
                            komut.Parameters.AddWithValue("@stkbruttutar", DBNull.Value);
                            komut.Parameters.AddWithValue("@indiroran1", DBNull.Value);
                            komut.Parameters.AddWithValue("@indirtutar1", DBNull.Value);
                            komut.Parameters.AddWithValue("@tutar", DBNull.Value);
                            komut.Parameters.AddWithValue("@stokid", DBNull.Value);
                            komut.Parameters.AddWithValue("@karsihesaptutar_02", DBNull.Value);
                            komut.Parameters.AddWithValue("@kdv1", DBNull.Value);
                            komut.Parameters.AddWithValue("@kdv8", DBNull.Value);
                            komut.Parameters.AddWithValue("@kdvoran18", DBNull.Value);
                            komut.Parameters.AddWithValue("@teslimtarihi", DBNull.Value);
                            komut.Parameters.AddWithValue("@vadetarih", DBNull.Value);
                            komut.Parameters.AddWithValue("@brutagirlik", DBNull.Value);
                            komut.Parameters.AddWithValue("@girilen_fiyat_tipi", DBNull.Value);
                            komut.Parameters.AddWithValue("@girilen_fiyat", DBNull.Value);
                            komut.Parameters.AddWithValue("@stokekkod", DBNull.Value);
                            komut.Parameters.AddWithValue("@ettn", DBNull.Value);
                            komut.Transaction = transaction;
                            // The second insert runs on the same transaction, so if it fails the
                            // first row of the pair is rolled back with it.
                            komut.ExecuteNonQuery();

                            // The payment is marked as handled only in memory here. It is
                            // persisted by the repository call after the commit, so a rollback
                            // keeps these flags out of the database.
                            if (crd.POSPAYMENTS != null)
                            {
                                // STATUS 1 and this EX2 text are the only changes made to the
                                // payment before it is saved.
                                crd.POSPAYMENTS.STATUS = 1;
                                crd.POSPAYMENTS.EX2 = "Manuel İşlendi";
                            }
                        }

                    }
                }
                else if (row is CARDFICHES)
                {
                    // Card slips write one row per line with no stock or tax data, like bank
                    // slips. Unlike them, they choose the debit or credit side by IO and read the
                    // currency from the line.
                    List<CARDFICHELINES> crds = ((CARDFICHES)row).CARDFICHELINES.ToList();

                    foreach (CARDFICHELINES crd in crds)
                    {
                        CARDFICHES fis = crd.CARDFICHES;
                        int fistip = 4;

                        // TRCODE 41 and 42 map to fistip 2, 43 to 3, 44 to 4 and 40 to 1. Any
                        // other code deletes and inserts with 4, so old rows for such a
                        // code are removed by the delete.
                        if (fis.TRCODE == 42 || fis.TRCODE == 41)
                        {
                            fistip = 2;
                        }
                        else if (fis.TRCODE == 43)
                        {
                            fistip = 3;
                        }
                        else if (fis.TRCODE == 44)
                        {
                            fistip = 4;
                        }
                        else if (fis.TRCODE == 40)
                        {
                            fistip = 1;
                        }

                        // The delete runs once per line, but fistip depends only on the header's
                        // TRCODE, so every line of a slip deletes the same rows.
                        string sql = "DELETE FROM [ORT_DISGELENBELGE] WHERE belgeserino = @belgeserino AND belgeno = @belgeno  AND fistip = @fistip";
                        SqlCommand command = new SqlCommand(sql, baglanti);
                        command.Parameters.AddWithValue("@fistip", fistip);
                        command.Parameters.AddWithValue("@belgeserino", fis.SERI);
                        command.Parameters.AddWithValue("@belgeno", fis.DOCUMENTNO);                        
                        command.Transaction = transaction;
                        command.ExecuteNonQuery();
                    }

                    foreach (CARDFICHELINES crd in crds)
                    {
                        CARDFICHES fis = crd.CARDFICHES;
                        int sablontip = 5;
                        int fistip = 4;

                        if (fis.TRCODE == 42 || fis.TRCODE == 41)
                        {
                            fistip = 2;
                        }
                        else if (fis.TRCODE == 43)
                        {
                            fistip = 3;
                        }
                        else if (fis.TRCODE == 44)
                        {
                            fistip = 4;
                        }
                        else if (fis.TRCODE == 40)
                        {
                            fistip = 1;
                        }

                        int dovizno = 0;
                        // Card slips read currency, rate and foreign amount from each line; bank
                        // and safe slips read the currency from the header.
                        if (crd.CurrencyID == 2)
                        {
                            dovizno = 1;
                        }
                        else if (crd.CurrencyID == 3)
                        {
                            dovizno = 2;
                        }

                        double? dvkuru = 0;

                        // For example, CurrencyID 3 with rate 30.5 writes dovizno 2 and dvkuru
                        // 30.5, while CurrencyID 1 writes 0 and a NULL rate and amount.
                        if (crd.CurrencyID == 1)
                        {
                            dvkuru = null;
                        }
                        else
                        {
                            dvkuru = crd.CurrencyRate;
                        }

                        double? dvtutar = 0;
                        if (crd.CurrencyID == 1)
                        {
                            dvtutar = null;
                        }
                        else
                        {
                            dvtutar = crd.CurrencyPrice;
                        }

                       

                        state = false;
                        string sqe = " Insert Into [ORT_DISGELENBELGE] ([sablontip],[islemtip],[belgetipi],[belgeserino],[belgeno],[belgetarih],  [aciklama],[carikebirkod],[hesapkodu_01],[hesapadi_01],[vergidairesi],[tckimliknr],[vergino],[eposta],[grpsev1aciklama],  [stokkod],[stokadi],[miktar],[bfiyat],[stkbruttutar],[indiroran1],[indirtutar1],[tutar],[kdvoran18],  [karsihesaptutar_02],[cariid],[stokid],[teslimtarihi], [vadetarih],[brutagirlik],[girilen_fiyat_tipi],[girilen_fiyat],[stokekkod],[belgekayitdamga],[IDdepoyeri],[kdvoran8],[kdvoran1],[hesaptutar_01],[fistarih],[fistip],[fisno],[fisaciklama],[dovizno],[alactutar],[borctutar],[dvkuru],[dvtutar])  VALUES ( @sablon , @isltem , @belgetip, @seri , @docuemntno , @date, @aciklama,@carikebirkod, @hesapkodu_01 , @hesapadi_01 , @vergidairesi , @tckimliknr , @vergino , @eposta ,@grpsev1aciklama,  @stokkod, @stokadi, @miktar, @bfiyat, @stkbruttutar, @indiroran1, @indirtutar1,  @tutar, @kdvoran18, @karsihesaptutar_02 , @cariid, @stokid, @teslimtarihi, @vadetarih, @brutagirlik,  @girilen_fiyat_tipi, @girilen_fiyat, @stokekkod , @ettn, @depo, @kdv8 , @kdv1, @hesap , @fistarih, @fistip ,@fisno,@fisaciklama,@dovizno,@alactutar,@borctutar,@dvkuru,@dvtutar)";
                        SqlCommand komut = new SqlCommand(sqe, baglanti);
                        komut.Parameters.AddWithValue("@sablon", sablontip);
                        komut.Parameters.AddWithValue("@fistip", fistip);
                        komut.Parameters.AddWithValue("@seri", fis.SERI);
                        komut.Parameters.AddWithValue("@docuemntno", fis.DOCUMENTNO);
                        komut.Parameters.AddWithValue("@fisno", fis.DOCUMENTNO);
                        komut.Parameters.AddWithValue("@date", fis.DATE);
                        komut.Parameters.AddWithValue("@fistarih", fis.DATE);
                        // Texts, card fields and keys are filled as on the bank card-side row,
                        // including the 49-character cut and the three-character carikebirkod that
                        // throws on a shorter code.
                        if (fis.EX1.Length > 49)
                        {
                            komut.Parameters.AddWithValue("@aciklama", fis.EX1.Substring(0, 49));
                            komut.Parameters.AddWithValue("@fisaciklama", fis.EX1.Substring(0, 49));
                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@aciklama", GetDataValue(fis.EX1 == "" ? " " : fis.EX1));
                            komut.Parameters.AddWithValue("@fisaciklama", GetDataValue(fis.EX1 == "" ? " " : fis.EX1));
                        }

                        komut.Parameters.AddWithValue("@vergidairesi", GetDataValue(crd.CARDS.VD));
                        komut.Parameters.AddWithValue("@tckimliknr", GetDataValue(crd.CARDS.TCN));
                        komut.Parameters.AddWithValue("@vergino", GetDataValue(crd.CARDS.VGN));
                        komut.Parameters.AddWithValue("@eposta", GetDataValue(crd.CARDS.MAIL));
                        komut.Parameters.AddWithValue("@grpsev1aciklama", GetDataValue(crd.CARDS.GRUP));
                        komut.Parameters.AddWithValue("@carikebirkod", crd.CARDS.CODE.Substring(0, 3));
                        komut.Parameters.AddWithValue("@hesap", DBNull.Value);
                        komut.Parameters.AddWithValue("@hesapkodu_01", crd.CARDS.CODE.Replace(".", " "));
                        if (crd.CARDS.NAME.Length > 49)
                        {
                            komut.Parameters.AddWithValue("@hesapadi_01", crd.CARDS.NAME.Substring(0, 49));

                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@hesapadi_01", crd.CARDS.NAME);
                        }
                        komut.Parameters.AddWithValue("@dovizno", dovizno);
                        // IO 0 books the amount as a credit (alactutar); any other IO books it as
                        // a debit (borctutar).
                        if (crd.IO == 0)
                        {
                            // For example, IO 0 with AMOUNT 250 writes alactutar 250 and borctutar
                            // 0, and IO 1 writes 0 and 250.
                            komut.Parameters.AddWithValue("@alactutar", crd.AMOUNT);
                            komut.Parameters.AddWithValue("@borctutar", 0);
                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@alactutar", 0);
                            komut.Parameters.AddWithValue("@borctutar", crd.AMOUNT);
                        }
                        komut.Parameters.AddWithValue("@dvkuru", GetDataValue(dvkuru));
                        komut.Parameters.AddWithValue("@dvtutar", GetDataValue(dvtutar));
                        // cariid is the line's CARDID here, where bank lines use VIRMANID.
                        komut.Parameters.AddWithValue("@cariid", crd.CARDID);
                        // Card slip rows never carry a warehouse.
                        komut.Parameters.AddWithValue("@depo", DBNull.Value);
                        komut.Parameters.AddWithValue("@isltem", DBNull.Value);
                        komut.Parameters.AddWithValue("@belgetip", DBNull.Value);
                        komut.Parameters.AddWithValue("@stokkod", DBNull.Value);
                        komut.Parameters.AddWithValue("@stokadi", DBNull.Value);
                        komut.Parameters.AddWithValue("@miktar", DBNull.Value);
                        komut.Parameters.AddWithValue("@bfiyat", DBNull.Value);
                        komut.Parameters.AddWithValue("@stkbruttutar", DBNull.Value);
                        komut.Parameters.AddWithValue("@indiroran1", DBNull.Value);
                        komut.Parameters.AddWithValue("@indirtutar1", DBNull.Value);
                        komut.Parameters.AddWithValue("@tutar", DBNull.Value);
                        komut.Parameters.AddWithValue("@stokid", DBNull.Value);
                        komut.Parameters.AddWithValue("@karsihesaptutar_02", DBNull.Value);
                        komut.Parameters.AddWithValue("@kdv1", DBNull.Value);
                        komut.Parameters.AddWithValue("@kdv8", DBNull.Value);
                        komut.Parameters.AddWithValue("@kdvoran18", DBNull.Value);
                        komut.Parameters.AddWithValue("@teslimtarihi", DBNull.Value);
                        komut.Parameters.AddWithValue("@vadetarih", DBNull.Value);
                        komut.Parameters.AddWithValue("@brutagirlik", DBNull.Value);
                        komut.Parameters.AddWithValue("@girilen_fiyat_tipi", DBNull.Value);
                        komut.Parameters.AddWithValue("@girilen_fiyat", DBNull.Value);
                        komut.Parameters.AddWithValue("@stokekkod", DBNull.Value);
                        komut.Parameters.AddWithValue("@ettn", DBNull.Value);
                        komut.Transaction = transaction;
                        komut.ExecuteNonQuery();

                    }
                }
                else if (row is SAFEFICHIES)
                {
                    // Safe slips write one row per line, with belgetipi 0, fistip NULL and the
                    // safe's SPECCODE as the counter-account.
                    List<SAFELINES> crds = ((SAFEFICHIES)row).SAFELINES.ToList();
                    foreach (SAFELINES crd in crds)
                    {
                        int sablontip = 4;
                        int fistip = 0;
                        SAFEFICHIES fis = crd.SAFEFICHIES;
                        // Safe slips delete and insert with belgetipi 0 and write fistip as null.
                        // Every safe slip therefore shares belgetipi 0 and is told apart only by
                        // series and number.
                        string sql = "DELETE FROM [ORT_DISGELENBELGE] WHERE belgeserino = @belgeserino AND belgeno = @belgeno  AND belgetipi = @belgetipi";
                        SqlCommand command = new SqlCommand(sql, baglanti);

                        // The value named fistip is sent as belgetipi, and the insert below writes
                        // the same 0 to belgetipi, so the delete finds the rows the insert wrote.
                        command.Parameters.AddWithValue("@belgetipi", fistip);
                        command.Parameters.AddWithValue("@belgeserino", fis.SERI);
                        command.Parameters.AddWithValue("@belgeno", fis.DOCUMENTNO);                       
                        command.Transaction = transaction;
                        // As in the other branches, every delete runs before any safe row is
                        // inserted.
                        command.ExecuteNonQuery();
                    }

                    foreach (SAFELINES crd in crds)
                    {
                        // sablontip 4 marks safe rows.
                        int sablontip = 4;
                        int fistip = 0;
                        int isltem = 1;
                        SAFEFICHIES fis = crd.SAFEFICHIES;

                        // TRCODE 60 writes direction -1. Every other code, not only 61 and 62,
                        // writes 1.
                        if (fis.TRCODE == 60)
                        {
                            isltem = -1;
                        }
                        else if (fis.TRCODE == 61 || fis.TRCODE == 62)
                        {
                            isltem = 1;
                        }



                        // The currency mapping and the NULL rate and amount for CURRENCYID 1 match
                        // the bank slips: the currency comes from the header, the rate and
                        // CURRENCYPRICE from the line.
                        int dovizno = 0;
                        if (fis.CURRENCYID == 2)
                        {
                            dovizno = 1;
                        }
                        else if (fis.CURRENCYID == 3)
                        {
                            dovizno = 2;
                        }

                        double? dvkuru = 0;

                        if (fis.CURRENCYID == 1)
                        {
                            dvkuru = null;
                        }
                        else
                        {
                            dvkuru = crd.CURRENCYRATE;
                        }

                        double? dvtutar = 0;
                        if (fis.CURRENCYID == 1)
                        {
                            dvtutar = null;
                        }
                        else
                        {
                            dvtutar = crd.CURRENCYPRICE;
                        }



                        state = false;
                        // Among the bank, card and safe inserts, only this one fills
                        // karsihesapkod_01.
                        string sqe = " Insert Into [ORT_DISGELENBELGE] ([sablontip],[islemtip],[belgetipi],[belgeserino],[belgeno],[belgetarih],  [aciklama],[carikebirkod],[hesapkodu_01],[hesapadi_01],[vergidairesi],[tckimliknr],[vergino],[eposta],[grpsev1aciklama],  [stokkod],[stokadi],[miktar],[bfiyat],[stkbruttutar],[indiroran1],[indirtutar1],[tutar],[kdvoran18],  [karsihesaptutar_02],[cariid],[stokid],[teslimtarihi], [vadetarih],[brutagirlik],[girilen_fiyat_tipi],[girilen_fiyat],[stokekkod],[belgekayitdamga],[IDdepoyeri],[kdvoran8],[kdvoran1],[hesaptutar_01],[fistarih],[fistip],[fisno],[fisaciklama],[dovizno],[alactutar],[borctutar],[dvkuru],[dvtutar],[karsihesapkod_01])  VALUES ( @sablon , @isltem , @belgetip, @seri , @docuemntno , @date, @aciklama,@carikebirkod, @hesapkodu_01 , @hesapadi_01 , @vergidairesi , @tckimliknr , @vergino , @eposta ,@grpsev1aciklama,  @stokkod, @stokadi, @miktar, @bfiyat, @stkbruttutar, @indiroran1, @indirtutar1,  @tutar, @kdvoran18, @karsihesaptutar_02 , @cariid, @stokid, @teslimtarihi, @vadetarih, @brutagirlik,  @girilen_fiyat_tipi, @girilen_fiyat, @stokekkod , @ettn, @depo, @kdv8 , @kdv1, @hesap , @fistarih, @fistip ,@fisno,@fisaciklama,@dovizno,@alactutar,@borctutar,@dvkuru,@dvtutar,@karsihesapkod_01)";
                        SqlCommand komut = new SqlCommand(sqe, baglanti);
                        komut.Parameters.AddWithValue("@sablon", sablontip);
                        // belgetipi is 0 here, while bank and card rows send NULL, and the safe
                        // delete matches on this 0.
                        komut.Parameters.AddWithValue("@belgetip", fistip);
                        // islemtip carries the direction worked out above, where bank and card
                        // rows send NULL.
                        komut.Parameters.AddWithValue("@isltem", isltem);
                        komut.Parameters.AddWithValue("@seri", fis.SERI);
                        komut.Parameters.AddWithValue("@docuemntno", fis.DOCUMENTNO);
                        komut.Parameters.AddWithValue("@fisno", fis.DOCUMENTNO);
                        komut.Parameters.AddWithValue("@date", fis.DATE);
                        komut.Parameters.AddWithValue("@fistarih", fis.DATE);
                        komut.Parameters.AddWithValue("@fistip", DBNull.Value);
                        if (fis.EX1.Length > 49)
                        {
                            komut.Parameters.AddWithValue("@aciklama", fis.EX1.Substring(0, 49));
                            komut.Parameters.AddWithValue("@fisaciklama", fis.EX1.Substring(0, 49));

                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@aciklama", GetDataValue(fis.EX1 == "" ? " " : fis.EX1));
                            komut.Parameters.AddWithValue("@fisaciklama", GetDataValue(fis.EX1 == "" ? " " : fis.EX1));

                        }
                        komut.Parameters.AddWithValue("@vergidairesi", GetDataValue(crd.CARDS.VD));
                        komut.Parameters.AddWithValue("@tckimliknr", GetDataValue(crd.CARDS.TCN));
                        komut.Parameters.AddWithValue("@vergino", GetDataValue(crd.CARDS.VGN));
                        komut.Parameters.AddWithValue("@eposta", GetDataValue(crd.CARDS.MAIL));
                        komut.Parameters.AddWithValue("@grpsev1aciklama", GetDataValue(crd.CARDS.GRUP));
                        // For example, card code 100.01 gives carikebirkod 100 and hesapkodu_01
                        // 100 01.
                        komut.Parameters.AddWithValue("@carikebirkod", crd.CARDS.CODE.Substring(0, 3));
                        komut.Parameters.AddWithValue("@hesap", DBNull.Value);
                        komut.Parameters.AddWithValue("@hesapkodu_01", crd.CARDS.CODE.Replace(".", " "));
                        if (crd.CARDS.NAME.Length > 49)
                        {
                            komut.Parameters.AddWithValue("@hesapadi_01", crd.CARDS.NAME.Substring(0, 49));

                        }
                        else
                        {
                            komut.Parameters.AddWithValue("@hesapadi_01", crd.CARDS.NAME);
                        }
                        komut.Parameters.AddWithValue("@dovizno", dovizno);
                        // Safe rows always book the amount as a credit, whatever the direction.
                        komut.Parameters.AddWithValue("@alactutar", crd.AMOUNT);
                        komut.Parameters.AddWithValue("@borctutar", 0);
                        komut.Parameters.AddWithValue("@dvkuru", GetDataValue(dvkuru));
                        komut.Parameters.AddWithValue("@dvtutar", GetDataValue(dvtutar));
                        // cariid is the line's CARDID, as on card slips.
                        komut.Parameters.AddWithValue("@cariid", crd.CARDID);
                        // The warehouse comes from the safe slip header.
                        komut.Parameters.AddWithValue("@depo", GetDataValue(fis.WAREHOUSES?.CODE));
                        // The counter-account code comes from the safe's SPECCODE.
                        komut.Parameters.AddWithValue("@karsihesapkod_01", crd.SAFES.SPECCODE);
                        komut.Parameters.AddWithValue("@stokkod", DBNull.Value);
                        komut.Parameters.AddWithValue("@stokadi", DBNull.Value);
                        komut.Parameters.AddWithValue("@miktar", DBNull.Value);
                        komut.Parameters.AddWithValue("@bfiyat", DBNull.Value);
                        komut.Parameters.AddWithValue("@stkbruttutar", DBNull.Value);
                        komut.Parameters.AddWithValue("@indiroran1", DBNull.Value);
                        komut.Parameters.AddWithValue("@indirtutar1", DBNull.Value);
                        komut.Parameters.AddWithValue("@tutar", DBNull.Value);
                        komut.Parameters.AddWithValue("@stokid", DBNull.Value);
                        komut.Parameters.AddWithValue("@karsihesaptutar_02", DBNull.Value);
                        komut.Parameters.AddWithValue("@kdv1", DBNull.Value);
                        komut.Parameters.AddWithValue("@kdv8", DBNull.Value);
                        komut.Parameters.AddWithValue("@kdvoran18", DBNull.Value);
                        komut.Parameters.AddWithValue("@teslimtarihi", DBNull.Value);
                        komut.Parameters.AddWithValue("@vadetarih", DBNull.Value);
                        komut.Parameters.AddWithValue("@brutagirlik", DBNull.Value);
                        komut.Parameters.AddWithValue("@girilen_fiyat_tipi", DBNull.Value);
                        komut.Parameters.AddWithValue("@girilen_fiyat", DBNull.Value);
                        komut.Parameters.AddWithValue("@stokekkod", DBNull.Value);
                        komut.Parameters.AddWithValue("@ettn", DBNull.Value);
                        komut.Transaction = transaction;
                        komut.ExecuteNonQuery();
                    }

                }
                // Commit happens only after every delete and insert of the document has run. If
                // any line throws first, for example from a short card code or a null navigation
                // property, the catch rolls back the whole document rather than leaving it half
                // copied.
                transaction.Commit();
                // baglanti is closed right after the commit, before the POS updates, so the
                // repository work runs while this connection is closed.
                baglanti.Close();
                // POS payments are saved after the commit and the close, through a separate
                // repository, so they are not part of the SQL transaction. Their STATUS and EX2
                // were set in memory while the bank lines were inserted. This block runs only for
                // bank slips where at least one line has a PosPaymentID.
                if (row is BANKFICHIES && ((BANKFICHIES)row).BANKLINES?.Any(x => x.PosPaymentID != null) == true)
                {
                    // The repository is disposed when the block ends, after every line has been
                    // passed to it.
                    using (garleniaRepository repo = new garleniaRepository())
                    {
                        List<RalreMex.Data.Model.Model.BANKLINES> crds = ((BANKFICHIES)row).BANKLINES.ToList();
                        // Every line of the slip is passed to updatePOSPAYMENTS, including lines
                        // without a POS payment, whose POSPAYMENTS may be null.
                        foreach (RalreMex.Data.Model.Model.BANKLINES crd in crds)
                            repo.updatePOSPAYMENTS(crd.POSPAYMENTS);
                    }
                }

                // Reaching this line means the commit and every POS update finished without
                // throwing.
                state = true;
            }
            catch (Exception ex)
            {
                state = false;
                // After Commit the transaction's Connection is null, so an exception from the POS
                // updates skips Rollback. The copied rows then stay committed while the method
                // returns false. An exception before the commit finds Connection set and rolls
                // back.
                if (transaction.Connection != null)
                    transaction.Rollback();
                Logger.AddLog(ex);
                // On a failure after the commit this is a second Close, and closing an already
                // closed SqlConnection does nothing.
                baglanti.Close();
                // The error is logged twice: once through Logger and once through logop with the
                // message and method name. The method then returns false.
                logop.SQLErors(ex.Message, "insertORT_DISGELENBELGE", "Stoklar.adetliAltin aaltin", "dbOperator");
            }
            // The result is false after any caught exception and true only on the full success
            // path.
            return state;
        }
    }
}
