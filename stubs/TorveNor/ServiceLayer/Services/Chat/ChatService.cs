// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Chat.ChatService, hosted as "ChatService".
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Chat
{
    /// <summary>Makes chats: a folder under the folder the chat is about, with the chat's data.</summary>
    [AutoRegisterService("ChatService", typeof(IChatService))]
    public class ChatService : IChatService
    {
        public string CreateChat(AbstractUserContext userContext, string name, ChatType chatType, ChatClosingOptions closingOptions, string parentFolderId, string closingTimeout)
        {
            string folderId = FolderService.Instance.CreateSubFolder(userContext, null, name, null, parentFolderId);
            new DynamicORM().Store(new ChatData { EntityId = folderId, ChatType = chatType, ClosingOptions = closingOptions, ClosingTimeout = closingTimeout });
            return folderId;
        }
    }
}
