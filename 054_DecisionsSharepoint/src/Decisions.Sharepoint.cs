namespace Decisions.Sharepoint {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SharePointAuthenticationMode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Sharepoint")]
    public enum SharePointAuthenticationMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WindowsAuthentication = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("ClaimsAuthenticationWithSiteMinder")]
        ClaimsAuthentication = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SharePointOnlineAuthentication = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClaimsAuthenticationWithSAML = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OAuth = 4,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SharePointListType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Sharepoint")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SharePointListType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("List")]
        List = 0,
        
        [System.ComponentModel.DescriptionAttribute("Document Library")]
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentLibrary = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SharePointOperators", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Sharepoint")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SharePointOperators : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Equals = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contains = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DoesNotEqual = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreaterThanOrEqualTo = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessThanOrEqualTo = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreaterThan = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessThan = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsNotNull = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsNull = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StartsWith = 9,
    }
}

namespace Decisions.Sharepoint.SPCopyWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopyErrorCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Sharepoint.SPCopyWS")]
    public enum CopyErrorCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DestinationInvalid = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DestinationMWS = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SourceInvalid = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DestinationCheckedOut = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidUrl = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 6,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Sharepoint.SPCopyWS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum FieldType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Integer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Text = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Note = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTime = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Counter = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Choice = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Lookup = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boolean = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Number = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Currency = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        URL = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Computed = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Threading = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Guid = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MultiChoice = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GridChoice = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Calculated = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Attachments = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Recurrence = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CrossProjectLink = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModStat = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllDayEvent = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 25,
    }
}

namespace TorveNor.Design.Flow.CoreSteps {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SharepointUtilities.UploadType", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flo" +
        "w.CoreSteps")]
    public enum SharepointUtilitiesUploadType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Content = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContentStream = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaveBinaryDirect = 2,
    }
}
