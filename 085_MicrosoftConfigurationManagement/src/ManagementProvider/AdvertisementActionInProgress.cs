namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="AdvertisementActionInProgress", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationM"+
        "anagement.ManagementProvider")]
    public enum AdvertisementActionInProgress
    {
        
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        Update = 1,
        
        [EnumMember()]
        Add = 2,
        
        [EnumMember()]
        Delete = 3,
    }
}
