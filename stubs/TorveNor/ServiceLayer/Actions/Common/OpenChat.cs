// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.OpenChat.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Opens the chat of the folder the action is offered on.</summary>
    public class OpenChat : BaseActionType
    {
        public OpenChat(string name, string description, string category)
            : base(name)
        {
            Description = description;
            Category = category;
        }
    }
}
