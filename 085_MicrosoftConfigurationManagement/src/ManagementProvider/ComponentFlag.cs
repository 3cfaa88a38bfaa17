namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="ComponentFlag", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configurat"+
        "ionManagement.ManagementProvider")]
    public enum ComponentFlag
    {
        
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        RoleNotInstalled = 1,
        
        [EnumMember()]
        NamedServerNotInstalled = 2,
        
        [EnumMember()]
        RoleInstalled = 5,
        
        [EnumMember()]
        NamedServerInstalled = 6,
    }
}
