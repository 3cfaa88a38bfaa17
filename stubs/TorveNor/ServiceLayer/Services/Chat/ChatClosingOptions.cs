// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Chat.ChatClosingOptions.
namespace TorveNor.ServiceLayer.Services.Chat
{
    /// <summary>When a chat closes: never, or after a time without messages.</summary>
    public enum ChatClosingOptions
    {
        NoClosing,
        CloseAfterInactivity
    }
}
