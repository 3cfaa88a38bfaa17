// Stand-in for the hosting of the platform's assignment service as "AssignmentService".
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Assignments
{
    /// <summary>The assignment service (AssignmentService.Instance) over WCF, for the portal's screens.</summary>
    [AutoRegisterService("AssignmentService", typeof(IAssignmentService))]
    public class AssignmentServiceEndpoint : IAssignmentService
    {
        public Assignment[] GetAssignmentsInFolderByFolderState(AbstractUserContext userContext, string folderId, string state)
        {
            return AssignmentService.Instance.GetAssignmentsInFolderByFolderState(userContext, folderId, state);
        }

        public Account[] GetNonEffectiveAccountsWithAssignment(AbstractUserContext userContext, string assignmentId)
        {
            return AssignmentService.Instance.GetNonEffectiveAccountsWithAssignment(userContext, assignmentId);
        }

        public Group[] GetGroupsWithAssignment(AbstractUserContext userContext, string assignmentId)
        {
            return AssignmentService.Instance.GetGroupsWithAssignment(userContext, assignmentId);
        }

        public AssignmentFolderRights[] GetAssignedFolderRightsForAssignment(AbstractUserContext userContext, string assignmentId)
        {
            return AssignmentService.Instance.GetAssignedFolderRightsForAssignment(userContext, assignmentId);
        }

        public string[] GetAssignmentRolesForAssignment(AbstractUserContext userContext, string assignmentId)
        {
            return AssignmentService.Instance.GetAssignmentRolesForAssignment(userContext, assignmentId);
        }

        public void RemoveAssignmentForUser(AbstractUserContext userContext, string assignmentId, string user, UserIdentifierType identifierType)
        {
            AssignmentService.Instance.RemoveAssignmentForUser(userContext, assignmentId, user, identifierType);
        }

        public void RemoveAssignmentForGroup(AbstractUserContext userContext, string assignmentId, string group, GroupIdentifierType identifierType)
        {
            AssignmentService.Instance.RemoveAssignmentForGroup(userContext, assignmentId, group, identifierType);
        }

        public void RemoveAssignmentForFolderRights(AbstractUserContext userContext, string assignmentId, AssignmentFolderRights rights)
        {
            AssignmentService.Instance.RemoveAssignmentForFolderRights(userContext, assignmentId, rights);
        }

        public void RemoveAssignmentForRole(AbstractUserContext userContext, string assignmentId, string role)
        {
            AssignmentService.Instance.RemoveAssignmentForRole(userContext, assignmentId, role);
        }
    }
}
