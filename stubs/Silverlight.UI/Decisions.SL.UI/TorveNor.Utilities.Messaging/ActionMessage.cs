// Stand-in for the Silverlight platform's type TorveNor.Utilities.Messaging.ActionMessage.
namespace TorveNor.Utilities.Messaging
{
    /// <summary>The message an action handler sends when its action has run (which entity, which folder).</summary>
    public class ActionMessage
    {
        public string EntityId { get; set; }

        public string FolderId { get; set; }
    }
}
