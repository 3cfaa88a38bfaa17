namespace TorveNor.Design.Flow.InterceptorRules
{
    using System.CodeDom.Compiler;

    using System.Runtime.Serialization;


    [DataContract(Name = "InterceptorRuleStepSubFolderHandlingType", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRules")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum InterceptorRuleStepSubFolderHandlingType
    {
        [EnumMember]
        DontRun,

        [EnumMember]
        Run,

        [EnumMember]
        Select,
    }
}
