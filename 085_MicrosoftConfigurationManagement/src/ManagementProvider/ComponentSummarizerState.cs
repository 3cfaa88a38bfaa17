namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="ComponentSummarizerState", Namespace="http://schemas.datacontract.org/2004/07/Micr"+
        "osoft.ConfigurationManagement.ManagementProvider")]
    public enum ComponentSummarizerState
    {
        
        [EnumMember()]
        Stopped = 0,
        
        [EnumMember()]
        Started = 1,
        
        [EnumMember()]
        Paused = 2,
        
        [EnumMember()]
        Installing = 3,
        
        [EnumMember()]
        ReInstalling = 4,
        
        [EnumMember()]
        DeInstalling = 5,
    }
}
