/*
 * Defines a three-level summary status for the SiteDetailSummarizerStatus contract: Green (0),
 * Yellow (1) and Red (2). Green is 0, so it is also what a field that is never assigned reads as;
 * the numbering matches SiteSystemSummarizerStatus.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="SiteDetailSummarizerStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum SiteDetailSummarizerStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Green = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yellow = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Red = 2,
    }
}
