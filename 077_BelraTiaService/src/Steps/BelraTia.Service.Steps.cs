namespace BelraTia.Service.Steps {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StartConferenceStep.ParticipantRole", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Steps")]
    public enum StartConferenceStepParticipantRole : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Listener = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Speaker = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Moderator = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StartConferenceStep.WaitPrompt", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Steps")]
    public enum StartConferenceStepWaitPrompt : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Url = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentID = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 3,
    }
}
