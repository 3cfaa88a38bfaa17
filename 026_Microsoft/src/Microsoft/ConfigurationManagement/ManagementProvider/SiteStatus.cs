/*
 * Defines site status values for the SiteStatus contract as exclusive choices from None (0) to
 * Upgrade (5), with no gaps. None is 0, so a status that is never assigned reads as None rather
 * than as any other state; unlike SiteRequestedStatus, these are small consecutive numbers.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="SiteStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum SiteStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Upgrade = 5,
    }
}
