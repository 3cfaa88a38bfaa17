namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="AdvertisementPriority", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationM"+
        "anagement.ManagementProvider")]
    public enum AdvertisementPriority
    {
        
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        High = 1,
        
        [EnumMember()]
        Normal = 2,
        
        [EnumMember()]
        Low = 3,
    }
}
