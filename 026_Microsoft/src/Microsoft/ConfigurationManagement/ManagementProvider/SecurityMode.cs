/*
 * Defines the security mode values of the SecurityMode contract: Unknown (0), Object (1) and Role
 * (2). Without a Flags attribute these are exclusive choices, and Unknown is what a field that is
 * never assigned holds.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="SecurityMode", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum SecurityMode {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Object = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Role = 2,
    }
}
