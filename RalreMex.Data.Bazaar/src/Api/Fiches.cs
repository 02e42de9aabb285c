namespace RalreMex.Data.Bazaar.Api {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v12.0.0.0)")]
    public class Fiches {
        
        /// <summary>
        /// FATURA SATIŞ VE HİZMET BAŞLIĞININ BENZERSİZ  ID
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id {
            get;
            set;
        }
        
        /// <summary>
        /// TARİH, ESKI ADI: DATE
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("date", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Date {
            get;
            set;
        }
        
        /// <summary>
        /// ZAMAN, ESKI ADI: TIME
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("time", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Time {
            get;
            set;
        }
        
        /// <summary>
        /// DOKÜMAN İŞLEM KODU, ESKI ADI: TIP
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("trcode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Trcode {
            get;
            set;
        }
        
        /// <summary>
        /// EVRAK NUMARASI, ESKI ADI: FICHENO
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("documentnumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Documentnumber {
            get;
            set;
        }
        
        /// <summary>
        /// BU ALAN KULLANILMAMAKTADIR, ESKI ADI: FICHENO
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Status {
            get;
            set;
        }
        
        /// <summary>
        /// OLUŞTURMA TARİHİ
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("createtime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Createtime {
            get;
            set;
        }
        
        /// <summary>
        /// FATURAYI KESEN CARİNİN ID&apos;Sİ
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("receiverid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Receiverid {
            get;
            set;
        }
        
        /// <summary>
        /// FATURAYI KESEN CARİNİN KODU
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("receiverno", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Receiverno {
            get;
            set;
        }
        
        /// <summary>
        /// FATURAYI KESEN CARİNİN ÜNVANI
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("receivername", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Receivername {
            get;
            set;
        }
        
        /// <summary>
        /// Toplam Tutarı
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("amount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Amount {
            get;
            set;
        }
        
        /// <summary>
        /// BU CANLIDA KULLANILMAMAKTADIR, ESKI ADI: USERREF
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("userid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Userid {
            get;
            set;
        }
        
        /// <summary>
        /// FATURANIN ÇIKIŞ OLDUĞU BİRİM, ESKI ADI: BRANCH
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("branchid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Branchid {
            get;
            set;
        }
        
        /// <summary>
        /// AÇIKLAMA, ESKI ADI: EXP_0
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("explanation", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Explanation {
            get;
            set;
        }
        
        /// <summary>
        /// AÇIKLAMA MODÜLÜ 2, ESKI ADI: EXP_1
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("explanation2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Explanation2 {
            get;
            set;
        }
        
        /// <summary>
        /// PROJECT NAME, ESKI ADI: PROJECT_CODE
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("projectname", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Projectname {
            get;
            set;
        }
        
        /// <summary>
        /// DÖVİZ CİNSİ ID, ESKI ADI: TRCURR
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("currencyid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Currencyid {
            get;
            set;
        }
        
        /// <summary>
        /// DÖVİZ KURU, ESKI ADI: TRRATE
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("currencyrate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Currencyrate {
            get;
            set;
        }
        
        /// <summary>
        /// Şu anda kullanılmıyoe
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("plk", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Plk {
            get;
            set;
        }
        
        /// <summary>
        /// KARGO TAKİP KODU
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("trackingcode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Trackingcode {
            get;
            set;
        }
        
        /// <summary>
        /// TESLİMAT ŞEKLİ, ESKI ADI: DISPATCH_TYPE
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("deliverytype", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Deliverytype {
            get;
            set;
        }
        
        /// <summary>
        /// TESLİMAT TARİHİ, ESKI ADI: DISPATCH_DATE
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("deliverydate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Deliverydate {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("cargo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cargo {
            get;
            set;
        }
        
        /// <summary>
        /// Kargo Takibi Uint32 Tipinde Important
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("cargotracking", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cargotracking {
            get;
            set;
        }
        
        /// <summary>
        /// Çıkış olan depo
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("warehousesource", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Warehousesource {
            get;
            set;
        }
        
        /// <summary>
        /// Giriş olan depo
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("warehousedestination", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Warehousedestination {
            get;
            set;
        }
        
        /// <summary>
        /// Fişi Kilitlemek İçin Kullanılır, ESKI ADI: LOCK
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("lock", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Lock {
            get;
            set;
        }
        
        /// <summary>
        /// Son Değiştirme Tarihi
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("lastupdate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Lastupdate {
            get;
            set;
        }
        
        /// <summary>
        /// Son Değiştiren Kullanıcısı
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("updateduser", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Updateduser {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("seri", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Seri {
            get;
            set;
        }
        
        /// <summary>
        /// Faturadaki caride grubu
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("cardGroupId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CardGroupId {
            get;
            set;
        }
        
        /// <summary>
        /// Voucher Id
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("voucherId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VoucherId {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("branch", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Branch Branch {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("cardGroup", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Cardgroup CardGroup {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("currency", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Currencies Currency {
            get;
            set;
        }
        
        /// <summary>
        /// Cari Tablosundaki id Alanını Referans Alır
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("receiver", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Cards Receiver {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("updateduserNavigation", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Users UpdateduserNavigation {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("user", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Users User {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("voucher", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Voucher Voucher {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("warehousedestinationNavigation", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Warehouses WarehousedestinationNavigation {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("warehousesourceNavigation", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Warehouses WarehousesourceNavigation {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("fichelines", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Fichelines> Fichelines {
            get;
            set;
        }
        
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();
        
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties {
            get {
                return _additionalProperties;
            }
            set {
                _additionalProperties = value;
            }
        }
        
    }
    
}
