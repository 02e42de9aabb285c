namespace RalreMex.Data.Bazaar.Api {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.1.2.0 (Newtonsoft.Json v12.0.0.0)")]
    public class Documentnos {
        
        /// <summary>
        /// DOKÜMAN BENZERSİZ ID
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id {
            get;
            set;
        }
        
        /// <summary>
        /// İŞLEM KODU
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("trcode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Trcode {
            get;
            set;
        }
        
        /// <summary>
        /// SERİ KODU
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("serino", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Serino {
            get;
            set;
        }
        
        /// <summary>
        /// SIRA NUMARASI
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("sirano", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Sirano {
            get;
            set;
        }
        
        /// <summary>
        /// SIRA NUMARASININ OLUŞTURULMA TARİHİ
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("date", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Date {
            get;
            set;
        }
        
        /// <summary>
        /// ÇIKIŞ BİRİMİ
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("trcodeNavigation", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Trcodes TrcodeNavigation {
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
