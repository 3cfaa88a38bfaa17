/*
 * Defines site definition kinds for the SiteDefinitionType contract, with the same names and
 * numbers as SiteType.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="SiteDefinitionType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum SiteDefinitionType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Secondary = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Primary = 2,
        
        /// <summary>
        /// Ccar is 4, not 3; the enum is not marked as flags, so 3 names no member.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ccar = 4,
    }
}
