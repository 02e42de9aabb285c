/*
 * Entity Framework entity for one row of company-wide settings. It holds company identity and
 * contact data, status and integrator codes stored as nullable ints, login strings for outside
 * services, and links to branches, warehouses and two currency rows. The settings are plain
 * columns with no logic, so each reader decides how a null setting behaves.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;



namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// The attribute fixes the table name, so EF does not derive it from the class name by
    /// convention.
    /// </summary>
    [Table("SYSTEMCONFIG")]
    public class SYSTEMCONFIG
    {
        public SYSTEMCONFIG()
        {

            // Both collections start empty, so branches and warehouses can be attached to a new
            // config before it is saved. The two CURRENCIES references stay null until they are
            // assigned or loaded.
            this.BRANCH = new HashSet<BRANCH>();
            this.WAREHOUSES = new HashSet<WAREHOUSES>();
        }

        /// <summary>
        /// This is the primary key under EF's ID naming convention.
        /// </summary>
        public int ID { get; set; }
        public Nullable<int> PROGRAMTYPE { get; set; }
        public Nullable<int> COMPANYCARDID { get; set; }
        /// <summary>
        /// StringLength sets the column size, and EF validation checks it on SaveChanges. For
        /// example, a 51-character COMPANYCODE makes the save throw DbEntityValidationException
        /// before any SQL runs.
        /// </summary>
        [StringLength(50)]
        public string COMPANYCODE { get; set; }
        [StringLength(250)]
        public string COMPANYNAME { get; set; }
        [StringLength(50)]
        public string COMPANYPHONE { get; set; }
        /// <summary>
        /// The status, integrator and model settings from here on are nullable ints, so a null
        /// column is distinct from 0 and callers must choose what null means.
        /// </summary>
        public Nullable<int> MAILSTATUS { get; set; }
        [StringLength(150)]
        public string COMPANYSMTP { get; set; }
        [StringLength(150)]
        public string COMPANYMAIL { get; set; }
        [StringLength(150)]
        public string COMPANYMAIL_PASS { get; set; }
        [StringLength(300)]
        public string COMPANYADRESS { get; set; }
        public Nullable<int> B2BSTATUS { get; set; }
        public Nullable<int> B2BPAYSTATUS { get; set; }
        public Nullable<int> B2BORDERSTATUS { get; set; }
        public Nullable<int> B2BRAPORSTATUS { get; set; }
        public Nullable<int> KURMODEL { get; set; }
        public Nullable<int> EFATURAENTEGRATOR { get; set; }
        [StringLength(150)]
        public string EFATURAUSERNAME { get; set; }
        [StringLength(150)]
        public string EFATURAPASS { get; set; }
        [StringLength(50)]
        public string EFATURASERI { get; set; }
        [StringLength(50)]
        public string EARSIVSERI { get; set; }
        [StringLength(50)]
        public string EIRSALIYESERI { get; set; }
        public Nullable<int> SMSSTATUS { get; set; }
        public Nullable<int> SMSENTEGRATOR { get; set; }
        [StringLength(50)]
        public string SMSBASLIK { get; set; }
        [StringLength(150)]
        public string SMSUSERNAME { get; set; }
        [StringLength(50)]
        public string SMSPASS { get; set; }
        /// <summary>
        /// Strings without StringLength, like these, get no length check from validation and map to
        /// max-length columns under EF's default string mapping.
        /// </summary>
        public string B2BDB { get; set; }
        public string MIKRODB { get; set; }
        public string LOCALMIKRO { get; set; }
        public Nullable<int> B2BUSERID { get; set; }
        /// <summary>
        /// Unlike the ids around it, this is a non-nullable int. Its column is NOT NULL, and a new
        /// instance holds 0 until it is set.
        /// </summary>
        public int B2BMobileUserID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public string BazUser { get; set; }
        public string BazPass { get; set; }
        public Nullable<int> ProgramKind { get; set; }
        public string B2BAdress { get; set; }
        public Nullable<int> CompanyCurrencyID { get; set; }
        public Nullable<int> CompanyCurrency2ID { get; set; }
        public Nullable<int> CompanyDefaultCurrency { get; set; }
        public Nullable<int> ApproveModel { get; set; }
        public Nullable<int> ExternalAppType { get; set; }
        public Nullable<int> VoucherSMS { get; set; }
        public Nullable<int> InoviceSMS { get; set; }
        public Nullable<int> OrderSMS { get; set; }
        public string ConfigExtras { get; set; }
        public Nullable<int> DebitAtEnd { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; flags have three states. A test such as HideCurrency == true treats
        /// null as false, while HideCurrency.Value throws InvalidOperationException when the column
        /// is null.
        /// </summary>
        public Nullable<bool> HideCurrency { get; set; }
        public Nullable<int> BASCULE { get; set; }
        public Nullable<int> PRODUCTION { get; set; }
        public Nullable<int> FASTSALECARD { get; set; }
        public Nullable<int> ProductKind { get; set; }
        public Nullable<int> ProductSemiKind { get; set; }
        public Nullable<int> ProductRawKind { get; set; }
        public string EdiGLN { get; set; }
        public string EdiPass { get; set; }
        public Nullable<int> FASTPAY { get; set; }
        public Nullable<int> belvaroBank { get; set; }
        public Nullable<bool> B2BOrderWithNoAgreement { get; set; }
        public Nullable<bool> B2BUsersWithCredit { get; set; }
        public Nullable<int> CreateAggOnPay { get; set; }
        public Nullable<int> AvgRate { get; set; }
        public Nullable<int> UseBalanceFix { get; set; }
        public string ExternalAppUser { get; set; }
        public string ExternalAppPass { get; set; }
        public string ExternalAppComp { get; set; }
        public string ExternalAppTerm { get; set; }
        public string ExternalAppBranch { get; set; }
        public string ExternalAppLink { get; set; }
        public string ExternalAppApiKey { get; set; }
        /// <summary>The company's virtual POS account on the payment service (KvPayManager sets them).</summary>
        public string KvPayApiKey { get; set; }
        public string KvPayApiSecret { get; set; }
        public Nullable<bool> ShowRCode { get; set; }
        public Nullable<int> FASTBARCODE { get; set; }
        [StringLength(200)]
        public string BelvaroPayUserName { get; set; }
        [StringLength(200)]
        public string BelvaroPayPassword { get; set; }
        [StringLength(200)]
        public string BelvaroApi { get; set; }
        public Nullable<int> STOCKCONTROL { get; set; }
        public Nullable<bool> ShowPriceOnVoucher { get; set; }
        public Nullable<int> AutoBazaarTransfer { get; set; }
        public Nullable<int> ExternalAppDebit { get; set; }
        public string CompanyTaxOffice { get; set; }
        public string CompanyMersis { get; set; }
        public string CompanyTaxNo { get; set; }
        public Nullable<int> ExternalAppCek { get; set; }
        public Nullable<bool> MelriVia { get; set; }
        public Nullable<int> ExternalAppExtre { get; set; }
        public string B2BPaymentMessage { get; set; }
        /// <summary>
        /// Nullable&lt;short&gt; maps to a nullable 16-bit column, so values must fit between
        /// -32768 and 32767.
        /// </summary>
        public Nullable<short> B2BUseExternalCode { get; set; }
        public Nullable<bool> B2BSplitCards { get; set; }
        public Nullable<short> ReceiptCurrency { get; set; }
        public Nullable<int> ExternalAppMuhFisSend { get; set; }
        public Nullable<int> PERAKENDEKDVDAHIL { get; set; }

        /// <summary>
        /// The navigation properties are virtual, so EF can create proxies that load them lazily
        /// when they are first read.
        /// </summary>
        public virtual ICollection<BRANCH> BRANCH { get; set; }
        /// <summary>
        /// Two separate references to CURRENCIES let the configuration point at two different
        /// currency rows at once.
        /// </summary>
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual CURRENCIES CURRENCIES1 { get; set; }
        public virtual ICollection<WAREHOUSES> WAREHOUSES { get; set; }
    }
}
