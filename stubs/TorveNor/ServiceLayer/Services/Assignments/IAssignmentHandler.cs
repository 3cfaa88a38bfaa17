// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Assignments.IAssignmentHandler.
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Assignments
{
    /// <summary>Gives the actions an assignee has on an assignment.</summary>
    public interface IAssignmentHandler
    {
        BaseActionType[] GetAssignmentActions(AbstractUserContext userContext, Assignment assignment);
    }
}
