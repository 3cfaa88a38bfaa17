namespace Decisions.Remedy.IncidentManagement.Create {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManag" +
        "ement.Create")]
    public enum StatusType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Assigned = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProgress = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Resolved = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Closed = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Status_ReasonType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManag" +
        "ement.Create")]
    public enum Status_ReasonType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InfrastructureChangeCreated = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocalSiteActionRequired = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PurchaseOrderApproval = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistrationApproval = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SupplierDelivery = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SupportContactHold = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThirdPartyVendorActionReqd = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientActionRequired = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        InfrastructureChange = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Request = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        FutureEnhancement = 10,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PendingOriginalIncident = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientHold = 12,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MonitoringIncident = 13,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomerFollowUpRequired = 14,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TemporaryCorrectiveAction = 15,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoFurtherActionRequired = 16,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResolvedbyOriginalIncident = 17,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutomatedResolutionReported = 18,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NolongeraCausalCI = 19,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Reported_SourceType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManag" +
        "ement.Create")]
    public enum Reported_SourceType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DirectInput = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExternalEscalation = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fax = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemsManagement = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Phone = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VoiceMail = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        WalkIn = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Web = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 9,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrgencyType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManag" +
        "ement.Create")]
    public enum UrgencyType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item1Critical = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item2High = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item3Medium = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item4Low = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Service_TypeType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManag" +
        "ement.Create")]
    public enum Service_TypeType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserServiceRestoration = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserServiceRequest = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        InfrastructureRestoration = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        InfrastructureEvent = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Work_Info_TypeType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManag" +
        "ement.Create")]
    public enum Work_Info_TypeType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomerInbound = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomerCommunication = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomerFollowup = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomerStatusUpdate = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomerOutbound = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClosureFollowUp = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DetailClarification = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        GeneralInformation = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResolutionCommunications = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SatisfactionSurvey = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        StatusUpdate = 10,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        General = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        IncidentTaskAction = 12,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProblemScript = 13,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        WorkingLog = 14,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmailSystem = 15,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PagingSystem = 16,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Work_Info_SourceType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManag" +
        "ement.Create")]
    public enum Work_Info_SourceType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fax = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Phone = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VoiceMail = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        WalkIn = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pager = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemAssignment = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Web = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Work_Info_View_AccessType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManag" +
        "ement.Create")]
    public enum Work_Info_View_AccessType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Internal = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Public = 1,
    }
}
