/*
 * Defines site kinds for the SiteType contract: None (0), Secondary (1), Primary (2) and Ccar (4),
 * matching SiteDefinitionType value for value. The enum is not marked as flags, so 3 is not a
 * member.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="SiteType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum SiteType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Secondary = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Primary = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ccar = 4,
    }
}
