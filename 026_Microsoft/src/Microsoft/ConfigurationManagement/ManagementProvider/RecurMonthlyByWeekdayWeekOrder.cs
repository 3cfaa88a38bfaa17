/*
 * Defines which occurrence of a weekday within a month a schedule refers to, serialized under the
 * fixed contract name RecurMonthlyByWeekdayWeekOrder.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="RecurMonthlyByWeekdayWeekOrder", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum RecurMonthlyByWeekdayWeekOrder {
        
        /// <summary>
        /// Last takes 0, so a field that is never assigned reads as Last rather than First; First
        /// through Fourth follow as 1 to 4.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Last = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        First = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Second = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Third = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fourth = 4,
    }
}
