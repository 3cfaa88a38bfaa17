namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="ClientAdvertisementStatusLastAcceptanceMessageIdSeverity", Namespace="http://schemas.da"+
        "tacontract.org/2004/07/Microsoft.ConfigurationManagement.ManagementProvider")]
    public enum ClientAdvertisementStatusLastAcceptanceMessageIdSeverity : long
    {
        
        [EnumMember()]
        None = 0L,
        
        [EnumMember()]
        Informational = 1073741824L,
        
        [EnumMember()]
        Warning = -2147483648L,
        
        [EnumMember()]
        Error = -1073741824L,
    }
}
