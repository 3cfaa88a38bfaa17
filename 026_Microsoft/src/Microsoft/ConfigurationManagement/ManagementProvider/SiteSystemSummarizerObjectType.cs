/*
 * Defines which object a site system summary refers to, as exclusive values: Nalpath (0), SqlDB
 * (1) and SqlLog (2). Nalpath is 0, so it is the value of a field that is never assigned.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="SiteSystemSummarizerObjectType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum SiteSystemSummarizerObjectType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nalpath = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SqlDB = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SqlLog = 2,
    }
}
