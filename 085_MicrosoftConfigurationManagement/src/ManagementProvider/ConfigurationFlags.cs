namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), Flags(), DataContract(Name="ConfigurationFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsof"+
        "t.ConfigurationManagement.ManagementProvider")]
    public enum ConfigurationFlags
    {
        
        [EnumMember()]
        Secondary = 1,
        
        [EnumMember()]
        Primary = 2,
    }
}
