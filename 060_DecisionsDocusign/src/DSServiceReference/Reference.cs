namespace Decisions.Docusign.DSServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TabTypeCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference")]
    public enum TabTypeCode : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InitialHere = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SignHere = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullName = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirstName = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LastName = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmailAddress = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Company = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Title = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateSigned = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InitialHereOptional = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnvelopeID = 10,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Custom = 11,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SignerAttachment = 12,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SignHereOptional = 13,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Approve = 14,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Decline = 15,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SignerAttachmentOptional = 16,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TemplateLocationCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference")]
    public enum TemplateLocationCode : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SOAP = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PDFMetaData = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Server = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnitTypeCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference")]
    public enum UnitTypeCode : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pixels = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mms = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cms = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inches = 3,
    }
}
