// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Notifications.Notification.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Notifications
{
    /// <summary>A notification set up for a folder (FolderId), or for every folder (no FolderId): which notification type it sends.</summary>
    [DataContract]
    public class Notification : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string notificationId;

        [ORMField]
        private string folderId;

        [ORMField]
        private string notificationTypeId;

        [ORMField]
        private string name;

        [DataMember]
        public string NotificationId
        {
            get { return notificationId; }
            set { notificationId = value; }
        }

        [DataMember]
        public string FolderId
        {
            get { return folderId; }
            set { folderId = value; }
        }

        [DataMember]
        public string NotificationTypeID
        {
            get { return notificationTypeId; }
            set { notificationTypeId = value; }
        }

        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
