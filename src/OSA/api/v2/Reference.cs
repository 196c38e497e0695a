namespace NAV.OSA.api.v2 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class TokenExchangeResponseType : BasicResponseType {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class BasicHeaderType {
        
        private string requestIdField;
        
        private System.DateTime timestampField;
        
        private RequestVersionType requestVersionField;
        
        private HeaderVersionType headerVersionField;
        
        private bool headerVersionFieldSpecified;
        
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
        public RequestVersionType requestVersion {
            get {
                return this.requestVersionField;
            }
            set {
                this.requestVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public HeaderVersionType headerVersion {
            get {
                return this.headerVersionField;
            }
            set {
                this.headerVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool headerVersionSpecified {
            get {
                return this.headerVersionFieldSpecified;
            }
            set {
                this.headerVersionFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class TokenExchangeResponse : TokenExchangeResponseType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryInvoiceChainDigestResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralErrorResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TokenExchangeResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryTransactionStatusResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryTransactionListResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryTaxpayerResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryInvoiceDigestResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryInvoiceDataResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryInvoiceCheckResponseType))]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public enum RequestVersionType {
        
        [System.Xml.Serialization.XmlEnumAttribute("1.0")]
        Item10,
        
        [System.Xml.Serialization.XmlEnumAttribute("1.1")]
        Item11,
        
        [System.Xml.Serialization.XmlEnumAttribute("2.0")]
        Item20,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public enum HeaderVersionType {
        
        [System.Xml.Serialization.XmlEnumAttribute("1.0")]
        Item10,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public enum SoftwareOperationType {
        
        LOCAL_SOFTWARE,
        
        ONLINE_SERVICE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public enum FunctionCodeType {
        
        OK,
        
        ERROR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class BasicRequestType {
        
        private BasicHeaderType headerField;
        
        private UserHeaderType userField;
        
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
        public UserHeaderType user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class UserHeaderType {
        
        private string loginField;
        
        private string passwordHashField;
        
        private string taxNumberField;
        
        private string requestSignatureField;
        
        /// <remarks/>
        public string login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
        
        /// <remarks/>
        public string passwordHash {
            get {
                return this.passwordHashField;
            }
            set {
                this.passwordHashField = value;
            }
        }
        
        /// <remarks/>
        public string taxNumber {
            get {
                return this.taxNumberField;
            }
            set {
                this.taxNumberField = value;
            }
        }
        
        /// <remarks/>
        public string requestSignature {
            get {
                return this.requestSignatureField;
            }
            set {
                this.requestSignatureField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class TokenExchangeRequest : BasicRequestType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class ManageInvoiceRequest : BasicRequestType {
        
        private string exchangeTokenField;
        
        private InvoiceOperationListType invoiceOperationsField;
        
        /// <remarks/>
        public string exchangeToken {
            get {
                return this.exchangeTokenField;
            }
            set {
                this.exchangeTokenField = value;
            }
        }
        
        /// <remarks/>
        public InvoiceOperationListType invoiceOperations {
            get {
                return this.invoiceOperationsField;
            }
            set {
                this.invoiceOperationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class InvoiceOperationListType {
        
        private bool compressedContentField;
        
        private InvoiceOperationType[] invoiceOperationField;
        
        /// <remarks/>
        public bool compressedContent {
            get {
                return this.compressedContentField;
            }
            set {
                this.compressedContentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("invoiceOperation")]
        public InvoiceOperationType[] invoiceOperation {
            get {
                return this.invoiceOperationField;
            }
            set {
                this.invoiceOperationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class InvoiceOperationType {
        
        private int indexField;
        
        private ManageInvoiceOperationType invoiceOperationField;
        
        private byte[] invoiceDataField;
        
        /// <remarks/>
        public int index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        /// <remarks/>
        public ManageInvoiceOperationType invoiceOperation {
            get {
                return this.invoiceOperationField;
            }
            set {
                this.invoiceOperationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] invoiceData {
            get {
                return this.invoiceDataField;
            }
            set {
                this.invoiceDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public enum ManageInvoiceOperationType {
        
        CREATE,
        
        MODIFY,
        
        STORNO,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class ManageAnnulmentRequest : BasicRequestType {
        
        private string exchangeTokenField;
        
        private AnnulmentOperationType[] annulmentOperationsField;
        
        /// <remarks/>
        public string exchangeToken {
            get {
                return this.exchangeTokenField;
            }
            set {
                this.exchangeTokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("annulmentOperation", IsNullable=false)]
        public AnnulmentOperationType[] annulmentOperations {
            get {
                return this.annulmentOperationsField;
            }
            set {
                this.annulmentOperationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class AnnulmentOperationType {
        
        private int indexField;
        
        private ManageAnnulmentOperationType annulmentOperationField;
        
        private byte[] invoiceAnnulmentField;
        
        /// <remarks/>
        public int index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        /// <remarks/>
        public ManageAnnulmentOperationType annulmentOperation {
            get {
                return this.annulmentOperationField;
            }
            set {
                this.annulmentOperationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] invoiceAnnulment {
            get {
                return this.invoiceAnnulmentField;
            }
            set {
                this.invoiceAnnulmentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public enum ManageAnnulmentOperationType {
        
        ANNUL,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class TransactionResponseType : BasicResponseType {
        
        private string transactionIdField;
        
        /// <remarks/>
        public string transactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class ManageInvoiceResponse : TransactionResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class ManageAnnulmentResponse : TransactionResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class QueryTransactionStatusRequest : BasicRequestType {
        
        private string transactionIdField;
        
        private bool returnOriginalRequestField;
        
        /// <remarks/>
        public string transactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        /// <remarks/>
        public bool returnOriginalRequest {
            get {
                return this.returnOriginalRequestField;
            }
            set {
                this.returnOriginalRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class QueryTransactionStatusResponseType : BasicResponseType {
        
        private ProcessingResultListType processingResultsField;
        
        /// <remarks/>
        public ProcessingResultListType processingResults {
            get {
                return this.processingResultsField;
            }
            set {
                this.processingResultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class QueryTransactionStatusResponse : QueryTransactionStatusResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class ProcessingResultListType {
        
        private ProcessingResultType[] processingResultField;
        
        private string originalRequestVersionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("processingResult")]
        public ProcessingResultType[] processingResult {
            get {
                return this.processingResultField;
            }
            set {
                this.processingResultField = value;
            }
        }
        
        /// <remarks/>
        public string originalRequestVersion {
            get {
                return this.originalRequestVersionField;
            }
            set {
                this.originalRequestVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class ProcessingResultType {
        
        private int indexField;
        
        private InvoiceStatusType invoiceStatusField;
        
        private TechnicalValidationResultType[] technicalValidationMessagesField;
        
        private BusinessValidationResultType[] businessValidationMessagesField;
        
        private bool compressedContentIndicatorField;
        
        private byte[] originalRequestField;
        
        /// <remarks/>
        public int index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        /// <remarks/>
        public InvoiceStatusType invoiceStatus {
            get {
                return this.invoiceStatusField;
            }
            set {
                this.invoiceStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("technicalValidationMessages")]
        public TechnicalValidationResultType[] technicalValidationMessages {
            get {
                return this.technicalValidationMessagesField;
            }
            set {
                this.technicalValidationMessagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("businessValidationMessages")]
        public BusinessValidationResultType[] businessValidationMessages {
            get {
                return this.businessValidationMessagesField;
            }
            set {
                this.businessValidationMessagesField = value;
            }
        }
        
        /// <remarks/>
        public bool compressedContentIndicator {
            get {
                return this.compressedContentIndicatorField;
            }
            set {
                this.compressedContentIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] originalRequest {
            get {
                return this.originalRequestField;
            }
            set {
                this.originalRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public enum InvoiceStatusType {
        
        RECEIVED,
        
        PROCESSING,
        
        SAVED,
        
        DONE,
        
        ABORTED,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class TechnicalValidationResultType {
        
        private TechnicalResultCodeType validationResultCodeField;
        
        private string validationErrorCodeField;
        
        private string messageField;
        
        /// <remarks/>
        public TechnicalResultCodeType validationResultCode {
            get {
                return this.validationResultCodeField;
            }
            set {
                this.validationResultCodeField = value;
            }
        }
        
        /// <remarks/>
        public string validationErrorCode {
            get {
                return this.validationErrorCodeField;
            }
            set {
                this.validationErrorCodeField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public enum TechnicalResultCodeType {
        
        CRITICAL,
        
        ERROR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class BusinessValidationResultType {
        
        private BusinessResultCodeType validationResultCodeField;
        
        private string validationErrorCodeField;
        
        private string messageField;
        
        /// <remarks/>
        public BusinessResultCodeType validationResultCode {
            get {
                return this.validationResultCodeField;
            }
            set {
                this.validationResultCodeField = value;
            }
        }
        
        /// <remarks/>
        public string validationErrorCode {
            get {
                return this.validationErrorCodeField;
            }
            set {
                this.validationErrorCodeField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public enum BusinessResultCodeType {
        
        ERROR,
        
        WARN,
        
        INFO,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class QueryTaxpayerRequest : BasicRequestType {
        
        private string taxNumberField;
        
        /// <remarks/>
        public string taxNumber {
            get {
                return this.taxNumberField;
            }
            set {
                this.taxNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class QueryTaxpayerResponseType : BasicResponseType {
        
        private System.DateTime infoDateField;
        
        private bool infoDateFieldSpecified;
        
        private bool taxpayerValidityField;
        
        private bool taxpayerValidityFieldSpecified;
        
        private TaxpayerDataType taxpayerDataField;
        
        /// <remarks/>
        public System.DateTime infoDate {
            get {
                return this.infoDateField;
            }
            set {
                this.infoDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool infoDateSpecified {
            get {
                return this.infoDateFieldSpecified;
            }
            set {
                this.infoDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool taxpayerValidity {
            get {
                return this.taxpayerValidityField;
            }
            set {
                this.taxpayerValidityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxpayerValiditySpecified {
            get {
                return this.taxpayerValidityFieldSpecified;
            }
            set {
                this.taxpayerValidityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TaxpayerDataType taxpayerData {
            get {
                return this.taxpayerDataField;
            }
            set {
                this.taxpayerDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class QueryTaxpayerResponse : QueryTaxpayerResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class TaxpayerDataType {
        
        private string taxpayerNameField;
        
        private TaxNumberType taxNumberDetailField;
        
        private IncorporationType incorporationField;
        
        /// <remarks/>
        public string taxpayerName {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }
        
        /// <remarks/>
        public TaxNumberType taxNumberDetail {
            get {
                return this.taxNumberDetailField;
            }
            set {
                this.taxNumberDetailField = value;
            }
        }
        
        /// <remarks/>
        public IncorporationType incorporation {
            get {
                return this.incorporationField;
            }
            set {
                this.incorporationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/data")]
    public class TaxNumberType {
        
        private string taxpayerIdField;
        
        private string vatCodeField;
        
        private string countyCodeField;
        
        /// <remarks/>
        public string taxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        /// <remarks/>
        public string vatCode {
            get {
                return this.vatCodeField;
            }
            set {
                this.vatCodeField = value;
            }
        }
        
        /// <remarks/>
        public string countyCode {
            get {
                return this.countyCodeField;
            }
            set {
                this.countyCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public enum IncorporationType {
        
        ORGANIZATION,
        
        SELF_EMPLOYED,
        
        TAXABLE_PERSON,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class QueryInvoiceDataRequest : BasicRequestType {
        
        private InvoiceNumberQueryType invoiceNumberQueryField;
        
        /// <remarks/>
        public InvoiceNumberQueryType invoiceNumberQuery {
            get {
                return this.invoiceNumberQueryField;
            }
            set {
                this.invoiceNumberQueryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class InvoiceNumberQueryType {
        
        private string invoiceNumberField;
        
        private InvoiceDirectionType invoiceDirectionField;
        
        private int batchIndexField;
        
        private bool batchIndexFieldSpecified;
        
        private string supplierTaxNumberField;
        
        /// <remarks/>
        public string invoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        /// <remarks/>
        public InvoiceDirectionType invoiceDirection {
            get {
                return this.invoiceDirectionField;
            }
            set {
                this.invoiceDirectionField = value;
            }
        }
        
        /// <remarks/>
        public int batchIndex {
            get {
                return this.batchIndexField;
            }
            set {
                this.batchIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool batchIndexSpecified {
            get {
                return this.batchIndexFieldSpecified;
            }
            set {
                this.batchIndexFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string supplierTaxNumber {
            get {
                return this.supplierTaxNumberField;
            }
            set {
                this.supplierTaxNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public enum InvoiceDirectionType {
        
        INBOUND,
        
        OUTBOUND,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class QueryInvoiceDataResponseType : BasicResponseType {
        
        private InvoiceDataResultType invoiceDataResultField;
        
        /// <remarks/>
        public InvoiceDataResultType invoiceDataResult {
            get {
                return this.invoiceDataResultField;
            }
            set {
                this.invoiceDataResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class QueryInvoiceDataResponse : QueryInvoiceDataResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class InvoiceDataResultType {
        
        private byte[] invoiceDataField;
        
        private AuditDataType auditDataField;
        
        private bool compressedContentIndicatorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] invoiceData {
            get {
                return this.invoiceDataField;
            }
            set {
                this.invoiceDataField = value;
            }
        }
        
        /// <remarks/>
        public AuditDataType auditData {
            get {
                return this.auditDataField;
            }
            set {
                this.auditDataField = value;
            }
        }
        
        /// <remarks/>
        public bool compressedContentIndicator {
            get {
                return this.compressedContentIndicatorField;
            }
            set {
                this.compressedContentIndicatorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class AuditDataType {
        
        private System.DateTime insdateField;
        
        private string insCusUserField;
        
        private string sourceField;
        
        private string transactionIdField;
        
        private int indexField;
        
        private string originalRequestVersionField;
        
        /// <remarks/>
        public System.DateTime insdate {
            get {
                return this.insdateField;
            }
            set {
                this.insdateField = value;
            }
        }
        
        /// <remarks/>
        public string insCusUser {
            get {
                return this.insCusUserField;
            }
            set {
                this.insCusUserField = value;
            }
        }
        
        /// <remarks/>
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public string transactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        /// <remarks/>
        public int index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        /// <remarks/>
        public string originalRequestVersion {
            get {
                return this.originalRequestVersionField;
            }
            set {
                this.originalRequestVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class QueryInvoiceDigestRequest : BasicRequestType {
        
        private int pageField;
        
        private InvoiceDirectionType invoiceDirectionField;
        
        private InvoiceQueryParamsType invoiceQueryParamsField;
        
        /// <remarks/>
        public int page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
        
        /// <remarks/>
        public InvoiceDirectionType invoiceDirection {
            get {
                return this.invoiceDirectionField;
            }
            set {
                this.invoiceDirectionField = value;
            }
        }
        
        /// <remarks/>
        public InvoiceQueryParamsType invoiceQueryParams {
            get {
                return this.invoiceQueryParamsField;
            }
            set {
                this.invoiceQueryParamsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class InvoiceQueryParamsType {
        
        private MandatoryQueryParamsType mandatoryQueryParamsField;
        
        /// <remarks/>
        public MandatoryQueryParamsType mandatoryQueryParams {
            get {
                return this.mandatoryQueryParamsField;
            }
            set {
                this.mandatoryQueryParamsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class MandatoryQueryParamsType {
        
        private DateIntervalParamType invoiceIssueDateField;
        
        /// <remarks/>
        public DateIntervalParamType invoiceIssueDate {
            get {
                return this.invoiceIssueDateField;
            }
            set {
                this.invoiceIssueDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class DateIntervalParamType {
        
        private System.DateTime dateFromField;
        
        private System.DateTime dateToField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dateFrom {
            get {
                return this.dateFromField;
            }
            set {
                this.dateFromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dateTo {
            get {
                return this.dateToField;
            }
            set {
                this.dateToField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class QueryInvoiceDigestResponseType : BasicResponseType {
        
        private InvoiceDigestResultType invoiceDigestResultField;
        
        /// <remarks/>
        public InvoiceDigestResultType invoiceDigestResult {
            get {
                return this.invoiceDigestResultField;
            }
            set {
                this.invoiceDigestResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class QueryInvoiceDigestResponse : QueryInvoiceDigestResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class InvoiceDigestResultType {
        
        private int currentPageField;
        
        private int availablePageField;
        
        private InvoiceDigestType[] invoiceDigestField;
        
        /// <remarks/>
        public int currentPage {
            get {
                return this.currentPageField;
            }
            set {
                this.currentPageField = value;
            }
        }
        
        /// <remarks/>
        public int availablePage {
            get {
                return this.availablePageField;
            }
            set {
                this.availablePageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("invoiceDigest")]
        public InvoiceDigestType[] invoiceDigest {
            get {
                return this.invoiceDigestField;
            }
            set {
                this.invoiceDigestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class InvoiceDigestType {
        
        private string invoiceNumberField;
        
        private ManageInvoiceOperationType invoiceOperationField;
        
        private InvoiceCategoryType invoiceCategoryField;
        
        private System.DateTime invoiceIssueDateField;
        
        private string supplierTaxNumberField;
        
        private string supplierNameField;
        
        private string customerTaxNumberField;
        
        private string customerNameField;
        
        private string transactionIdField;
        
        private int indexField;
        
        private System.DateTime insDateField;
        
        /// <remarks/>
        public string invoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        /// <remarks/>
        public ManageInvoiceOperationType invoiceOperation {
            get {
                return this.invoiceOperationField;
            }
            set {
                this.invoiceOperationField = value;
            }
        }
        
        /// <remarks/>
        public InvoiceCategoryType invoiceCategory {
            get {
                return this.invoiceCategoryField;
            }
            set {
                this.invoiceCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime invoiceIssueDate {
            get {
                return this.invoiceIssueDateField;
            }
            set {
                this.invoiceIssueDateField = value;
            }
        }
        
        /// <remarks/>
        public string supplierTaxNumber {
            get {
                return this.supplierTaxNumberField;
            }
            set {
                this.supplierTaxNumberField = value;
            }
        }
        
        /// <remarks/>
        public string supplierName {
            get {
                return this.supplierNameField;
            }
            set {
                this.supplierNameField = value;
            }
        }
        
        /// <remarks/>
        public string customerTaxNumber {
            get {
                return this.customerTaxNumberField;
            }
            set {
                this.customerTaxNumberField = value;
            }
        }
        
        /// <remarks/>
        public string customerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        /// <remarks/>
        public string transactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        /// <remarks/>
        public int index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime insDate {
            get {
                return this.insDateField;
            }
            set {
                this.insDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/data")]
    public enum InvoiceCategoryType {
        
        NORMAL,
        
        SIMPLIFIED,
        
        AGGREGATE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class GeneralErrorResponseType : BasicResponseType {
        
        private TechnicalValidationResultType[] technicalValidationMessagesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("technicalValidationMessages")]
        public TechnicalValidationResultType[] technicalValidationMessages {
            get {
                return this.technicalValidationMessagesField;
            }
            set {
                this.technicalValidationMessagesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class GeneralErrorResponse : GeneralErrorResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api", IsNullable=false)]
    public class GeneralExceptionResponse {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class QueryInvoiceChainDigestResponseType : BasicResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class QueryTransactionListResponseType : BasicResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/2.0/api")]
    public class QueryInvoiceCheckResponseType : BasicResponseType {
    }
}
