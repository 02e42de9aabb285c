namespace RalreMex.Data.Bazaar.Api {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v12.0.0.0)")]
    public class Fichelines {
        
        /// <summary>
        /// FATURA SATIŞ VE HİZMET SATIRININ BENZERSİZ  ID
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id {
            get;
            set;
        }
        
        /// <summary>
        /// TARİH
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("date", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Date {
            get;
            set;
        }
        
        /// <summary>
        /// ZAMAN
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
        /// Hareket tipi 0 Çıktı 1 Giriş
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("io", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Io {
            get;
            set;
        }
        
        /// <summary>
        /// FATURA SATIŞ VE HİZMET SATIRINI BENZERSİZ  ID, ESKI ADI: CARIID
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("cardid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Cardid {
            get;
            set;
        }
        
        /// <summary>
        /// ESKI ADI: INVOICEID
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ficheid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Ficheid {
            get;
            set;
        }
        
        /// <summary>
        /// BARKOD LİSTESİNDEKİ ID
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("barkodid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Barkodid {
            get;
            set;
        }
        
        /// <summary>
        /// HİZMET SATIRI MI?
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("fullness", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Fullness {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("serino", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Serino {
            get;
            set;
        }
        
        /// <summary>
        /// STOK KARTIYLA BAĞLANTILI OLAN SATIRLAR İÇİN STOK BENZERSİZ ID, ESKI ADI: STOCKREF
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("mainstokid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Mainstokid {
            get;
            set;
        }
        
        /// <summary>
        /// HESAP MI?
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("debit", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Debit {
            get;
            set;
        }
        
        /// <summary>
        /// MİKTAR, ESKI ADI: AMOUNT
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("quantity", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Quantity {
            get;
            set;
        }
        
        /// <summary>
        /// BİRİM, ESKI ADI: BIRIM
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("unit", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Unit {
            get;
            set;
        }
        
        /// <summary>
        /// TUTAR, ESKI ADI: PRICE
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("price", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Price {
            get;
            set;
        }
        
        /// <summary>
        /// Döviz Tutarı
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("currencyprice", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Currencyprice {
            get;
            set;
        }
        
        /// <summary>
        /// Döviz Kuru
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("currencyrate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Currencyrate {
            get;
            set;
        }
        
        /// <summary>
        /// Dövizin Para Birimi Id&apos;si
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("currencyid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Currencyid {
            get;
            set;
        }
        
        /// <summary>
        /// SATIR TOPLAMI, ESKI ADI: LINETOTAL
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("lineextensionamount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Lineextensionamount {
            get;
            set;
        }
        
        /// <summary>
        /// HİZMET SATIRI - STOK KARTI (0) - İNDİRİM / MASRAF (1) - BİRİM (2)
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("lineinfo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Lineinfo {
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
        /// Satır Açıklaması
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ex1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Ex1 {
            get;
            set;
        }
        
        /// <summary>
        /// Baz Barem Ağırlığı
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("bar", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Bar {
            get;
            set;
        }
        
        /// <summary>
        /// Satırın Çıkış Olan Birim Id&apos;si
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("branchid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Branchid {
            get;
            set;
        }
        
        /// <summary>
        /// Satırdaki carinin grubu
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("cardGroupId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CardGroupId {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("barkod", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Barcodestock Barkod {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("branch", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Branch Branch {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("card", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Cards Card {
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("fiche", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Fiches Fiche {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mainstok", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Mainstock Mainstok {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("unitNavigation", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Units UnitNavigation {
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
