// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Chat.ChatServiceClient.
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Chat
{
    /// <summary>Calls the chat service at ServiceClientFactory.BaseUrl + "ChatService".</summary>
    public class ChatServiceClient
    {
        public string Url { get; set; }

        public string CreateChat(AbstractUserContext userContext, string name, ChatType chatType, ChatClosingOptions closingOptions, string parentFolderId, string closingTimeout)
        {
            ChannelFactory<IChatService> factory = new ChannelFactory<IChatService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "ChatService"));
            try
            {
                return factory.CreateChannel().CreateChat(userContext, name, chatType, closingOptions, parentFolderId, closingTimeout);
            }
            finally
            {
                factory.Abort();
            }
        }
    }
}
