using System.Xml.Serialization;

namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Invoice
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SALES_INVOICESINVOICEINTEL
    {
        private string iNVOICEINFO1Field;

        private string iNVOICEINFO2Field;

        private string iNVOICEINFO3Field;

        private string iNVOICEINFO4Field;

        private string iNVOICEINFO5Field;

        private string iNVOICEINFO6Field;

        private string iNVOICEINFO7Field;

        private string iNVOICEINFO8Field;

        private string iNVOICEINFO9Field;

        private string iNVOICEINFO10Field;

        private string iNTELDESCField;

        private string lINENUMField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INVOICEINFO1
        {
            get
            {
                return this.iNVOICEINFO1Field;
            }
            set
            {
                this.iNVOICEINFO1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INVOICEINFO2
        {
            get
            {
                return this.iNVOICEINFO2Field;
            }
            set
            {
                this.iNVOICEINFO2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INVOICEINFO3
        {
            get
            {
                return this.iNVOICEINFO3Field;
            }
            set
            {
                this.iNVOICEINFO3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INVOICEINFO4
        {
            get
            {
                return this.iNVOICEINFO4Field;
            }
            set
            {
                this.iNVOICEINFO4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INVOICEINFO5
        {
            get
            {
                return this.iNVOICEINFO5Field;
            }
            set
            {
                this.iNVOICEINFO5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INVOICEINFO6
        {
            get
            {
                return this.iNVOICEINFO6Field;
            }
            set
            {
                this.iNVOICEINFO6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INVOICEINFO7
        {
            get
            {
                return this.iNVOICEINFO7Field;
            }
            set
            {
                this.iNVOICEINFO7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INVOICEINFO8
        {
            get
            {
                return this.iNVOICEINFO8Field;
            }
            set
            {
                this.iNVOICEINFO8Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INVOICEINFO9
        {
            get
            {
                return this.iNVOICEINFO9Field;
            }
            set
            {
                this.iNVOICEINFO9Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INVOICEINFO10
        {
            get
            {
                return this.iNVOICEINFO10Field;
            }
            set
            {
                this.iNVOICEINFO10Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INTELDESC
        {
            get
            {
                return this.iNTELDESCField;
            }
            set
            {
                this.iNTELDESCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string LINENUM
        {
            get
            {
                return this.lINENUMField;
            }
            set
            {
                this.lINENUMField = value;
            }
        }
    }
}
