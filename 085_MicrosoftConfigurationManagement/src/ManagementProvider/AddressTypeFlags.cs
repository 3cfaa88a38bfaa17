namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), Flags(), DataContract(Name="AddressTypeFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement."+
        "ManagementProvider")]
    public enum AddressTypeFlags
    {
        
        [EnumMember()]
        AllowAdd = 1,
        
        [EnumMember()]
        AllowDelete = 2,
        
        [EnumMember()]
        AllowModify = 4,
        
        [EnumMember()]
        AllowSchedule = 8,
        
        [EnumMember()]
        AllowRateLimiting = 16,
    }
}
