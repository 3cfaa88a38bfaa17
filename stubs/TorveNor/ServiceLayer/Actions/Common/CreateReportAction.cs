// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.CreateReportAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Opens the designer on a new report in the folder.</summary>
    public class CreateReportAction : BaseActionType
    {
        public CreateReportAction()
            : base("Create Report")
        {
        }
    }
}
