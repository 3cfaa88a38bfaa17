namespace TorveNor.Design.Flow.InterceptorRules {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InterceptorRuleStepSubFolderHandlingType", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRules")]
    public enum InterceptorRuleStepSubFolderHandlingType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DontRun = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Run = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Select = 2,
    }
}
