/*
 * Defines requested site state codes for the SiteRequestedStatus contract. Apart from None (0),
 * the codes run without gaps from 1001 to 1008, so a value v is one of them exactly when 1001 <= v
 * && v <= 1008.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="SiteRequestedStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum SiteRequestedStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Creation, upgrade and deinstall each have a request code followed by a started code, and
        /// creation and upgrade also have a CD variant between the two, giving 1001 to 1003, 1004
        /// to 1006, and 1007 to 1008.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecRequestCreate = 1001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecRequestCreateCD = 1002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecCreationStarted = 1003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecRequestUpgrade = 1004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecRequestUpgradeCD = 1005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecUpgradeStarted = 1006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecRequestDeinstall = 1007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecDeinstallStarted = 1008,
    }
}
