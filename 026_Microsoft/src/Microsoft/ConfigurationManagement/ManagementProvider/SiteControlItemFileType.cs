/*
 * Defines the item file kinds of the SiteControlItemFileType contract: Empty (0), Actual (1),
 * Proposed (2), Transactions (4) and LocalTransactions (6). The type has no Flags attribute, so 3
 * and 5 are not members, and casting them yields unnamed values.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteControlItemFileType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum SiteControlItemFileType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Empty = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Actual = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proposed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transactions = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocalTransactions = 6,
    }
}
