/*
 * Defines a three-level status for the SiteSystemSummarizerStatus contract, numbered like
 * SiteDetailSummarizerStatus: Green (0), Yellow (1) and Red (2). The two types are separate, so
 * moving a value between them needs a cast.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="SiteSystemSummarizerStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum SiteSystemSummarizerStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Green = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yellow = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Red = 2,
    }
}
