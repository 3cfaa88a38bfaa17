namespace TorveNor.Design.Flow.InterceptorRules
{
    using System.CodeDom.Compiler;

    using System.Runtime.Serialization;


    /// <summary>
    /// All types of rules used by interceptors
    /// </summary>
    [DataContract(Name = "RuleType", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRules")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum RuleType
    {
        [EnumMember]
        ChangeData,

        [EnumMember]
        RunFlow,

        [EnumMember]
        Intercept,

        [EnumMember]
        Assign,


        [EnumMember]
        ExitOnPath,

        [EnumMember]
        RecordResult,
    }
}
