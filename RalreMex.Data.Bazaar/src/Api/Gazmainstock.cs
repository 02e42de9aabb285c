namespace RalreMex.Data.Bazaar.Api {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v12.0.0.0)")]
    public class Gazmainstock {
        
        /// <summary>
        /// GAZ TABLOSUNUN BENZERSİZ ID
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id {
            get;
            set;
        }
        
        /// <summary>
        /// İLGİLİ GAZ&apos;IN BULUNDUĞU  STOK BENZERSİZ ID
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("mainstock", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Mainstock {
            get;
            set;
        }
        
        /// <summary>
        /// İLGİLİ GAZ ID
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("gaztype", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Gaztype {
            get;
            set;
        }
        
        /// <summary>
        /// YÜZDE OLARAK GAZLANDIRMA İÇİN KULLANIILIYOR
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("percentage", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Percentage {
            get;
            set;
        }
        
        /// <summary>
        /// BİRİM BENZERSİZ ID
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("branchid", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Branchid {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("branch", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Branch Branch {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("gaztypeNavigation", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Gaztype GaztypeNavigation {
            get;
            set;
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mainstockNavigation", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Mainstock MainstockNavigation {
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
