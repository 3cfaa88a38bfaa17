// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Notifications.NotificationType.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Notifications
{
    /// <summary>
    /// A kind of notification that the administrators set up (table notification_type): its name
    /// and the e-mail addresses of its subscribers, to whom each queued notification of the kind
    /// is sent.
    /// </summary>
    [DataContract]
    [ORMEntity("notification_type")]
    public class NotificationType : BaseORMEntity
    {
        public NotificationType()
        {
        }

        /// <summary>A kind of notification by name; a system kind is one a module sets up (093).</summary>
        public NotificationType(string typeName, bool isSystemType)
        {
            TypeName = typeName;
            IsSystemType = isSystemType;
        }

        [ORMField]
        [DataMember]
        public bool IsSystemType { get; set; }

        [ORMPrimaryKeyField]
        [DataMember]
        public string NotificationTypeID { get; set; }

        [ORMField]
        [DataMember]
        public string TypeName { get; set; }

        [ORMField(typeof(StringArrayFieldConverter))]
        [DataMember]
        public string[] SubscriberEmails { get; set; }
    }
}
