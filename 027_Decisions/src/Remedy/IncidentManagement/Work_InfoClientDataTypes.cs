namespace Decisions.Remedy.IncidentManagement {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Work_Info_SourceType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.Incid" +
        "entManagement")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum Work_Info_SourceType {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Work_Info_TypeType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.Incid" +
        "entManagement")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum Work_Info_TypeType {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Work_Info_View_AccessType", Namespace="http://schemas.datacontract.org/2004/07/Decisions." +
        "Remedy.IncidentManagement")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum Work_Info_View_AccessType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Internal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Public = 1,
    }
}
