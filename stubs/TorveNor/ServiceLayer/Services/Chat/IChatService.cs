// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Chat.IChatService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Chat
{
    /// <summary>The platform's chats (folders with ChatData).</summary>
    [ServiceContract]
    public interface IChatService
    {
        /// <summary>Makes a chat folder under the folder; gives its id.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        string CreateChat(AbstractUserContext userContext, string name, ChatType chatType, ChatClosingOptions closingOptions, string parentFolderId, string closingTimeout);
    }
}
