namespace NAV.OSA.api {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/api")]
    public enum BusinessResultCodeType {
        
        ERROR,
        
        WARN,
        
        INFO,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/api")]
    public enum FunctionCodeType {
        
        OK,
        
        ERROR,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/api")]
    public enum HeaderVersionType {
        
        [System.Xml.Serialization.XmlEnumAttribute("1.0")]
        Item10,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/data")]
    public enum InvoiceAppearanceType {
        
        PAPER,
        
        ELECTRONIC,
        
        EDI,
        
        UNKNOWN,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/data")]
    public enum InvoiceCategoryType {
        
        NORMAL,
        
        SIMPLIFIED,
        
        AGGREGATE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/api")]
    public enum InvoiceStatusType {
        
        RECEIVED,
        
        PROCESSING,
        
        DONE,
        
        ABORTED,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/data", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        productCodeOwnValue,
        
        productCodeValue,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/data", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        marginSchemeNoVat,
        
        marginSchemeVat,
        
        vatDomesticReverseCharge,
        
        vatExemption,
        
        vatOutOfScope,
        
        vatPercentage,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/data")]
    public enum LineOperationType {
        
        CREATE,
        
        MODIFY,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/data")]
    public enum MarginSchemeType {
        
        TRAVEL_AGENCY,
        
        SECOND_HAND,
        
        ARTWORK,
        
        ANTIQUES,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/api")]
    public enum OperationType {
        
        CREATE,
        
        MODIFY,
        
        STORNO,
        
        ANNUL,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/data")]
    public enum PaymentMethodType {
        
        TRANSFER,
        
        CASH,
        
        CARD,
        
        VOUCHER,
        
        OTHER,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/data")]
    public enum AnnulmentCodeType {
        
        ERRATIC_DATA,
        
        ERRATIC_INVOICE_NUMBER,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/api")]
    public enum RequestVersionType {
        
        [System.Xml.Serialization.XmlEnumAttribute("1.0")]
        Item10,
        
        [System.Xml.Serialization.XmlEnumAttribute("1.1")]
        Item11,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.nav.gov.hu/OSA/1.0/api")]
    public enum SoftwareOperationType {
        
        LOCAL_SOFTWARE,
        
        ONLINE_SERVICE,
    }
}