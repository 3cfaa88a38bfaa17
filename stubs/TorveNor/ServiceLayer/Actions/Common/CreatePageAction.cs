// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.CreatePageAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Opens the designer on a new page in the folder.</summary>
    public class CreatePageAction : BaseActionType
    {
        public CreatePageAction()
            : base("Create Page")
        {
        }
    }
}
