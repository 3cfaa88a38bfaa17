using System.Runtime.Serialization;

namespace BelraTia.Service
{
    [DataContract]
    public enum TelephonyLogEntryDirection
    {
        [EnumMember]
        Incoming,
        [EnumMember]
        Outgoing
    }

    [DataContract]
    public enum TelephonyLogEntryType
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Sms,
        [EnumMember]
        Call
    }
}
