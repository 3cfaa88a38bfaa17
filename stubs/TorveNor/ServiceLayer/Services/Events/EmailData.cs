// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Events.EmailData.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Events
{
    /// <summary>A received e-mail message: its sender, subject and text.</summary>
    [DataContract]
    public class EmailData
    {
        [DataMember]
        public string From { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Body { get; set; }
    }
}
