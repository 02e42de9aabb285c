namespace RalreMex.Data.Bazaar.Api {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v12.0.0.0)")]
    public class Voucher
    {
        /// <summary>
        /// Benzersiz ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id { get; set; }
        
        /// <summary>
        /// Makbuz Tarihi
        /// </summary>
        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> Date { get; set; }
        
        [Newtonsoft.Json.JsonProperty("time", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Time { get; set; }
        
        /// <summary>
        /// İşlem Kodu - Bkz Tablo<br/>0: Cari İşlem<br/>1: Cari Krediler<br/>2: Cari Avanslar<br/>3: Cari Aktarımlar<br/>4: Stok<br/>5: Kasa<br/>6: Banka<br/>7: Kredi Kartı<br/>8: Çek<br/>9: Senet<br/>10: Pos
        /// </summary>
        [Newtonsoft.Json.JsonProperty("trcode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Trcode { get; set; }
        
        /// <summary>
        /// Belge önceliği<br/>0: Normal<br/>1: Acil<br/>2: Öncelikli
        /// </summary>
        [Newtonsoft.Json.JsonProperty("importance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Importance { get; set; }
        
        [Newtonsoft.Json.JsonProperty("invoiceid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Invoiceid { get; set; }
        
        [Newtonsoft.Json.JsonProperty("documentnumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Documentnumber { get; set; }
        
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Status { get; set; }
        
        [Newtonsoft.Json.JsonProperty("ordernumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Ordernumber { get; set; }
        
        [Newtonsoft.Json.JsonProperty("createtime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> Createtime { get; set; }
        
        [Newtonsoft.Json.JsonProperty("dispatchdate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> Dispatchdate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("dispatchtime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Dispatchtime { get; set; }
        
        [Newtonsoft.Json.JsonProperty("dispatchno", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Dispatchno { get; set; }
        
        [Newtonsoft.Json.JsonProperty("receiverid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Receiverid { get; set; }
        
        [Newtonsoft.Json.JsonProperty("receiverno", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Receiverno { get; set; }
        
        [Newtonsoft.Json.JsonProperty("receivername", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Receivername { get; set; }
        
        [Newtonsoft.Json.JsonProperty("totaltax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Totaltax { get; set; }
        
        [Newtonsoft.Json.JsonProperty("taxexamount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Taxexamount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("amount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Amount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("userid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Userid { get; set; }
        
        [Newtonsoft.Json.JsonProperty("branchid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Branchid { get; set; }
        
        [Newtonsoft.Json.JsonProperty("exprationdate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> Exprationdate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("exprationday", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Exprationday { get; set; }
        
        [Newtonsoft.Json.JsonProperty("explanation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Explanation { get; set; }
        
        [Newtonsoft.Json.JsonProperty("explanation2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Explanation2 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("explanation3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Explanation3 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("projectname", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Projectname { get; set; }
        
        [Newtonsoft.Json.JsonProperty("discount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Discount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("discountper", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Discountper { get; set; }
        
        [Newtonsoft.Json.JsonProperty("currencyid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Currencyid { get; set; }
        
        [Newtonsoft.Json.JsonProperty("currencyrate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Currencyrate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("plk", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Plk { get; set; }
        
        [Newtonsoft.Json.JsonProperty("trackingcode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Trackingcode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("deliverytype", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Deliverytype { get; set; }
        
        [Newtonsoft.Json.JsonProperty("deliverydate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> Deliverydate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("paymenttype", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Paymenttype { get; set; }
        
        [Newtonsoft.Json.JsonProperty("cargo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cargo { get; set; }
        
        [Newtonsoft.Json.JsonProperty("cargotracking", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cargotracking { get; set; }
        
        [Newtonsoft.Json.JsonProperty("published", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Published { get; set; }
        
        [Newtonsoft.Json.JsonProperty("warehouse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Warehouse { get; set; }
        
        [Newtonsoft.Json.JsonProperty("lock", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<bool> Lock { get; set; }
        
        [Newtonsoft.Json.JsonProperty("lastupdate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> Lastupdate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("updateduser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Updateduser { get; set; }
        
        /// <summary>
        /// E-Defter Özel Alanı
        /// </summary>
        [Newtonsoft.Json.JsonProperty("seri", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Seri { get; set; }
        
        [Newtonsoft.Json.JsonProperty("cardGroupId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> CardGroupId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("branch", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Branch Branch { get; set; }
        
        [Newtonsoft.Json.JsonProperty("cardGroup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Cardgroup CardGroup { get; set; }
        
        [Newtonsoft.Json.JsonProperty("currency", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Currencies Currency { get; set; }
        
        [Newtonsoft.Json.JsonProperty("invoiceNavigation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Invoice InvoiceNavigation { get; set; }
        
        [Newtonsoft.Json.JsonProperty("receiver", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Cards Receiver { get; set; }
        
        [Newtonsoft.Json.JsonProperty("user", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Users User { get; set; }
        
        [Newtonsoft.Json.JsonProperty("warehouseNavigation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Warehouses WarehouseNavigation { get; set; }
        
        [Newtonsoft.Json.JsonProperty("fiches", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Fiches> Fiches { get; set; }
        
        [Newtonsoft.Json.JsonProperty("invoice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Invoice> Invoice { get; set; }
        
        [Newtonsoft.Json.JsonProperty("invoicelines", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Invoicelines> Invoicelines { get; set; }
        
        [Newtonsoft.Json.JsonProperty("voucherlines", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Voucherlines> Voucherlines { get; set; }
        
        
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();
        
        [Newtonsoft.Json.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v12.0.0.0)")]
    public class Voucherlines
    {
        /// <summary>
        /// Benzersiz ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id { get; set; }
        
        /// <summary>
        /// Makbuz Tarihi
        /// </summary>
        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> Date { get; set; }
        
        [Newtonsoft.Json.JsonProperty("time", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Time { get; set; }
        
        [Newtonsoft.Json.JsonProperty("cardid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Cardid { get; set; }
        
        /// <summary>
        /// Makbuz Türü<br/>0: Normal<br/>1: Ambarlar Arası<br/>2: Karma<br/>3: Çek<br/>4: Senet<br/>5: Kasa Tediyeleri<br/>6: Kasa Tahsilatları<br/>7: Havale<br/>8: Masraf Muhtelif Gelir<br/>9: Dövizli Masraf Muhtelif Gelir<br/>10: Kredi Kartı<br/>12: Pos Tahsilatı<br/>13: Fon Giriş<br/>14: Fon Çıkış
        /// </summary>
        [Newtonsoft.Json.JsonProperty("vouchertype", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Vouchertype { get; set; }
        
        /// <summary>
        /// Satır sıra No
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderno", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Orderno { get; set; }
        
        [Newtonsoft.Json.JsonProperty("barkodid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Barkodid { get; set; }
        
        /// <summary>
        /// True Tam Kapanmış Siparişler
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fulness", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<bool> Fulness { get; set; }
        
        [Newtonsoft.Json.JsonProperty("serino", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Serino { get; set; }
        
        [Newtonsoft.Json.JsonProperty("mainstokid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Mainstokid { get; set; }
        
        /// <summary>
        /// Operasyon Türü - aciklama liste de var <br/>0: Nakit<br/>1: Kredi Kartı<br/>2: Çek<br/>3: Senet<br/>4: Açık Hesap<br/>5: Kredi Kartı İade<br/>6: Çek İade<br/>7: Senet İade<br/>8: Açık Hesap İade<br/>9: Kredi Kartı Tahsilatı<br/>10: Çek Tahsilatı<br/>11: Senet Tahsilatı<br/>12: Kredi Kartı Tediyesi<br/>13: Çek Tediyesi<br/>14: Senet Tediyesi <br/>15: Havale<br/>16: Virman
        /// </summary>
        [Newtonsoft.Json.JsonProperty("operationtype", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Operationtype { get; set; }
        
        [Newtonsoft.Json.JsonProperty("debttype", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Debttype { get; set; }
        
        [Newtonsoft.Json.JsonProperty("quantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Quantity { get; set; }
        
        [Newtonsoft.Json.JsonProperty("unit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Unit { get; set; }
        
        [Newtonsoft.Json.JsonProperty("discountper", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Discountper { get; set; }
        
        [Newtonsoft.Json.JsonProperty("discountamount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Discountamount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("connectedpriceid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Connectedpriceid { get; set; }
        
        [Newtonsoft.Json.JsonProperty("price", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Price { get; set; }
        
        [Newtonsoft.Json.JsonProperty("currencyprice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Currencyprice { get; set; }
        
        [Newtonsoft.Json.JsonProperty("currencyrate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Currencyrate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("currencyid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Currencyid { get; set; }
        
        [Newtonsoft.Json.JsonProperty("taxamount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Taxamount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("taxid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Taxid { get; set; }
        
        [Newtonsoft.Json.JsonProperty("taxper", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Taxper { get; set; }
        
        [Newtonsoft.Json.JsonProperty("taxableamount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Taxableamount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("taxincludedamount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Taxincludedamount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("lineextensionamount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> Lineextensionamount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("ficheid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Ficheid { get; set; }
        
        [Newtonsoft.Json.JsonProperty("voucherid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Voucherid { get; set; }
        
        [Newtonsoft.Json.JsonProperty("invoiceid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Invoiceid { get; set; }
        
        [Newtonsoft.Json.JsonProperty("lineinfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Lineinfo { get; set; }
        
        [Newtonsoft.Json.JsonProperty("warehouse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Warehouse { get; set; }
        
        [Newtonsoft.Json.JsonProperty("warehousedestination", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Warehousedestination { get; set; }
        
        [Newtonsoft.Json.JsonProperty("deposit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Deposit { get; set; }
        
        /// <summary>
        /// İşlemlere göre istenen açıklama<br/>STK_GDS_GRS_FIRE = 0<br/>STK_GDS_CKS_SARF = 1<br/>STK_GDS_GRS_SATIN_ALMA = 2<br/>STK_GDS_CKS_SATIS = 3<br/>STK_GDS_GRS_SATIS_IADE = 4<br/>STK_GDS_CKS_ALIM_IADE = 5<br/>STK_SAY_GRS = 6<br/>STK_SAY_FZL_GRS = 7<br/>STK_SAY_ACK = 8<br/>STK_SAY_FZL_ACK = 9<br/>STK_UFRS_ACK = 10<br/>STK_UFRS_GRS = 11<br/>STK_ISLETME_ACK = 12<br/>STK_ISLETME_GRS = 13<br/>STK_KONSINYE_ACK = 14<br/>STK_KONSINYE_GRS = 15<br/>STK_UFRS_REC = 20<br/>STK_UFRS_REC_FZL = 21<br/>STK_UFRS_TR = 22<br/>STK_UFRS_TR_FZL = 23<br/>STK_ALT_REC = 24<br/>STK_ALT_TR = 25<br/>STK_KONSINYE_REC = 30<br/>STK_KONSINYE_TR = 31<br/>STK_KDV_TAH = 32<br/>STK_KDV_TAD = 33<br/>BNK_FIS_TAH = 50<br/>BNK_FIS_TAD = 51<br/>BNK_FIS_HAV = 60<br/>BNK_FIS_VIR = 61<br/>BNK_FIS_HAV_REDDI = 62<br/>BNK_FIS_KKARTI_TAH = 70<br/>BNK_FIS_MSG_TAHS = 71<br/>BNK_FIS_KKARTI_TAH_IADE = 72<br/>BNK_FIS_POS_TAH = 73<br/>BNK_FIS_POS_VIR = 74<br/>KSA_NKT_ALIS_FIS = 80<br/>KSA_NKT_SATIS_FIS = 81<br/>KSA_NKT_TAHSILAT = 82<br/>KSA_NKT_TEDIYE = 83<br/>KSA_NKT_MSG_ODM = 84<br/>KSA_NKT_MSG_TAH = 85<br/>KSA_KKARTI_TEDIYE = 86<br/>KSA_KKARTI_ODEME_IADE = 87<br/>KSA_KKARTI_TAHSILATI = 88<br/>KSA_KKARTI_TAHSILAT_IADE = 89<br/>KSA_POS_TAHS = 90<br/>KSA_FON_NAKIT = 91<br/>KSA_FON_KKART = 92<br/>KSA_KSA_KKART = 93<br/>KSA_FON_CIKIS = 94<br/>KSA_ALIM_EDA = 95<br/>KSA_ALIM_EFA = 96<br/>KSA_ALIM_ESA = 97<br/>KSA_ALIM_HAD = 100<br/>KSA_ALIM_HEA = 101<br/>KSA_ALIM_HSA = 102<br/>KSA_ODEME_EDD = 110<br/>KSA_ODEME_EFD = 111<br/>KSA_ODEME_ESD = 112<br/>KSA_ODEME_HDD = 120<br/>KSA_ODEME_HED = 121<br/>KSA_ODEME_HSD = 122<br/>CEK_ALINAN_CEK = 130<br/>CEK_ALINAN_CEK_IPTAL = 131<br/>CEK_ALINAN_CEK_CIRO = 132<br/>CEK_ALINAN_CEK_TAHSIL = 133<br/>CEK_ALINAN_CEK_TAHSIL_IADE = 134<br/>CEK_ALINAN_CEK_KARSILIKSIZ = 135<br/>CEK_ALINAN_CEK_KARSILIKSIZ_IADE = 136<br/>CEK_VERILEN_CEK = 140<br/>CEK_VERILEN_CEK_IPTAL = 141<br/>CEK_VERILEN_CEK_TAHSIL = 142<br/>SNT_ALINAN_SENET = 150<br/>SNT_ALINAN_SENET_IPTAL = 151<br/>SNT_ALINAN_SENET_TAHSIL = 152<br/>SNT_ALINAN_SENET_TAHSIL_IADE = 153<br/>SNT_ALINAN_SENET_KARSILIKSIZ = 154<br/>SNT_ALINAN_SENET_KARSILIKSIZ_IADE = 155<br/>SNT_VERILEN_SENET = 160<br/>SNT_VERILEN_SENET_IPTAL = 161<br/>SNT_VERILEN_SENET_TAHSIL = 162<br/>KRD_KAPAMA_CARI_TAHSILAT = 170<br/>KRD_KAPAMA_CARI_ODEME = 171
        /// </summary>
        [Newtonsoft.Json.JsonProperty("io", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Io { get; set; }
        
        [Newtonsoft.Json.JsonProperty("closedparcel", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Closedparcel { get; set; }
        
        [Newtonsoft.Json.JsonProperty("closed", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Closed { get; set; }
        
        [Newtonsoft.Json.JsonProperty("taxExemptionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxExemptionCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("branchid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Branchid { get; set; }
        
        [Newtonsoft.Json.JsonProperty("odocumentno", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Odocumentno { get; set; }
        
        /// <summary>
        /// Firmanın notu gibi belirlediği ex 1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ex1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Ex1 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("cardGroupId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> CardGroupId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("barkod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Barcodestock Barkod { get; set; }
        
        [Newtonsoft.Json.JsonProperty("branch", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Branch Branch { get; set; }
        
        [Newtonsoft.Json.JsonProperty("card", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Cards Card { get; set; }
        
        [Newtonsoft.Json.JsonProperty("cardGroup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Cardgroup CardGroup { get; set; }
        
        [Newtonsoft.Json.JsonProperty("currency", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Currencies Currency { get; set; }
        
        [Newtonsoft.Json.JsonProperty("debttypeNavigation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Debittypes DebttypeNavigation { get; set; }
        
        [Newtonsoft.Json.JsonProperty("mainstok", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Mainstock Mainstok { get; set; }
        
        [Newtonsoft.Json.JsonProperty("tax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Taxes Tax { get; set; }
        
        [Newtonsoft.Json.JsonProperty("unitNavigation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Units UnitNavigation { get; set; }
        
        [Newtonsoft.Json.JsonProperty("voucher", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Voucher Voucher { get; set; }
        
        [Newtonsoft.Json.JsonProperty("warehouseNavigation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Warehouses WarehouseNavigation { get; set; }
        
        [Newtonsoft.Json.JsonProperty("warehousedestinationNavigation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Warehouses WarehousedestinationNavigation { get; set; }
        
        [Newtonsoft.Json.JsonProperty("invoicelines", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Invoicelines> Invoicelines { get; set; }
        
        [Newtonsoft.Json.JsonProperty("taxline", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Taxline> Taxline { get; set; }
        
        
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();
        
        [Newtonsoft.Json.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }
    }
}
