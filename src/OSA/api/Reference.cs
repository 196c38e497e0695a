namespace NAV.OSA.api
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/data", IsNullable=false)]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class Invoice : InvoiceType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class InvoiceType {
        
        private object itemField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("invoiceAnnulment", typeof(InvoiceAnnulmentType))]
        [global::System.Xml.Serialization.XmlElementAttribute("invoiceExchange", typeof(InvoiceExchangeType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class InvoiceAnnulmentType {
        
        private string annulmentReferenceField;
        
        private System.DateTime annulmentTimestampField;
        
        private AnnulmentCodeType annulmentCodeField;
        
        private string annulmentReasonField;
        
        /// <remarks/>
        public string annulmentReference {
            get {
                return this.annulmentReferenceField;
            }
            set {
                this.annulmentReferenceField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime annulmentTimestamp {
            get {
                return this.annulmentTimestampField;
            }
            set {
                this.annulmentTimestampField = value;
            }
        }
        
        /// <remarks/>
        public AnnulmentCodeType annulmentCode {
            get {
                return this.annulmentCodeField;
            }
            set {
                this.annulmentCodeField = value;
            }
        }
        
        /// <remarks/>
        public string annulmentReason {
            get {
                return this.annulmentReasonField;
            }
            set {
                this.annulmentReasonField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/api", IsNullable=false)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/1.0/api")]
    public class TokenExchangeResponse : BasicResponseType {
        
        private byte[] encodedExchangeTokenField;
        
        private System.DateTime tokenValidityFromField;
        
        private System.DateTime tokenValidityToField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] encodedExchangeToken {
            get {
                return this.encodedExchangeTokenField;
            }
            set {
                this.encodedExchangeTokenField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime tokenValidityFrom {
            get {
                return this.tokenValidityFromField;
            }
            set {
                this.tokenValidityFromField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime tokenValidityTo {
            get {
                return this.tokenValidityToField;
            }
            set {
                this.tokenValidityToField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/api")]
    public class BasicHeaderType {
        
        private string requestIdField;
        
        private System.DateTime timestampField;
        
        private RequestVersionType requestVersionField;
        
        private HeaderVersionType headerVersionField;

        public BasicHeaderType()
        {
            this.requestVersionField = RequestVersionType.Item11;
            this.headerVersionField = HeaderVersionType.Item10;
        }
        
        /// <remarks/>
        public string requestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime _timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }

        /// <remarks/>
        public string timestamp {
            get {
                return this._timestamp.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
            }
            set {
                this._timestamp = System.DateTime.Parse(value);
            }
        }

        /// <remarks/>
        public RequestVersionType requestVersion {
            get {
                return this.requestVersionField;
            }
            set {
                this.requestVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.ComponentModel.DefaultValueAttribute(HeaderVersionType.Item10)]
        public HeaderVersionType headerVersion {
            get {
                return this.headerVersionField;
            }
            set {
                this.headerVersionField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralErrorResponseType))]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/api")]
    public class BasicResponseType {
        
        private BasicHeaderType headerField;
        
        private BasicResultType resultField;
        
        private SoftwareType softwareField;

        /// <remarks/>
        public BasicHeaderType header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }

        /// <remarks/>
        public BasicResultType result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }

        /// <remarks/>
        public SoftwareType software {
            get {
                return this.softwareField;
            }
            set {
                this.softwareField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/api")]
    public class BasicResultType {
        
        private FunctionCodeType funcCodeField;
        
        private string errorCodeField;
        
        private string messageField;

        /// <remarks/>
        public FunctionCodeType funcCode {
            get {
                return this.funcCodeField;
            }
            set {
                this.funcCodeField = value;
            }
        }

        /// <remarks/>
        public string errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }

        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/api")]
    public class SoftwareType {
        
        private string softwareIdField;
        
        private string softwareNameField;
        
        private SoftwareOperationType softwareOperationField;

        private bool softwareOperationFieldSpecified;

        private string softwareMainVersionField;

        private string softwareDevNameField;

        private string softwareDevContactField;

        private string softwareDevCountryCodeField;

        private string softwareDevTaxNumberField;

        /// <remarks/>
        public string softwareId {
            get {
                return this.softwareIdField;
            }
            set {
                this.softwareIdField = value;
            }
        }

        /// <remarks/>
        public string softwareName {
            get {
                return this.softwareNameField;
            }
            set {
                this.softwareNameField = value;
            }
        }

        /// <remarks/>
        public SoftwareOperationType softwareOperation {
            get {
                return this.softwareOperationField;
            }
            set {
                this.softwareOperationField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool softwareOperationSpecified {
            get {
                return this.softwareOperationFieldSpecified;
            }
            set {
                this.softwareOperationFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string softwareMainVersion {
            get {
                return this.softwareMainVersionField;
            }
            set {
                this.softwareMainVersionField = value;
            }
        }

        /// <remarks/>
        public string softwareDevName {
            get {
                return this.softwareDevNameField;
            }
            set {
                this.softwareDevNameField = value;
            }
        }

        /// <remarks/>
        public string softwareDevContact {
            get {
                return this.softwareDevContactField;
            }
            set {
                this.softwareDevContactField = value;
            }
        }

        /// <remarks/>
        public string softwareDevCountryCode {
            get {
                return this.softwareDevCountryCodeField;
            }
            set {
                this.softwareDevCountryCodeField = value;
            }
        }

        /// <remarks/>
        public string softwareDevTaxNumber {
            get {
                return this.softwareDevTaxNumberField;
            }
            set {
                this.softwareDevTaxNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/data")]
    public class InvoiceExchangeType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/api")]
    public class GeneralErrorResponseType : BasicResponseType {
    }
}