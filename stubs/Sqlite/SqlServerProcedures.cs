// The replacement of SQL Server for runs and tests here: the stored procedures the repository calls
// (garleniaRepositoryEnt.ReportsAndFiches.cs), each an SQLite query computing the columns of the class the
// repository reads from the rows the program writes (through the views of garleniaViews.sql),
// with the parameters the call sends; and the T-SQL of the other given queries in SQLite's form.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace RalreMex.Data.Sqlite
{
    internal static class SqlServerProcedures
    {
        /// <summary>Each procedure's parameters in the order EXEC passes them, and its query over them. A filter of -1 (or an empty serial number) is off.</summary>
        private static readonly Dictionary<string, Tuple<string[], string>> Procedures = new Dictionary<string, Tuple<string[], string>>(StringComparer.OrdinalIgnoreCase)
        {
            // Each stock with its quantity on the date (the inventory report).
            ["GetStockAmountbyDate"] = Tuple.Create(new[] { "@importance", "@dt1" }, @"
SELECT m.ID, m.KIND, m.UNIT, COALESCE(q.QUANTITY, 0) AS QUANTITY, m.RCODE, m.RNAME, m.PRODUCT, m.EXPLAIN, m.CODE, m.SPECIALCODE, m.CAPACITY, m.CUNIT,
       m.MIX, m.MIXING, m.ACTIVE, m.INKDV, m.INOTV, m.INTEVKIFAT, m.OUTKDV, m.OUTOTV, m.OUTTEVKIFAT, m.SUBEID, m.PRICEGROUP,
       COALESCE(m.DYNAMICCOST, 0) AS DYNAMICCOST, m.GUID, m.COLOR, m.BRANCHID, m.TAXINID, m.TAXOUTID, m.INPrice, m.OUTPrice, m.TERMPrice,
       m.TxGUID, m.RefGUID, m.Extras
FROM ""MAINSTOCK"" m
LEFT JOIN (SELECT MAINSTOKID, TOTAL(CASE IO WHEN 1 THEN -QUANTITY ELSE QUANTITY END) AS QUANTITY FROM ""StockMoves""
           WHERE date(DATE) <= date(@dt1) AND (@importance = -1 OR IMPORTANCE = @importance) GROUP BY MAINSTOKID) q ON q.MAINSTOKID = m.ID
ORDER BY m.ID"),

            // The stock movements of the date range in the listed warehouses ('3,7,12'), each with
            // its product's quantity after it (the stock movement report).
            ["GetStockMovement"] = Tuple.Create(new[] { "@importance", "@dt1", "@dt2", "@cardID", "@serialno", "@stockID", "@ListWareHouse" }, @"
SELECT s.STATUS, s.CARDID, c.NAME AS CARDNAME, s.MAINSTOKID, s.DATE, s.TIME, s.TRCODE, s.MODELID, t.EX1 AS TRCODEEX, s.SERINO, s.IO, s.EX1 AS Ex1,
       s.CLOSEDPARCEL, s.QUANTITY, s.PRICE, s.TAXABLEAMOUNT, s.CURRENCYID, s.PRICE * s.RATE AS TLPRICE, s.TAXAMOUNT * s.RATE AS TLTAX,
       d.DEBITTYPE, s.IMPORTANCE, s.MAINID, s.DOCUMENTNO, m.KIND, s.UNIT, m.PRODUCT, m.CODE,
       CASE s.IO WHEN 1 THEN w.WAREHOUSE ELSE o.WAREHOUSE END AS WAREHOUSESOURCE, CASE s.IO WHEN 1 THEN o.WAREHOUSE ELSE w.WAREHOUSE END AS WAREHOUSEDESTINATION,
       m.SPEC, k.KIND AS KINDN, sp.SPEC AS SPECN, u.UNIT AS UNITN, m.hammadeAgirlik AS hammadde, m.koliAdet AS koliadet, m.PaletAdet AS paletadet,
       cu.CURRENCYNAME, s.TAXPER, s.PRICE AS PRICED, s.STOCKQUANTITY
FROM (SELECT *, CASE WHEN COALESCE(CURRENCYID, 1) = 1 THEN 1 ELSE COALESCE(CURRENCYRATE, 1) END AS RATE,
             TOTAL(CASE IO WHEN 1 THEN -QUANTITY ELSE QUANTITY END) OVER (PARTITION BY MAINSTOKID ORDER BY DATE, TIME, SOURCE, ID, IO DESC) AS STOCKQUANTITY
      FROM ""StockMoves"") s
LEFT JOIN ""CARDS"" c ON c.ID = s.CARDID LEFT JOIN ""TRCODES"" t ON t.TRCODE = s.TRCODE LEFT JOIN ""DEBITTYPES"" d ON d.ID = s.DEBTTYPE
LEFT JOIN ""MAINSTOCK"" m ON m.ID = s.MAINSTOKID LEFT JOIN ""MAINSTOCK_KIND"" k ON k.ID = m.KIND LEFT JOIN ""MAINSTOCK_SPEC"" sp ON sp.ID = m.SPEC
LEFT JOIN ""UNITS"" u ON u.ID = s.UNIT LEFT JOIN ""CURRENCIES"" cu ON cu.ID = s.CURRENCYID
LEFT JOIN ""WAREHOUSES"" w ON w.ID = s.WAREHOUSE LEFT JOIN ""WAREHOUSES"" o ON o.ID = s.OTHERWAREHOUSE
WHERE date(s.DATE) BETWEEN date(@dt1) AND date(@dt2) AND (@importance = -1 OR s.IMPORTANCE = @importance) AND (@cardID = -1 OR s.CARDID = @cardID)
  AND (@serialno = '' OR s.SERINO = @serialno) AND (@stockID = -1 OR s.MAINSTOKID = @stockID)
  AND ',' || @ListWareHouse || ',' LIKE '%,' || s.WAREHOUSE || ',%'
ORDER BY s.DATE, s.TIME, s.SOURCE, s.ID"),

            // Each account with its TL balance and its foreign-currency balance on the date.
            ["getCardsDebits"] = Tuple.Create(new[] { "@dt1" }, @"
SELECT c.ID AS CARDID, TOTAL(CASE WHEN m.CURRENCYID = 1 THEN CASE m.IO WHEN 1 THEN m.PRICE ELSE -m.PRICE END END) AS DEBITTL,
       TOTAL(CASE WHEN m.CURRENCYID <> 1 THEN CASE m.IO WHEN 1 THEN m.PRICE ELSE -m.PRICE END END) AS DEBITDOVIZ, il.IL AS ILn, ilce.ILCE AS ILCEn,
       c.GRUP, c.CODE, c.NAME, c.TCN, c.VGN, c.VD, c.MERSISNO, c.ILGILI, c.OZELKOD, c.ACIKLAMA, c.UYARI, c.""LIMIT"", c.LIMITBIRIM, c.TELEFON, c.CEP,
       c.FAX, c.TELEFON2, c.MAIL, c.IL, c.ILCE, c.ULKE, c.ADRES, c.FADRES, c.KORX, c.KORY, c.MASRAF, c.BAYI, c.MUSTERI, c.URETICI, c.TEDARIKCI,
       c.CREATEDATE, c.SUBEID, COALESCE(c.ACTIVE, 0) AS ACTIVE, COALESCE(c.EFATURA, 0) AS EFATURA, COALESCE(c.BRANCHCANSEE, 0) AS BRANCHCANSEE,
       c.EsnafSicilNo, c.ImporterProducerID, c.Extras1, c.Extras2, c.Extras3, c.Extras4, c.Extras5, c.ExternalID, c.ExternalCode, c.kebirKod,
       c.cariKebirNo, c.teminatTutar, c.POSTCODE, c.EFATURAPK, c.KEPADRES, c.RG, c.DISCOUNTGROUP, c.EXPRATIONDAY, c.WEEKLYLIMIT, c.DAILYLIMIT,
       c.INVOICEEX, c.IBAN, c.ExternalPayPlanID
FROM ""CARDS"" c LEFT JOIN ""CardMoves"" m ON m.CARDID = c.ID AND date(m.DATE) <= date(@dt1)
LEFT JOIN ""IL_TABLE"" il ON il.ID = c.IL LEFT JOIN ""ILCE_TABLE"" ilce ON ilce.ID = c.ILCE
GROUP BY c.ID ORDER BY c.ID"),

            // Each cash box (type 1) or bank account (type 2) with its balance before the date and
            // the net of the date (to @dt2 when given), in its own currency.
            ["getSafesTotal"] = Tuple.Create(new[] { "@type", "@dt1", "@dt2" }, @"
SELECT s.ID, s.CODE, s.SPECCODE, s.SAFENAME, s.EX, s.CURRENCYID, s.BRANCHID,
       TOTAL(CASE WHEN date(l.DATE) < date(@dt1) THEN l.NET END) AS AMOUNT,
       TOTAL(CASE WHEN date(l.DATE) BETWEEN date(@dt1) AND date(COALESCE(@dt2, @dt1)) THEN l.NET END) AS TODAYSAMOUNT
FROM ""SAFES"" s
LEFT JOIN (SELECT l.SAFEID AS ID, l.DATE, CASE l.IO WHEN 1 THEN -1 WHEN 0 THEN 1 END * CASE WHEN COALESCE(x.CURRENCYID, 1) = 1 THEN l.AMOUNT ELSE l.CURRENCYPRICE END AS NET
           FROM ""SAFELINES"" l JOIN ""SAFES"" x ON x.ID = l.SAFEID) l ON l.ID = s.ID
WHERE @type = 1 GROUP BY s.ID
UNION ALL
SELECT a.ID, a.CODE, a.SPECCODE, a.ACCOUNTNAME, a.EX, a.CURRENCYID, a.BRANCHID,
       TOTAL(CASE WHEN date(l.DATE) < date(@dt1) THEN l.NET END),
       TOTAL(CASE WHEN date(l.DATE) BETWEEN date(@dt1) AND date(COALESCE(@dt2, @dt1)) THEN l.NET END)
FROM ""BANKACCOUNTS"" a
LEFT JOIN (SELECT l.BANKACCOUNTID AS ID, l.DATE, CASE l.IO WHEN 1 THEN -1 WHEN 0 THEN 1 END * CASE WHEN COALESCE(x.CURRENCYID, 1) = 1 THEN l.AMOUNT ELSE l.CURRENCYPRICE END AS NET
           FROM ""BANKLINES"" l JOIN ""BANKACCOUNTS"" x ON x.ID = l.BANKACCOUNTID) l ON l.ID = a.ID
WHERE @type = 2 GROUP BY a.ID"),

            // The products of the price agreements of the status, type and account, with what was
            // ordered and delivered against each (lines whose CONNECTEDPRICEID is the product's row).
            ["getAGREEMENTDETAILS"] = Tuple.Create(new[] { "@status", "@agreementType", "@cardID" }, @"
SELECT p.ID AS PRICEAGREEMENTID, p.PRODUCTID AS PRICEDPRODID, a.ID AS AGREEMENTID, a.CARDID, p.PRODUCTID, pp.PRODUCT, il.IL AS il, ilce.ILCE AS ilce,
       c.CODE, c.NAME, c.OZELKOD, c.GRUP, k.KIND, a.EXPLANATION, a.ORDERNUMBER, a.EX2, a.DATE, a.TxGUID,
       p.Quantity - TOTAL(d.QUANTITY) AS OPQUANTITY, p.ACTIVE, p.TAXPER, p.TAXID, a.STOCKLIMIT, c.IL AS ilID, c.ILCE AS ilceID, p.PRICE,
       p.APROVEDSTOCK, p.APROVEDAMOUNT, a.STOCKAMOUNT, m.hammadeAgirlik, a.AMOUNT, m.CODE AS MAINSTOCK_CODE, p.Quantity AS STOCKQUANTITY,
       TOTAL(d.QUANTITY) AS STOCKOUT,
       (SELECT TOTAL(vl.QUANTITY) FROM ""VOUCHERLINES"" vl JOIN ""PRICEAGREEMENT"" ap ON ap.ID = vl.CONNECTEDPRICEID WHERE ap.AGREEMENTID = a.ID AND vl.IO = 1) AS AG_STOCKOUT,
       (SELECT TOTAL(ol.QUANTITY) FROM ""ORDERLINES"" ol WHERE ol.CONNECTEDPRICEID = p.ID AND COALESCE(ol.CLOSED, 0) = 0) AS OPENORDER,
       p.EX, a.CURRENCYRATE, a.CREDIT, a.APROVEDAMOUNT AS AG_APROVEDAMOUNT, a.APROVEDSTOCK AS AG_APROVEDSTOCK, a.createdUserID,
       p.MAINSTOCKID, a.SalesPerson, a.approvedUserID, a.updatedUserID, a.procurementDate, a.updateDate, a.APPROVEDDATE, a.EXPRATIONDATE,
       a.EXPRATIONDAY, a.STATUS, a.BRANCHID, a.CardGroupID, a.deliveryType, a.DELIVERYWAREHOUSE, a.ExternalAdress, p.CURRENCYID,
       a.AGREEMENTTYPE, a.SFID, a.PRICEGROUP
FROM ""AGREEMENTS"" a JOIN ""PRICEAGREEMENT"" p ON p.AGREEMENTID = a.ID LEFT JOIN ""CARDS"" c ON c.ID = a.CARDID
LEFT JOIN ""PRICEPRODUCTS"" pp ON pp.ID = p.PRODUCTID LEFT JOIN ""MAINSTOCK"" m ON m.ID = p.MAINSTOCKID LEFT JOIN ""MAINSTOCK_KIND"" k ON k.ID = pp.KIND
LEFT JOIN ""IL_TABLE"" il ON il.ID = c.IL LEFT JOIN ""ILCE_TABLE"" ilce ON ilce.ID = c.ILCE
LEFT JOIN ""VOUCHERLINES"" d ON d.CONNECTEDPRICEID = p.ID AND d.IO = 1
WHERE (@status = -1 OR a.STATUS = @status) AND (@agreementType = -1 OR a.AGREEMENTTYPE = @agreementType) AND (@cardID = -1 OR a.CARDID = @cardID)
GROUP BY p.ID ORDER BY a.ID, p.ID"),

            // The cash (TP 1) and bank (TP 2) lines of the date range, numbered.
            ["GET_FINANCIALLINE"] = Tuple.Create(new[] { "@dt1", "@dt2", "@trcode", "@virmanID", "@agreementID", "@modelID", "@TP", "@Branch" }, @"
SELECT ROW_NUMBER() OVER (ORDER BY l.DATE, l.TIME, l.TP, l.ID) AS NO, l.*, u.USERNAME, m.MODEL
FROM (SELECT 'KASA' AS TP, 1 AS KIND, l.ID, l.SAFEID AS KASAID, NULL AS HESAPID, s.SAFENAME AS KASA, NULL AS HESAP, l.DATE, l.TIME, l.IO, l.TRCODE,
             l.MODELID, l.FICHEID, l.CARDID AS VIRMANID, COALESCE(l.CARDNAME, c.NAME) AS VIRMANNAME, COALESCE(l.CARDNO, c.CODE) AS VIRMANNO, l.EX1,
             l.AMOUNT, l.CURRENCYPRICE, l.CURRENCYRATE, l.CURRENCYID, l.AGREEMENTID, l.LINEINFO, l.FICHENO, l.BRANCHID, f.USERID, f.DOCUMENTNO
      FROM ""SAFELINES"" l LEFT JOIN ""SAFEFICHIES"" f ON f.ID = l.FICHEID LEFT JOIN ""SAFES"" s ON s.ID = l.SAFEID LEFT JOIN ""CARDS"" c ON c.ID = l.CARDID
      UNION ALL
      SELECT 'BANKA', 2, l.ID, NULL, l.BANKACCOUNTID, a.ACCOUNTNAME, l.BANKID, l.DATE, l.TIME, l.IO, l.TRCODE,
             l.MODELID, l.FICHEID, l.VIRMANID, COALESCE(l.VIRMANNAME, c.NAME), COALESCE(l.VIRMANNO, c.CODE), l.EX1,
             l.AMOUNT, l.CURRENCYPRICE, l.CURRENCYRATE, l.CURRENCYID, l.AGREEMENTID, l.LINEINFO, l.FICHENO, l.BRANCHID, f.USERID, f.DOCUMENTNO
      FROM ""BANKLINES"" l LEFT JOIN ""BANKFICHIES"" f ON f.ID = l.FICHEID LEFT JOIN ""BANKACCOUNTS"" a ON a.ID = l.BANKACCOUNTID LEFT JOIN ""CARDS"" c ON c.ID = l.VIRMANID) l
LEFT JOIN ""USERS"" u ON u.ID = l.USERID LEFT JOIN ""TRCODEMODELS"" m ON m.ID = l.MODELID
WHERE date(l.DATE) BETWEEN date(@dt1) AND date(@dt2) AND (@trcode = -1 OR l.TRCODE = @trcode) AND (@virmanID = -1 OR l.VIRMANID = @virmanID)
  AND (@agreementID = -1 OR l.AGREEMENTID = @agreementID) AND (@modelID = -1 OR l.MODELID = @modelID) AND (@TP = -1 OR l.KIND = @TP)
  AND (@Branch = -1 OR l.BRANCHID = @Branch)
ORDER BY NO"),

            // The purchase and sales totals of the invoices of the date range, and their difference,
            // in TL before tax (the profit and loss report).
            ["GetTotalBUY_SELL"] = Tuple.Create(new[] { "@dt1", "@dt2", "@Branch" }, @"
WITH i AS (SELECT TRCODE, AMOUNT * CASE WHEN COALESCE(CURRENCYID, 1) = 1 THEN 1 ELSE COALESCE(CURRENCYRATE, 1) END AS TL FROM ""INVOICE""
           WHERE TRCODE IN (30, 31) AND date(DATE) BETWEEN date(@dt1) AND date(@dt2) AND (@Branch = -1 OR BRANCHID = @Branch))
SELECT 'Satış' AS EX, (SELECT TOTAL(TL) FROM i WHERE TRCODE = 31) AS TOTAL
UNION ALL SELECT 'Alış', (SELECT TOTAL(TL) FROM i WHERE TRCODE = 30)
UNION ALL SELECT 'Kâr / Zarar', (SELECT TOTAL(CASE TRCODE WHEN 31 THEN TL ELSE -TL END) FROM i)"),
        };

        /// <summary>The SQLite form of a given T-SQL command, or null for SQL that needs none (EF's own).</summary>
        public static string Translate(string sql)
        {
            var exec = Regex.Match(sql, @"^\s*EXEC\s+(?:dbo\.)?(\w+)\s*(.*?)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            Tuple<string[], string> procedure;
            if (exec.Success && Procedures.TryGetValue(exec.Groups[1].Value, out procedure))
            {
                // The call passes its parameters by position: each of the query's names becomes the argument in its place.
                var arguments = exec.Groups[2].Value.Split(',');
                return Regex.Replace(procedure.Item2, @"@\w+", p => arguments[Array.IndexOf(procedure.Item1, p.Value)].Trim());
            }
            return Regex.IsMatch(sql, @"\bdbo\.") ? Regex.Replace(sql, @"\bdbo\.", "") : null;
        }
    }
}
