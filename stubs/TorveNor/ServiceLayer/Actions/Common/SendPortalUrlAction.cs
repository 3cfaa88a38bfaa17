// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.SendPortalUrlAction.
namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>The action that sends a link to a folder or entity of the portal.</summary>
    public class SendPortalUrlAction : BaseActionType
    {
        public SendPortalUrlAction(string name)
            : base(name)
        {
        }
    }
}
