namespace TorveNor.Design.Flow.InterceptorRules {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractChangeInstruction", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRul" +
        "es")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddItemChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RemoveItemChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RemoveAllChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ChangeDataChangeInstruction))]
    public class AbstractChangeInstruction {
    }
}
