// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Chat.ChatType.
namespace TorveNor.ServiceLayer.Services.Chat
{
    /// <summary>What a chat is about: a folder (its users talk in it), or between users.</summary>
    public enum ChatType
    {
        Folder,
        Users
    }
}
