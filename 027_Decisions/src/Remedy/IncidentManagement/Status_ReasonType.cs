namespace Decisions.Remedy.IncidentManagement {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Status_ReasonType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManageme" +
        "nt")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum Status_ReasonType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InfrastructureChangeCreated = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocalSiteActionRequired = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PurchaseOrderApproval = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistrationApproval = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SupplierDelivery = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SupportContactHold = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThirdPartyVendorActionReqd = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientActionRequired = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InfrastructureChange = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Request = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FutureEnhancement = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PendingOriginalIncident = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientHold = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MonitoringIncident = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomerFollowUpRequired = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TemporaryCorrectiveAction = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoFurtherActionRequired = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResolvedbyOriginalIncident = 18,
    }
}
