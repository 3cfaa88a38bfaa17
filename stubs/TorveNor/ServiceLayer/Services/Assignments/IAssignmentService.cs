// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Assignments.IAssignmentService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Assignments
{
    /// <summary>The assignments of folders as the server's service hands them out (AssignmentService).</summary>
    [ServiceContract]
    public interface IAssignmentService
    {
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        Assignment[] GetAssignmentsInFolderByFolderState(AbstractUserContext userContext, string folderId, string state);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        Account[] GetNonEffectiveAccountsWithAssignment(AbstractUserContext userContext, string assignmentId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        Group[] GetGroupsWithAssignment(AbstractUserContext userContext, string assignmentId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        AssignmentFolderRights[] GetAssignedFolderRightsForAssignment(AbstractUserContext userContext, string assignmentId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        string[] GetAssignmentRolesForAssignment(AbstractUserContext userContext, string assignmentId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void RemoveAssignmentForUser(AbstractUserContext userContext, string assignmentId, string user, UserIdentifierType identifierType);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void RemoveAssignmentForGroup(AbstractUserContext userContext, string assignmentId, string group, GroupIdentifierType identifierType);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void RemoveAssignmentForFolderRights(AbstractUserContext userContext, string assignmentId, AssignmentFolderRights rights);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void RemoveAssignmentForRole(AbstractUserContext userContext, string assignmentId, string role);
    }
}
