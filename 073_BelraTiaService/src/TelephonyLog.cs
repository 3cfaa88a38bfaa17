/*
 * Serializable record of one call, holding its numbers, start and last times, direction and
 * status, and exposed as a platform entity whose ID is LogId. SaveTelephonyLog assigns a GUID to a
 * log that has no ID and stores it in the cache under that ID.
 */
using System.Runtime.Serialization;
using System;
using TorveNor.Data.Caching.Interface;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;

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

    /// <summary>
    /// A call made or taken, as the "Current Telephony Conversations" report lists it from the
    /// active-calls cache.
    /// </summary>
    [DataContract]
    public class TelephonyLog : IPlatformEntity
    {
        /// <summary>
        /// These values must match the literals that ConversationDataDataSource.GetData passes to
        /// CacheFactory.Get, or saved logs will not appear in the report.
        /// </summary>
        internal const string CACHE_CONFIG = "Default.SizeCache";
        internal const string ACTIVE_CALLS_CACHE = "TELEPHONY_ACTIVE_CALLS";

        [DataMember]
        public string LogId { get; set; }

        /// <summary>
        /// Read-only and not a DataMember, so it is not serialized on its own; it always follows
        /// LogId.
        /// </summary>
        public string ID
        {
            get { return LogId; }
        }

        [DataMember]
        public string FromNumber { get; set; }

        [DataMember]
        public string ToNumber { get; set; }

        [DataMember]
        public bool AnsweredByMachine { get; set; }

        [DataMember]
        public DateTime StartDateTime { get; set; }

        [DataMember]
        public DateTime LastDateTime { get; set; }

        /// <summary>"Incoming" or "Outgoing" (the names of TelephonyLogEntryDirection).</summary>
        [DataMember]
        public string Direction { get; set; }

        [DataMember]
        public string CallStatus { get; set; }

        /// <summary>Puts the log in the active-calls cache, under a new id when it has none.</summary>
        public static void SaveTelephonyLog(TelephonyLog log)
        {
            // Null and empty both count as missing, so a log that is saved again keeps its ID and
            // is put under the same key.
            if (string.IsNullOrEmpty(log.LogId))
                log.LogId = Guid.NewGuid().ToString();
            CacheFactory.Get<TelephonyLog>(CACHE_CONFIG, ACTIVE_CALLS_CACHE, true).Put(log.LogId, log);
        }

        public string GetEntityShortName()
        {
            return "Telephony log";
        }

        public string GetEntityDescription()
        {
            // E.g. Direction "Incoming", FromNumber "A" and ToNumber "B" give "Incoming call from
            // A to B"; null parts come out as empty text.
            return string.Format("{0} call from {1} to {2}", Direction, FromNumber, ToNumber);
        }

        public BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            // No actions are offered for any user or requested types.
            return new BaseActionType[0];
        }
    }
}
