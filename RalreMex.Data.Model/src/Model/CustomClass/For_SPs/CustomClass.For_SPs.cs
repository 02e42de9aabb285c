/*
 * Declares flat row types for tabular results: agreement details, card debit lists, financial
 * lines, stock, safe lists and label totals. They carry only auto-properties with no behaviour and
 * do not reference one another. Most properties are nullable, so a missing value is held as null.
 * The few non-nullable ones, such as FINANCIALLINE.NO and MAINSTOCK_SP.DYNAMICCOST, cannot hold
 * null, so whatever fills them must always supply a value.
 */
using RalreMex.Data.Bazaar.Entity;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using RalreMex.Data.Model.CustomModels;

namespace RalreMex.Data.Model.Model.CustomClass.For_SPs
{
    /// <summary>
    /// Agreement line that also carries card, product, location, stock and approval fields, all
    /// nullable. AG_-prefixed names sit beside similar names without the prefix, such as
    /// AG_APROVEDAMOUNT beside APROVEDAMOUNT and AG_STOCKOUT beside STOCKOUT, so the two must be
    /// kept apart when reading or summing.
    /// </summary>
    public class AGREEEMENTDETAILS
    {

        public int? PRICEAGREEMENTID { get; set; }
        public int? PRICEDPRODID { get; set; }
        public int? AGREEMENTID { get; set; }
        public int? CARDID { get; set; }
        public int? PRODUCTID { get; set; }
        public string PRODUCT { get; set; }
        /// <summary>
        /// il and ilce are strings, while ilID and ilceID further down are separate integer
        /// properties.
        /// </summary>
        public string il { get; set; }
        public string ilce { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public string OZELKOD { get; set; }
        public string GRUP { get; set; }
        public string KIND { get; set; }
        public string EXPLANATION { get; set; }
        public string ORDERNUMBER { get; set; }
        public string EX2 { get; set; }
        public DateTime? DATE { get; set; }
        public Guid? TxGUID { get; set; }
        public double? OPQUANTITY { get; set; }
        public int? ACTIVE { get; set; }
        public double? TAXPER { get; set; }
        public int? TAXID { get; set; }
        public int? STOCKLIMIT { get; set; }
        public int? ilID { get; set; }
        public int? ilceID { get; set; }
        /// <summary>
        /// Money and quantity values are double, so sums can show binary rounding; for example, 0.1
        /// + 0.2 gives 0.30000000000000004.
        /// </summary>
        public double? PRICE { get; set; }
        public double? APROVEDSTOCK { get; set; }
        public double? APROVEDAMOUNT { get; set; }
        public double? STOCKAMOUNT { get; set; }
        public double? hammadeAgirlik { get; set; }
        public double? AMOUNT { get; set; }
        public string MAINSTOCK_CODE { get; set; }
        public double? STOCKQUANTITY { get; set; }
        public double? STOCKOUT { get; set; }
        public double? AG_STOCKOUT { get; set; }
        public double? OPENORDER { get; set; }
        public string EX { get; set; }
        public double? CURRENCYRATE { get; set; }
        public double? CREDIT { get; set; }
        public double? AG_APROVEDAMOUNT { get; set; }
        public double? AG_APROVEDSTOCK { get; set; }
        public int? createdUserID { get; set; }
        public int? MAINSTOCKID { get; set; }
        public int? SalesPerson { get; set; }
        public int? approvedUserID { get; set; }
        public int? updatedUserID { get; set; }
        public DateTime? procurementDate { get; set; }
        public DateTime? updateDate { get; set; }
        public DateTime? APPROVEDDATE { get; set; }
        public DateTime? EXPRATIONDATE { get; set; }
        public int? EXPRATIONDAY { get; set; }
        public int? STATUS { get; set; }
        public int? BRANCHID { get; set; }
        public int? CardGroupID { get; set; }
        public int? deliveryType { get; set; }
        public int? DELIVERYWAREHOUSE { get; set; }
        public int? ExternalAdress { get; set; }
        public int? CURRENCYID { get; set; }
        public int? AGREEMENTTYPE { get; set; }
        public int? SFID { get; set; }
        public int? PRICEGROUP { get; set; }
    }

    /// <summary>
    /// Card row that puts two debit totals, DEBITTL and DEBITDOVIZ, ahead of the card's identity,
    /// contact, address, limit and flag columns.
    /// </summary>
    public class DEBITLIST_TLDOVIZ
    {
        public int? CARDID { get; set; }

        public double? DEBITTL { get; set; }

        public double? DEBITDOVIZ { get; set; }

        public string ILn { get; set; }
        public string ILCEn { get; set; }

        public string GRUP { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public string TCN { get; set; }
        public string VGN { get; set; }
        public string VD { get; set; }
        public string MERSISNO { get; set; }
        public string ILGILI { get; set; }
        public string OZELKOD { get; set; }
        public string ACIKLAMA { get; set; }
        public string UYARI { get; set; }
        public double? LIMIT { get; set; }
        public string LIMITBIRIM { get; set; }
        public string TELEFON { get; set; }
        public string CEP { get; set; }
        public string FAX { get; set; }
        public string TELEFON2 { get; set; }
        public string MAIL { get; set; }
        /// <summary>
        /// IL, ILCE and ULKE are integer IDs, while ILn and ILCEn above carry text; they are
        /// separate properties and nothing here keeps them in step.
        /// </summary>
        public int? IL { get; set; }

        public int? ILCE { get; set; }

        public int? ULKE { get; set; }
        public string ADRES { get; set; }
        public string FADRES { get; set; }
        public string KORX { get; set; }
        public string KORY { get; set; }
        /// <summary>
        /// Role flags are bool?, so null stays distinct from false. ACTIVE, EFATURA and
        /// BRANCHCANSEE are non-nullable, default to 0 or false when unset and cannot hold null.
        /// </summary>
        public bool? MASRAF { get; set; }
        public bool? BAYI { get; set; }
        public bool? MUSTERI { get; set; }
        public bool? URETICI { get; set; }

        public bool? TEDARIKCI { get; set; }
        public DateTime? CREATEDATE { get; set; }
        public int? SUBEID { get; set; }
        public int ACTIVE { get; set; }
        public bool EFATURA { get; set; }
        public bool BRANCHCANSEE { get; set; }
        public string EsnafSicilNo { get; set; }
        public int? ImporterProducerID { get; set; }
        public string Extras1 { get; set; }
        public string Extras2 { get; set; }
        public string Extras3 { get; set; }
        public string Extras4 { get; set; }

        public string Extras5 { get; set; }


        /// <summary>
        /// ExternalID and ExternalCode have the same names and string type as in CardIdentifier, so
        /// values can be copied across by name.
        /// </summary>
        public string ExternalID { get; set; }
        public string ExternalCode { get; set; }
        public int? kebirKod { get; set; }
        public int? cariKebirNo { get; set; }
        public double? teminatTutar { get; set; }
        public string POSTCODE { get; set; }
        public string EFATURAPK { get; set; }
        public string KEPADRES { get; set; }
        public int? RG { get; set; }
        public int? DISCOUNTGROUP { get; set; }
        public int? EXPRATIONDAY { get; set; }
        public double? WEEKLYLIMIT { get; set; }
        public double? DAILYLIMIT { get; set; }
        public string INVOICEEX { get; set; }
        public string IBAN { get; set; }
        public string ExternalPayPlanID { get; set; }
    }

    /// <summary>
    /// Financial line where NO is the only non-nullable property. KASAID and HESAPID are integers
    /// beside KASA as text and HESAP as an integer, and VIRMANID, VIRMANNAME and VIRMANNO form a
    /// further group of three.
    /// </summary>
    public class FINANCIALLINE
    {
        public int NO { get; set; }
        public string TP { get; set; }
        public int? KASAID { get; set; }
        public int? HESAPID { get; set; }
        public string KASA { get; set; }
        public int? HESAP { get; set; }
        public DateTime? DATE { get; set; }
        public TimeSpan? TIME { get; set; }
        public int? IO { get; set; }
        public int? TRCODE { get; set; }
        public int? MODELID { get; set; }
        public int? FICHEID { get; set; }
        public int? VIRMANID { get; set; }
        public string VIRMANNAME { get; set; }
        public string VIRMANNO { get; set; }
        public string EX1 { get; set; }
        /// <summary>
        /// AMOUNT, CURRENCYPRICE and CURRENCYRATE are independent doubles; nothing here derives one
        /// from the others.
        /// </summary>
        public double? AMOUNT { get; set; }
        public double? CURRENCYPRICE { get; set; }
        public double? CURRENCYRATE { get; set; }
        public int? CURRENCYID { get; set; }
        public int? AGREEMENTID { get; set; }
        public int? LINEINFO { get; set; }
        public string FICHENO { get; set; }
        public int? BRANCHID { get; set; }
        public string USERNAME { get; set; }
        public string DOCUMENTNO { get; set; }
        public string MODEL { get; set; }
    }

    /// <summary>
    /// Stock row where ID and DYNAMICCOST are the only non-nullable properties, so both need a
    /// value for every row.
    /// </summary>
    public class MAINSTOCK_SP
    {
        public int ID { get; set; }
        public int? KIND { get; set; }
        public int? UNIT { get; set; }
        public double? QUANTITY { get; set; }
        public string RCODE { get; set; }
        public string RNAME { get; set; }

        public string PRODUCT { get; set; }
        public string EXPLAIN { get; set; }
        public string CODE { get; set; }
        public string SPECIALCODE { get; set; }
        public double? CAPACITY { get; set; }
        public string CUNIT { get; set; }
        public bool? MIX { get; set; }
        public bool? MIXING { get; set; }
        public int? ACTIVE { get; set; }
        /// <summary>
        /// In and out tax values come in three pairs, INKDV/OUTKDV, INOTV/OUTOTV and
        /// INTEVKIFAT/OUTTEVKIFAT, with TAXINID and TAXOUTID as separate integer IDs.
        /// </summary>
        public double? INKDV { get; set; }
        public double? INOTV { get; set; }
        public double? INTEVKIFAT { get; set; }
        public double? OUTKDV { get; set; }
        public double? OUTOTV { get; set; }
        public double? OUTTEVKIFAT { get; set; }
        public int? SUBEID { get; set; }
        public int? PRICEGROUP { get; set; }
        public double DYNAMICCOST { get; set; }
        /// <summary>
        /// GUID, TxGUID and RefGUID are three independent nullable GUIDs, and none is filled here.
        /// </summary>
        public Guid? GUID { get; set; }
        public int? COLOR { get; set; }
        public int? BRANCHID { get; set; }
        public int? TAXINID { get; set; }
        public int? TAXOUTID { get; set; }
        public double? INPrice { get; set; }
        public double? OUTPrice { get; set; }
        public double? TERMPrice { get; set; }
        public Guid? TxGUID { get; set; }
        public Guid? RefGUID { get; set; }
        public string Extras { get; set; }
    }

    /// <summary>
    /// Safe row pairing AMOUNT with TODAYSAMOUNT, plus an optional currency and branch; even ID is
    /// nullable.
    /// </summary>
    public class SAFELIST
    {
        public int? ID { get; set; }
        public string CODE { get; set; }
        public string SPECCODE { get; set; }
        public string SAFENAME { get; set; }
        public string EX { get; set; }
        public int? CURRENCYID { get; set; }
        public int? BRANCHID { get; set; }
        public double? AMOUNT { get; set; }
        public double? TODAYSAMOUNT { get; set; }
    }

    /// <summary>
    /// Single label-and-total pair, in which EX labels the line and TOTAL may be null.
    /// </summary>
    public class SELLBUYTOTAL
    {
        public string EX { get; set; }
        public double? TOTAL { get; set; }
    }
}
