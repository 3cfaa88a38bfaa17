/*
 * Defines weekday values for the RecurWeeklyDay data contract, numbered like
 * RecurMonthlyByWeekdayDay: 0 for None, then 1 for Sunday through 7 for Saturday. The two are
 * separate types, so moving a value between them needs an explicit cast, which keeps the number.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurWeeklyDay", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    public enum RecurWeeklyDay {
        
        /// <summary>
        /// Each member is serialized under its own name because EnumMember sets no Value, so
        /// renaming a member changes what is sent.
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
