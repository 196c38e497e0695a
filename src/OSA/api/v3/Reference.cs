namespace NAV.OSA.api.v3 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    public class TokenExchangeResponseType : BasicOnlineInvoiceResponseType {
        
        private byte[] encodedExchangeTokenField;
        
        private System.DateTime tokenValidityFromField;
        
        private System.DateTime tokenValidityToField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    public class SoftwareType {
        
        private string softwareIdField;
        
        private string softwareNameField;
        
        private SoftwareOperationType softwareOperationField;
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TokenExchangeResponse : TokenExchangeResponseType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryInvoiceChainDigestResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryTaxpayerResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryInvoiceDigestResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TokenExchangeResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryTransactionStatusResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryTransactionListResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryInvoiceDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryInvoiceCheckResponseType))]
    public class BasicOnlineInvoiceResponseType : BasicResponseType {
        
        private SoftwareType softwareField;
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    public enum SoftwareOperationType {
        
        LOCAL_SOFTWARE,
        
        ONLINE_SERVICE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    public class QueryInvoiceChainDigestResponseType : BasicOnlineInvoiceResponseType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    public class QueryTaxpayerResponseType : BasicOnlineInvoiceResponseType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    public class QueryInvoiceDigestResponseType : BasicOnlineInvoiceResponseType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    public class TransactionResponseType : BasicOnlineInvoiceResponseType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    public class QueryTransactionStatusResponseType : BasicOnlineInvoiceResponseType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    public class QueryTransactionListResponseType : BasicOnlineInvoiceResponseType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    public class QueryInvoiceDataResponseType : BasicOnlineInvoiceResponseType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    public class QueryInvoiceCheckResponseType : BasicOnlineInvoiceResponseType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    public class GeneralErrorHeaderResponseType : BasicResponseType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/3.0/api")]
    public class GeneralErrorResponseType : BasicResponseType {
    }
}

namespace NAV.OSA.api.v3 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/NTCA/1.0/common")]
    public class BasicResultType {
        
        private FunctionCodeType funcCodeField;
        
        private string errorCodeField;
        
        private string messageField;
        
        private NotificationType[] notificationsField;
        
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

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("notification", IsNullable=false)]
        public NotificationType[] notifications {
            get {
                return this.notificationsField;
            }
            set {
                this.notificationsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/NTCA/1.0/common")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryTaxpayerResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralErrorResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BasicOnlineInvoiceResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralErrorHeaderResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TokenExchangeResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryTransactionStatusResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryTransactionListResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryInvoiceDigestResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryInvoiceDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryInvoiceCheckResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryInvoiceChainDigestResponseType))]
    public class BasicResponseType {
        
        private BasicHeaderType headerField;
        
        private BasicResultType resultField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/NTCA/1.0/common")]
    public class BasicHeaderType {
        
        private string requestIdField;
        
        private System.DateTime timestampField;
        
        private string requestVersionField;
        
        private string headerVersionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string requestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string requestVersion {
            get {
                return this.requestVersionField;
            }
            set {
                this.requestVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string headerVersion {
            get {
                return this.headerVersionField;
            }
            set {
                this.headerVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("timestamp", Order=1)]
        public string timestampString {
            get {
                return this.timestampField.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
            }
            set {
                timestampField = System.DateTime.Parse(value);
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/NTCA/1.0/common")]
    public enum FunctionCodeType {
        
        OK,
        
        ERROR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/NTCA/1.0/common")]
    public class NotificationType {
    }
}