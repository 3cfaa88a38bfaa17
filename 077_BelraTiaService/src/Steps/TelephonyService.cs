namespace BelraTia.Service.Steps {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="BehaviorOnUnexpectedReply", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Steps")]
    public enum BehaviorOnUnexpectedReply : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExitStepAndStartFlow = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReturnMessage = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExitStep = 2,
    }
}
