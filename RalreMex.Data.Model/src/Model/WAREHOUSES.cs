/*
 * Describes a warehouse record, with scalar columns such as code, name, explanation, status and
 * nullable integer ids. It also has navigation properties to single related records and to
 * collections of records tied to the warehouse. The constructor fills every collection property
 * with an empty HashSet, so code can add to or enumerate them on a new instance without null
 * checks. The single references BRANCH, IL_TABLE, ILCE_TABLE and SYSTEMCONFIG are not created and
 * stay null until assigned.
 */
namespace RalreMex.Data.Model.Model
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	
public class WAREHOUSES
{

    public WAREHOUSES()
    {

        // A HashSet skips an added item that equals one already in the set, so duplicates under
        // the element type's equality are stored once.
        this.AGREEMENTS = new HashSet<AGREEMENTS>();

        this.BANKACCOUNTS = new HashSet<BANKACCOUNTS>();

        this.BANKFICHIES = new HashSet<BANKFICHIES>();

        this.BARCODESTOCK = new HashSet<BARCODESTOCK>();

        this.BASCULE = new HashSet<BASCULE>();

        this.BASCULELINES = new HashSet<BASCULELINES>();

        this.BASCULELINESDELETED = new HashSet<BASCULELINESDELETED>();

        this.Bazaars = new HashSet<Bazaars>();

        this.CARDFICHES = new HashSet<CARDFICHES>();

        this.CEKFISCHIES = new HashSet<CEKFISCHIES>();

        this.CEKSAFES = new HashSet<CEKSAFES>();

        this.CEKSENETLIST = new HashSet<CEKSENETLIST>();

        this.FICHELINES = new HashSet<FICHELINES>();

        // FICHELINES and FICHELINES1 hold the same element type but are separate sets. The same
        // pattern repeats for FICHES, ORDERLINES and VOUCHERLINES, and each set is filled
        // independently of its twin.
        this.FICHELINES1 = new HashSet<FICHELINES>();

        this.FICHES = new HashSet<FICHES>();

        this.FICHES1 = new HashSet<FICHES>();

        this.INVOICE = new HashSet<INVOICE>();

        this.INVOICELINES = new HashSet<INVOICELINES>();

        this.JobRotation = new HashSet<JobRotation>();

        this.ORDER = new HashSet<ORDER>();

        this.ORDERLINES = new HashSet<ORDERLINES>();

        this.ORDERLINES1 = new HashSet<ORDERLINES>();

        this.PRODUCTION_AREA = new HashSet<PRODUCTION_AREA>();

        this.ProductionConfig = new HashSet<ProductionConfig>();

        this.SAFEFICHIES = new HashSet<SAFEFICHIES>();

        this.SAFES = new HashSet<SAFES>();

        this.VOUCHER = new HashSet<VOUCHER>();

        this.VOUCHERLINES = new HashSet<VOUCHERLINES>();

        this.VOUCHERLINES1 = new HashSet<VOUCHERLINES>();

    }


    public int ID { get; set; }

    /// <summary>
    /// StringLength caps CODE at 50 characters for DataAnnotations validation; WAREHOUSE and
    /// EXPLANATION below are capped at 150.
    /// </summary>
    [StringLength(50)]
    public string CODE { get; set; }

    [StringLength(150)]
    public string WAREHOUSE { get; set; }

    [StringLength(150)]
    public string EXPLANATION { get; set; }

    public Nullable<int> STATUS { get; set; }

    public Nullable<int> BRANCHID { get; set; }

    /// <summary>
    /// IsMain is not nullable, so it reads false on a new instance until it is set.
    /// </summary>
    public bool IsMain { get; set; }

    public Nullable<System.Guid> TxGUID { get; set; }

    public Nullable<System.Guid> RefGUID { get; set; }

    public string EF { get; set; }

    public string EA { get; set; }

    public string EI { get; set; }

    public string SERI { get; set; }

    public string ExternalID { get; set; }

    public string ExternalCode { get; set; }

    public Nullable<int> ILID { get; set; }

    public Nullable<int> ILCEID { get; set; }
    public string Address { get; set; }

    public Nullable<int> StockType { get; set; }

    public Nullable<int> DEFAULTCONFIG { get; set; }



    /// <summary>
    /// The navigation properties are virtual so a derived type, such as a lazy-loading proxy, can
    /// override them. Their public setters also let a caller replace the empty sets made by the
    /// constructor.
    /// </summary>
    public virtual ICollection<AGREEMENTS> AGREEMENTS { get; set; }

    public virtual ICollection<BANKACCOUNTS> BANKACCOUNTS { get; set; }

    public virtual ICollection<BANKFICHIES> BANKFICHIES { get; set; }

    public virtual ICollection<BARCODESTOCK> BARCODESTOCK { get; set; }

    public virtual ICollection<BASCULE> BASCULE { get; set; }

    public virtual ICollection<BASCULELINES> BASCULELINES { get; set; }

    public virtual ICollection<BASCULELINESDELETED> BASCULELINESDELETED { get; set; }

    public virtual ICollection<Bazaars> Bazaars { get; set; }

    public virtual BRANCH BRANCH { get; set; }

    public virtual ICollection<CARDFICHES> CARDFICHES { get; set; }

    public virtual ICollection<CEKFISCHIES> CEKFISCHIES { get; set; }

    public virtual ICollection<CEKSAFES> CEKSAFES { get; set; }

    public virtual ICollection<CEKSENETLIST> CEKSENETLIST { get; set; }

    public virtual ICollection<FICHELINES> FICHELINES { get; set; }

    public virtual ICollection<FICHELINES> FICHELINES1 { get; set; }

    public virtual ICollection<FICHES> FICHES { get; set; }

    public virtual ICollection<FICHES> FICHES1 { get; set; }

    public virtual IL_TABLE IL_TABLE { get; set; }

    public virtual ILCE_TABLE ILCE_TABLE { get; set; }

    public virtual ICollection<INVOICE> INVOICE { get; set; }

    public virtual ICollection<INVOICELINES> INVOICELINES { get; set; }

    public virtual ICollection<JobRotation> JobRotation { get; set; }

    public virtual ICollection<ORDER> ORDER { get; set; }

    public virtual ICollection<ORDERLINES> ORDERLINES { get; set; }

    public virtual ICollection<ORDERLINES> ORDERLINES1 { get; set; }

    public virtual ICollection<PRODUCTION_AREA> PRODUCTION_AREA { get; set; }

    public virtual ICollection<ProductionConfig> ProductionConfig { get; set; }

    public virtual ICollection<SAFEFICHIES> SAFEFICHIES { get; set; }

    public virtual ICollection<SAFES> SAFES { get; set; }

    public virtual SYSTEMCONFIG SYSTEMCONFIG { get; set; }

    public virtual ICollection<VOUCHER> VOUCHER { get; set; }

    public virtual ICollection<VOUCHERLINES> VOUCHERLINES { get; set; }

    public virtual ICollection<VOUCHERLINES> VOUCHERLINES1 { get; set; }

}

}
