namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Dispatch {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DEFNFLD {
        
        private string mODULENRField;
        
        private sbyte lEVEL_Field;
        
        private string pARENTREFField;
        
        private string oWNERREFField;
        
        private string tEXTFLDS1Field;
        
        private string tEXTFLDS2Field;
        
        private string tEXTFLDS3Field;
        
        private string tEXTFLDS4Field;
        
        private string tEXTFLDS5Field;
        
        private string tEXTFLDS6Field;
        
        private string tEXTFLDS7Field;
        
        private string tEXTFLDS8Field;
        
        private string tEXTFLDS9Field;
        
        private string tEXTFLDS10Field;
        
        private string tEXTFLDS11Field;
        
        private string tEXTFLDS12Field;
        
        private string tEXTFLDS13Field;
        
        private string tEXTFLDS14Field;
        
        private string tEXTFLDS15Field;
        
        private string tEXTFLDS16Field;
        
        private string tEXTFLDS17Field;
        
        private string tEXTFLDS18Field;
        
        private string tEXTFLDS19Field;
        
        private string tEXTFLDS20Field;
        
        private string tEXTFLDS21Field;
        
        private string tEXTFLDS22Field;
        
        private string tEXTFLDS23Field;
        
        private string tEXTFLDS24Field;
        
        private string tEXTFLDS25Field;
        
        private string tEXTFLDS26Field;
        
        private string tEXTFLDS27Field;
        
        private string tEXTFLDS28Field;
        
        private string tEXTFLDS29Field;
        
        private string tEXTFLDS30Field;
        
        private string tEXTFLDS31Field;
        
        private string tEXTFLDS32Field;
        
        private string tEXTFLDS33Field;
        
        private string tEXTFLDS34Field;
        
        private string tEXTFLDS35Field;
        
        private string tEXTFLDS36Field;
        
        private string tEXTFLDS37Field;
        
        private string tEXTFLDS38Field;
        
        private string tEXTFLDS39Field;
        
        private string tEXTFLDS40Field;
        
        private string tEXTFLDS41Field;
        
        private string tEXTFLDS42Field;
        
        private string tEXTFLDS43Field;
        
        private string tEXTFLDS44Field;
        
        private string tEXTFLDS45Field;
        
        private string tEXTFLDS46Field;
        
        private string tEXTFLDS47Field;
        
        private string tEXTFLDS48Field;
        
        private string tEXTFLDS49Field;
        
        private string tEXTFLDS50Field;
        
        private decimal nUMFLDS1Field;
        
        private decimal nUMFLDS2Field;
        
        private decimal nUMFLDS3Field;
        
        private decimal nUMFLDS4Field;
        
        private decimal nUMFLDS5Field;
        
        private decimal nUMFLDS6Field;
        
        private decimal nUMFLDS7Field;
        
        private decimal nUMFLDS8Field;
        
        private decimal nUMFLDS9Field;
        
        private decimal nUMFLDS10Field;
        
        private decimal nUMFLDS11Field;
        
        private decimal nUMFLDS12Field;
        
        private decimal nUMFLDS13Field;
        
        private decimal nUMFLDS14Field;
        
        private decimal nUMFLDS15Field;
        
        private decimal nUMFLDS16Field;
        
        private decimal nUMFLDS17Field;
        
        private decimal nUMFLDS18Field;
        
        private decimal nUMFLDS19Field;
        
        private decimal nUMFLDS20Field;
        
        private decimal nUMFLDS21Field;
        
        private decimal nUMFLDS22Field;
        
        private decimal nUMFLDS23Field;
        
        private decimal nUMFLDS24Field;
        
        private decimal nUMFLDS25Field;
        
        private decimal nUMFLDS26Field;
        
        private decimal nUMFLDS27Field;
        
        private decimal nUMFLDS28Field;
        
        private decimal nUMFLDS29Field;
        
        private decimal nUMFLDS30Field;
        
        private decimal nUMFLDS31Field;
        
        private decimal nUMFLDS32Field;
        
        private decimal nUMFLDS33Field;
        
        private decimal nUMFLDS34Field;
        
        private decimal nUMFLDS35Field;
        
        private decimal nUMFLDS36Field;
        
        private decimal nUMFLDS37Field;
        
        private decimal nUMFLDS38Field;
        
        private decimal nUMFLDS39Field;
        
        private decimal nUMFLDS40Field;
        
        private decimal nUMFLDS41Field;
        
        private decimal nUMFLDS42Field;
        
        private decimal nUMFLDS43Field;
        
        private decimal nUMFLDS44Field;
        
        private decimal nUMFLDS45Field;
        
        private decimal nUMFLDS46Field;
        
        private decimal nUMFLDS47Field;
        
        private decimal nUMFLDS48Field;
        
        private decimal nUMFLDS49Field;
        
        private decimal nUMFLDS50Field;
        
        private string xML_ATTRIBUTEField;
        
        private string dATA_SITEIDField;
        
        private string dATA_REFERENCEField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MODULENR {
            get {
                return this.mODULENRField;
            }
            set {
                this.mODULENRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte LEVEL_ {
            get {
                return this.lEVEL_Field;
            }
            set {
                this.lEVEL_Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PARENTREF {
            get {
                return this.pARENTREFField;
            }
            set {
                this.pARENTREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string OWNERREF {
            get {
                return this.oWNERREFField;
            }
            set {
                this.oWNERREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS1 {
            get {
                return this.tEXTFLDS1Field;
            }
            set {
                this.tEXTFLDS1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS2 {
            get {
                return this.tEXTFLDS2Field;
            }
            set {
                this.tEXTFLDS2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS3 {
            get {
                return this.tEXTFLDS3Field;
            }
            set {
                this.tEXTFLDS3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS4 {
            get {
                return this.tEXTFLDS4Field;
            }
            set {
                this.tEXTFLDS4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS5 {
            get {
                return this.tEXTFLDS5Field;
            }
            set {
                this.tEXTFLDS5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS6 {
            get {
                return this.tEXTFLDS6Field;
            }
            set {
                this.tEXTFLDS6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS7 {
            get {
                return this.tEXTFLDS7Field;
            }
            set {
                this.tEXTFLDS7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS8 {
            get {
                return this.tEXTFLDS8Field;
            }
            set {
                this.tEXTFLDS8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS9 {
            get {
                return this.tEXTFLDS9Field;
            }
            set {
                this.tEXTFLDS9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS10 {
            get {
                return this.tEXTFLDS10Field;
            }
            set {
                this.tEXTFLDS10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS11 {
            get {
                return this.tEXTFLDS11Field;
            }
            set {
                this.tEXTFLDS11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS12 {
            get {
                return this.tEXTFLDS12Field;
            }
            set {
                this.tEXTFLDS12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS13 {
            get {
                return this.tEXTFLDS13Field;
            }
            set {
                this.tEXTFLDS13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS14 {
            get {
                return this.tEXTFLDS14Field;
            }
            set {
                this.tEXTFLDS14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS15 {
            get {
                return this.tEXTFLDS15Field;
            }
            set {
                this.tEXTFLDS15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS16 {
            get {
                return this.tEXTFLDS16Field;
            }
            set {
                this.tEXTFLDS16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS17 {
            get {
                return this.tEXTFLDS17Field;
            }
            set {
                this.tEXTFLDS17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS18 {
            get {
                return this.tEXTFLDS18Field;
            }
            set {
                this.tEXTFLDS18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS19 {
            get {
                return this.tEXTFLDS19Field;
            }
            set {
                this.tEXTFLDS19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS20 {
            get {
                return this.tEXTFLDS20Field;
            }
            set {
                this.tEXTFLDS20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS21 {
            get {
                return this.tEXTFLDS21Field;
            }
            set {
                this.tEXTFLDS21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS22 {
            get {
                return this.tEXTFLDS22Field;
            }
            set {
                this.tEXTFLDS22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS23 {
            get {
                return this.tEXTFLDS23Field;
            }
            set {
                this.tEXTFLDS23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS24 {
            get {
                return this.tEXTFLDS24Field;
            }
            set {
                this.tEXTFLDS24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS25 {
            get {
                return this.tEXTFLDS25Field;
            }
            set {
                this.tEXTFLDS25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS26 {
            get {
                return this.tEXTFLDS26Field;
            }
            set {
                this.tEXTFLDS26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS27 {
            get {
                return this.tEXTFLDS27Field;
            }
            set {
                this.tEXTFLDS27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS28 {
            get {
                return this.tEXTFLDS28Field;
            }
            set {
                this.tEXTFLDS28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS29 {
            get {
                return this.tEXTFLDS29Field;
            }
            set {
                this.tEXTFLDS29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS30 {
            get {
                return this.tEXTFLDS30Field;
            }
            set {
                this.tEXTFLDS30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS31 {
            get {
                return this.tEXTFLDS31Field;
            }
            set {
                this.tEXTFLDS31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS32 {
            get {
                return this.tEXTFLDS32Field;
            }
            set {
                this.tEXTFLDS32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS33 {
            get {
                return this.tEXTFLDS33Field;
            }
            set {
                this.tEXTFLDS33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS34 {
            get {
                return this.tEXTFLDS34Field;
            }
            set {
                this.tEXTFLDS34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS35 {
            get {
                return this.tEXTFLDS35Field;
            }
            set {
                this.tEXTFLDS35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS36 {
            get {
                return this.tEXTFLDS36Field;
            }
            set {
                this.tEXTFLDS36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS37 {
            get {
                return this.tEXTFLDS37Field;
            }
            set {
                this.tEXTFLDS37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS38 {
            get {
                return this.tEXTFLDS38Field;
            }
            set {
                this.tEXTFLDS38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS39 {
            get {
                return this.tEXTFLDS39Field;
            }
            set {
                this.tEXTFLDS39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS40 {
            get {
                return this.tEXTFLDS40Field;
            }
            set {
                this.tEXTFLDS40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS41 {
            get {
                return this.tEXTFLDS41Field;
            }
            set {
                this.tEXTFLDS41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS42 {
            get {
                return this.tEXTFLDS42Field;
            }
            set {
                this.tEXTFLDS42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS43 {
            get {
                return this.tEXTFLDS43Field;
            }
            set {
                this.tEXTFLDS43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS44 {
            get {
                return this.tEXTFLDS44Field;
            }
            set {
                this.tEXTFLDS44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS45 {
            get {
                return this.tEXTFLDS45Field;
            }
            set {
                this.tEXTFLDS45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS46 {
            get {
                return this.tEXTFLDS46Field;
            }
            set {
                this.tEXTFLDS46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS47 {
            get {
                return this.tEXTFLDS47Field;
            }
            set {
                this.tEXTFLDS47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS48 {
            get {
                return this.tEXTFLDS48Field;
            }
            set {
                this.tEXTFLDS48Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS49 {
            get {
                return this.tEXTFLDS49Field;
            }
            set {
                this.tEXTFLDS49Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXTFLDS50 {
            get {
                return this.tEXTFLDS50Field;
            }
            set {
                this.tEXTFLDS50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS1 {
            get {
                return this.nUMFLDS1Field;
            }
            set {
                this.nUMFLDS1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS2 {
            get {
                return this.nUMFLDS2Field;
            }
            set {
                this.nUMFLDS2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS3 {
            get {
                return this.nUMFLDS3Field;
            }
            set {
                this.nUMFLDS3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS4 {
            get {
                return this.nUMFLDS4Field;
            }
            set {
                this.nUMFLDS4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS5 {
            get {
                return this.nUMFLDS5Field;
            }
            set {
                this.nUMFLDS5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS6 {
            get {
                return this.nUMFLDS6Field;
            }
            set {
                this.nUMFLDS6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS7 {
            get {
                return this.nUMFLDS7Field;
            }
            set {
                this.nUMFLDS7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS8 {
            get {
                return this.nUMFLDS8Field;
            }
            set {
                this.nUMFLDS8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS9 {
            get {
                return this.nUMFLDS9Field;
            }
            set {
                this.nUMFLDS9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS10 {
            get {
                return this.nUMFLDS10Field;
            }
            set {
                this.nUMFLDS10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS11 {
            get {
                return this.nUMFLDS11Field;
            }
            set {
                this.nUMFLDS11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS12 {
            get {
                return this.nUMFLDS12Field;
            }
            set {
                this.nUMFLDS12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS13 {
            get {
                return this.nUMFLDS13Field;
            }
            set {
                this.nUMFLDS13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS14 {
            get {
                return this.nUMFLDS14Field;
            }
            set {
                this.nUMFLDS14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS15 {
            get {
                return this.nUMFLDS15Field;
            }
            set {
                this.nUMFLDS15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS16 {
            get {
                return this.nUMFLDS16Field;
            }
            set {
                this.nUMFLDS16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS17 {
            get {
                return this.nUMFLDS17Field;
            }
            set {
                this.nUMFLDS17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS18 {
            get {
                return this.nUMFLDS18Field;
            }
            set {
                this.nUMFLDS18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS19 {
            get {
                return this.nUMFLDS19Field;
            }
            set {
                this.nUMFLDS19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS20 {
            get {
                return this.nUMFLDS20Field;
            }
            set {
                this.nUMFLDS20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS21 {
            get {
                return this.nUMFLDS21Field;
            }
            set {
                this.nUMFLDS21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS22 {
            get {
                return this.nUMFLDS22Field;
            }
            set {
                this.nUMFLDS22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS23 {
            get {
                return this.nUMFLDS23Field;
            }
            set {
                this.nUMFLDS23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS24 {
            get {
                return this.nUMFLDS24Field;
            }
            set {
                this.nUMFLDS24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS25 {
            get {
                return this.nUMFLDS25Field;
            }
            set {
                this.nUMFLDS25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS26 {
            get {
                return this.nUMFLDS26Field;
            }
            set {
                this.nUMFLDS26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS27 {
            get {
                return this.nUMFLDS27Field;
            }
            set {
                this.nUMFLDS27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS28 {
            get {
                return this.nUMFLDS28Field;
            }
            set {
                this.nUMFLDS28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS29 {
            get {
                return this.nUMFLDS29Field;
            }
            set {
                this.nUMFLDS29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS30 {
            get {
                return this.nUMFLDS30Field;
            }
            set {
                this.nUMFLDS30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS31 {
            get {
                return this.nUMFLDS31Field;
            }
            set {
                this.nUMFLDS31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS32 {
            get {
                return this.nUMFLDS32Field;
            }
            set {
                this.nUMFLDS32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS33 {
            get {
                return this.nUMFLDS33Field;
            }
            set {
                this.nUMFLDS33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS34 {
            get {
                return this.nUMFLDS34Field;
            }
            set {
                this.nUMFLDS34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS35 {
            get {
                return this.nUMFLDS35Field;
            }
            set {
                this.nUMFLDS35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS36 {
            get {
                return this.nUMFLDS36Field;
            }
            set {
                this.nUMFLDS36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS37 {
            get {
                return this.nUMFLDS37Field;
            }
            set {
                this.nUMFLDS37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS38 {
            get {
                return this.nUMFLDS38Field;
            }
            set {
                this.nUMFLDS38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS39 {
            get {
                return this.nUMFLDS39Field;
            }
            set {
                this.nUMFLDS39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS40 {
            get {
                return this.nUMFLDS40Field;
            }
            set {
                this.nUMFLDS40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS41 {
            get {
                return this.nUMFLDS41Field;
            }
            set {
                this.nUMFLDS41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS42 {
            get {
                return this.nUMFLDS42Field;
            }
            set {
                this.nUMFLDS42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS43 {
            get {
                return this.nUMFLDS43Field;
            }
            set {
                this.nUMFLDS43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS44 {
            get {
                return this.nUMFLDS44Field;
            }
            set {
                this.nUMFLDS44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS45 {
            get {
                return this.nUMFLDS45Field;
            }
            set {
                this.nUMFLDS45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS46 {
            get {
                return this.nUMFLDS46Field;
            }
            set {
                this.nUMFLDS46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS47 {
            get {
                return this.nUMFLDS47Field;
            }
            set {
                this.nUMFLDS47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS48 {
            get {
                return this.nUMFLDS48Field;
            }
            set {
                this.nUMFLDS48Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS49 {
            get {
                return this.nUMFLDS49Field;
            }
            set {
                this.nUMFLDS49Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NUMFLDS50 {
            get {
                return this.nUMFLDS50Field;
            }
            set {
                this.nUMFLDS50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string XML_ATTRIBUTE {
            get {
                return this.xML_ATTRIBUTEField;
            }
            set {
                this.xML_ATTRIBUTEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DATA_SITEID {
            get {
                return this.dATA_SITEIDField;
            }
            set {
                this.dATA_SITEIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DATA_REFERENCE {
            get {
                return this.dATA_REFERENCEField;
            }
            set {
                this.dATA_REFERENCEField = value;
            }
        }
    }
}
