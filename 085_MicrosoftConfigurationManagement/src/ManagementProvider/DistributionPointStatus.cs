namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="DistributionPointStatus", Namespace="http://schemas.datacontract.org/2004/07/Microso"+
        "ft.ConfigurationManagement.ManagementProvider")]
    public enum DistributionPointStatus
    {
        
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        Updated = 1,
        
        [EnumMember()]
        Added = 2,
        
        [EnumMember()]
        Deleted = 3,
    }
}
