// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.CreateFormAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Opens the designer on a new form in the folder.</summary>
    public class CreateFormAction : BaseActionType
    {
        public CreateFormAction()
            : base("Create Form")
        {
        }
    }
}
