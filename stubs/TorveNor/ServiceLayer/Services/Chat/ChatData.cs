// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Chat.ChatData.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Chat
{
    /// <summary>The extension data of a chat folder: what kind of chat it is and when it closes.</summary>
    [DataContract]
    [ORMEntity("chat_data")]
    public class ChatData : AbstractEntityExtensionData
    {
        [ORMField]
        private ChatType chatType;

        [ORMField]
        private ChatClosingOptions closingOptions;

        [ORMField]
        private string closingTimeout;

        [DataMember]
        public ChatType ChatType
        {
            get { return chatType; }
            set { chatType = value; }
        }

        [DataMember]
        public ChatClosingOptions ClosingOptions
        {
            get { return closingOptions; }
            set { closingOptions = value; }
        }

        /// <summary>For CloseAfterInactivity: after how long (minutes).</summary>
        [DataMember]
        public string ClosingTimeout
        {
            get { return closingTimeout; }
            set { closingTimeout = value; }
        }
    }
}
