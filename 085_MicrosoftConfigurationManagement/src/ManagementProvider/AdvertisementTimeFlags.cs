namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), Flags(), DataContract(Name="AdvertisementTimeFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft."+
        "ConfigurationManagement.ManagementProvider")]
    public enum AdvertisementTimeFlags
    {
        
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        EnablePresent = 1,
        
        [EnumMember()]
        EnableExpiration = 2,
        
        [EnumMember()]
        EnableAvailable = 4,
        
        [EnumMember()]
        EnableUnavailable = 8,
        
        [EnumMember()]
        EnableMandatory = 16,
        
        [EnumMember()]
        GmtPresent = 256,
        
        [EnumMember()]
        GmtExpiration = 512,
        
        [EnumMember()]
        GmtAvailable = 1024,
        
        [EnumMember()]
        GmtUnavailable = 2048,
        
        [EnumMember()]
        GmtMandatory = 4096,
    }
}
