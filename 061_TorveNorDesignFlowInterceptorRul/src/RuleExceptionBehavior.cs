namespace TorveNor.Design.Flow.InterceptorRules
{
    using System.CodeDom.Compiler;

    using System.Runtime.Serialization;


    /// <summary>
    /// What to do when the rule encounters an unhandled exception.
    /// </summary>
    [DataContract(Name = "RuleExceptionBehavior", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRules")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum RuleExceptionBehavior
    {
        [EnumMember]
        AssignTask,
        [EnumMember]
        ThrowException,
    }
}
