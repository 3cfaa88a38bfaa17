namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="ComponentSummarizerType", Namespace="http://schemas.datacontract.org/2004/07/Microso"+
        "ft.ConfigurationManagement.ManagementProvider")]
    public enum ComponentSummarizerType
    {
        
        [EnumMember()]
        AutoStarting = 0,
        
        [EnumMember()]
        Scheduled = 1,
        
        [EnumMember()]
        Manual = 2,
    }
}
