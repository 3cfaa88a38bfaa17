// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Notifications.NotificationMessage.
using System.Runtime.Serialization;
using TorveNor.Data.DataTypes;

namespace TorveNor.ServiceLayer.Services.Notifications
{
    /// <summary>A notification: its sender, subject, text, files, and the folder it is about.</summary>
    [DataContract]
    public class NotificationMessage
    {
        public NotificationMessage()
        {
        }

        public NotificationMessage(string subject, string text)
        {
            Subject = subject;
            Text = text;
        }

        [DataMember]
        public string From { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public FileData[] Attachments { get; set; }

        [DataMember]
        public string FolderPath { get; set; }

        [DataMember]
        public string ResponseUrl { get; set; }

        public override string ToString()
        {
            return Subject;
        }
    }
}
