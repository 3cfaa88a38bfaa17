/*
 * Defines two site-level permission bits: ModifyClientSettings at 262144 (bit 18) and
 * ModifyConnectorPolicy at 2097152 (bit 21). The secured object sets use these same numbers for
 * NetworkAccess and ModifyCollectionSetting, but the types are separate.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteClassPermissions", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    [System.FlagsAttribute()]
    public enum SiteClassPermissions {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModifyConnectorPolicy = 2097152,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModifyClientSettings = 262144,
    }
}
