/*
 * Defines the day-of-week values exchanged through the RecurMonthlyByWeekdayDay data contract,
 * numbered 1 for Sunday through 7 for Saturday, with 0 as None. The contract name and namespace
 * are fixed in the attribute, so renaming the C# type leaves the serialized name unchanged.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="RecurMonthlyByWeekdayDay", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum RecurMonthlyByWeekdayDay {
        
        /// <summary>
        /// None is 0, so any field of this type that is never assigned reads as None.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sunday = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Monday = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tuesday = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wednesday = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Thursday = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Friday = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Saturday = 7,
    }
}
