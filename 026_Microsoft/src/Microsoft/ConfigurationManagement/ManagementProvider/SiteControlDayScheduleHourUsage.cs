/*
 * Defines the hour-usage values of the SiteControlDayScheduleHourUsage contract as exclusive
 * choices numbered 0 to 4 without gaps, so an integer in that range always casts to a named member
 * and any other integer names none.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="SiteControlDayScheduleHourUsage", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum SiteControlDayScheduleHourUsage {
        
        /// <summary>
        /// None is 0, so a field of this type that is never assigned reads as None.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllPriority = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllButLow = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HighOnly = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Closed = 4,
    }
}
