namespace BelraTia.Service.Steps {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BehaviorOnUnexpectedReply", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Steps")]
    public enum BehaviorOnUnexpectedReply : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExitStepAndStartFlow = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReturnMessage = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExitStep = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PromptType", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Steps")]
    public enum PromptType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecordingURL = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecordingDocument = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Text = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecordingOption", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Steps")]
    public enum RecordingOption : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DoNotRecord = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecordFromAnswer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecordFromRinging = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecordFromAnswerDual = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecordFromRingingDual = 4,
    }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VoiceType", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Steps")]
    public enum VoiceType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Male = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Female = 1,
    }
}
