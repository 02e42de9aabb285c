using System;
using System.Xml.Serialization;

namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Invoice
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SALES_INVOICESINVOICEOKCINFO
    {
        private string fICHE_TYPEField;

        private string fICHE_NUMBERField;

        private System.DateTime dATEField;

        private System.DateTime tIMEField;

        private string sERIAL_NUMBERField;

        private string z_NUMBERField;

        private string fIXED_VALUEField;

        private string lINE_NUMBERField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string FICHE_TYPE
        {
            get
            {
                return this.fICHE_TYPEField;
            }
            set
            {
                this.fICHE_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FICHE_NUMBER
        {
            get
            {
                return this.fICHE_NUMBERField;
            }
            set
            {
                this.fICHE_NUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime DATE
        {
            get
            {
                return this.dATEField;
            }
            set
            {
                this.dATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "time")]
        public System.DateTime TIME
        {
            get
            {
                return this.tIMEField;
            }
            set
            {
                this.tIMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SERIAL_NUMBER
        {
            get
            {
                return this.sERIAL_NUMBERField;
            }
            set
            {
                this.sERIAL_NUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Z_NUMBER
        {
            get
            {
                return this.z_NUMBERField;
            }
            set
            {
                this.z_NUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FIXED_VALUE
        {
            get
            {
                return this.fIXED_VALUEField;
            }
            set
            {
                this.fIXED_VALUEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string LINE_NUMBER
        {
            get
            {
                return this.lINE_NUMBERField;
            }
            set
            {
                this.lINE_NUMBERField = value;
            }
        }
    }
}
