// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Assignments.AssignmentServiceClient.
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Assignments
{
    /// <summary>Calls the assignment service at ServiceClientFactory.BaseUrl + "AssignmentService".</summary>
    public class AssignmentServiceClient
    {
        public string Url { get; set; }

        private T Call<T>(Func<IAssignmentService, T> call)
        {
            ChannelFactory<IAssignmentService> factory = new ChannelFactory<IAssignmentService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "AssignmentService"));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }

        public Assignment[] GetAssignmentsInFolderByFolderState(AbstractUserContext userContext, string folderId, string state)
        {
            return Call(s => s.GetAssignmentsInFolderByFolderState(userContext, folderId, state));
        }

        public Account[] GetNonEffectiveAccountsWithAssignment(AbstractUserContext userContext, string assignmentId)
        {
            return Call(s => s.GetNonEffectiveAccountsWithAssignment(userContext, assignmentId));
        }

        public Group[] GetGroupsWithAssignment(AbstractUserContext userContext, string assignmentId)
        {
            return Call(s => s.GetGroupsWithAssignment(userContext, assignmentId));
        }

        public AssignmentFolderRights[] GetAssignedFolderRightsForAssignment(AbstractUserContext userContext, string assignmentId)
        {
            return Call(s => s.GetAssignedFolderRightsForAssignment(userContext, assignmentId));
        }

        public string[] GetAssignmentRolesForAssignment(AbstractUserContext userContext, string assignmentId)
        {
            return Call(s => s.GetAssignmentRolesForAssignment(userContext, assignmentId));
        }

        public void RemoveAssignmentForUser(AbstractUserContext userContext, string assignmentId, string user, UserIdentifierType identifierType)
        {
            Call(s => { s.RemoveAssignmentForUser(userContext, assignmentId, user, identifierType); return 0; });
        }

        public void RemoveAssignmentForGroup(AbstractUserContext userContext, string assignmentId, string group, GroupIdentifierType identifierType)
        {
            Call(s => { s.RemoveAssignmentForGroup(userContext, assignmentId, group, identifierType); return 0; });
        }

        public void RemoveAssignmentForFolderRights(AbstractUserContext userContext, string assignmentId, AssignmentFolderRights rights)
        {
            Call(s => { s.RemoveAssignmentForFolderRights(userContext, assignmentId, rights); return 0; });
        }

        public void RemoveAssignmentForRole(AbstractUserContext userContext, string assignmentId, string role)
        {
            Call(s => { s.RemoveAssignmentForRole(userContext, assignmentId, role); return 0; });
        }
    }
}
