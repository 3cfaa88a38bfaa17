namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), Flags(), DataContract(Name="CollectionRefreshType", Namespace="http://schemas.datacontract.org/2004/07/Microsof"+
        "t.ConfigurationManagement.ManagementProvider")]
    public enum CollectionRefreshType
    {
        
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        Manual = 1,
        
        [EnumMember()]
        Periodic = 2,
        
        [EnumMember()]
        Continous = 4,
        
        [EnumMember()]
        Both = 6,
    }
}
