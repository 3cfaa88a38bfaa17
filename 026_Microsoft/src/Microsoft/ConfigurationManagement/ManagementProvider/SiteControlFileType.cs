/*
 * Defines the file kinds of the SiteControlFileType contract as exclusive values rather than
 * flags.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="SiteControlFileType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum SiteControlFileType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Empty = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Actual = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proposed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transactions = 4,
        
        /// <summary>
        /// LocalTransactions is 6, numerically Proposed (2) plus Transactions (4), but without a
        /// Flags attribute it is a member of its own and is named directly, not as a combination.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocalTransactions = 6,
        
        /// <summary>
        /// Xstyle is 7 and is the only member absent from SiteControlItemFileType, which otherwise
        /// uses the same names and numbers.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Xstyle = 7,
    }
}
