// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Assignments.AssignmentService.
using System;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Assignments
{
    /// <summary>Keeps folders' assignments per state and their members (accounts, groups, folder rights, roles).</summary>
    public class AssignmentService
    {
        private static readonly AssignmentService instance = new AssignmentService();

        private readonly ORM<Assignment> assignments = new ORM<Assignment>();

        private readonly ORM<AssignmentMember> members = new ORM<AssignmentMember>();

        public static AssignmentService Instance
        {
            get { return instance; }
        }

        public void Save(AbstractUserContext userContext, Assignment assignment)
        {
            assignments.Store(assignment);
        }

        public Assignment GetByID(AbstractUserContext userContext, string assignmentId)
        {
            return assignments.Fetch(assignmentId);
        }

        /// <summary>The folder's assignments for the state (ValidOnlyInFolderState).</summary>
        public Assignment[] GetAssignmentsInFolderByFolderState(AbstractUserContext userContext, string folderId, string state)
        {
            return assignments.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId), new FieldWhereCondition("valid_only_in_folder_state", QueryMatchType.Equals, state));
        }

        public Assignment[] GetAssignmentsInFolder(AbstractUserContext userContext, string folderId)
        {
            return assignments.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId));
        }

        /// <summary>Whether an open assignment of the folder has an account or a group.</summary>
        public bool IsFolderAssigned(AbstractUserContext userContext, string folderId)
        {
            return GetAssignmentsInFolder(userContext, folderId).Where(a => !a.Completed)
                .Any(a => GetMembers(a.AssignmentId).Any(m => m.Kind == AssignmentMemberKind.User || m.Kind == AssignmentMemberKind.Group));
        }

        public void AddAssignmentForUser(AbstractUserContext userContext, string assignmentId, string user, UserIdentifierType identifierType)
        {
            Account account = identifierType == UserIdentifierType.EmailAddress || identifierType == UserIdentifierType.UserName
                ? AccountService.Instance.GetByEmail(userContext, user)
                : AccountService.Instance.GetByID(userContext, user);
            AddMember(assignmentId, AssignmentMemberKind.User, account != null ? account.AccountID : user, AssignmentFolderRights.None);
        }

        public void AddAssignmentForGroup(AbstractUserContext userContext, string assignmentId, string group, GroupIdentifierType identifierType)
        {
            Group found = identifierType == GroupIdentifierType.Name ? GroupService.Instance.GetByGroupName(userContext, group) : GroupService.Instance.GetByID(userContext, group);
            AddMember(assignmentId, AssignmentMemberKind.Group, found != null ? found.GroupId : group, AssignmentFolderRights.None);
        }

        public void AddAssignmentForFolderRights(AbstractUserContext userContext, string assignmentId, AssignmentFolderRights rights)
        {
            AddMember(assignmentId, AssignmentMemberKind.FolderRights, null, rights);
        }

        /// <summary>Gives the assignment exactly these folder rights.</summary>
        public void SetAssignmentForFolderRights(AbstractUserContext userContext, string assignmentId, AssignmentFolderRights[] rights)
        {
            RemoveMembers(assignmentId, AssignmentMemberKind.FolderRights, null);
            AssignmentFolderRights all = (rights ?? new AssignmentFolderRights[0]).Aggregate(AssignmentFolderRights.None, (a, b) => a | b);
            AddMember(assignmentId, AssignmentMemberKind.FolderRights, null, all);
        }

        /// <summary>Adds a role to the assignment's roles: the accounts that have the role get it.</summary>
        public void AddAssignmentForRole(AbstractUserContext userContext, string assignmentId, string role)
        {
            AddMember(assignmentId, AssignmentMemberKind.Role, role, AssignmentFolderRights.None);
        }

        /// <summary>Makes the role the assignment's only role.</summary>
        public void SetAssignmentRoleForAssignment(AbstractUserContext userContext, string assignmentId, string role)
        {
            RemoveMembers(assignmentId, AssignmentMemberKind.Role, null);
            AddMember(assignmentId, AssignmentMemberKind.Role, role, AssignmentFolderRights.None);
        }

        public void RemoveAssignmentForUser(AbstractUserContext userContext, string assignmentId, string user, UserIdentifierType identifierType)
        {
            Account account = identifierType == UserIdentifierType.EmailAddress || identifierType == UserIdentifierType.UserName
                ? AccountService.Instance.GetByEmail(userContext, user)
                : AccountService.Instance.GetByID(userContext, user);
            RemoveMembers(assignmentId, AssignmentMemberKind.User, account != null ? account.AccountID : user);
        }

        public void RemoveAssignmentForGroup(AbstractUserContext userContext, string assignmentId, string group, GroupIdentifierType identifierType)
        {
            Group found = identifierType == GroupIdentifierType.Name ? GroupService.Instance.GetByGroupName(userContext, group) : GroupService.Instance.GetByID(userContext, group);
            RemoveMembers(assignmentId, AssignmentMemberKind.Group, found != null ? found.GroupId : group);
        }

        public void RemoveAssignmentForFolderRights(AbstractUserContext userContext, string assignmentId, AssignmentFolderRights rights)
        {
            foreach (AssignmentMember member in GetMembers(assignmentId).Where(m => m.Kind == AssignmentMemberKind.FolderRights))
            {
                member.Rights &= ~rights;
                members.Store(member);
            }
        }

        public void RemoveAssignmentForRole(AbstractUserContext userContext, string assignmentId, string role)
        {
            RemoveMembers(assignmentId, AssignmentMemberKind.Role, role);
        }

        /// <summary>The accounts assigned directly (not through a group).</summary>
        public Account[] GetNonEffectiveAccountsWithAssignment(AbstractUserContext userContext, string assignmentId)
        {
            return GetMembers(assignmentId).Where(m => m.Kind == AssignmentMemberKind.User)
                .Select(m => AccountService.Instance.GetByID(userContext, m.MemberValue)).Where(a => a != null).ToArray();
        }

        public Group[] GetGroupsWithAssignment(AbstractUserContext userContext, string assignmentId)
        {
            return GetMembers(assignmentId).Where(m => m.Kind == AssignmentMemberKind.Group)
                .Select(m => GroupService.Instance.GetByID(userContext, m.MemberValue)).Where(g => g != null).ToArray();
        }

        /// <summary>The folder rights the assignment gives, one value each.</summary>
        public AssignmentFolderRights[] GetAssignedFolderRightsForAssignment(AbstractUserContext userContext, string assignmentId)
        {
            AssignmentFolderRights all = GetMembers(assignmentId).Where(m => m.Kind == AssignmentMemberKind.FolderRights)
                .Aggregate(AssignmentFolderRights.None, (a, m) => a | m.Rights);
            return Enum.GetValues(typeof(AssignmentFolderRights)).Cast<AssignmentFolderRights>()
                .Where(r => r != AssignmentFolderRights.None && (all & r) == r).ToArray();
        }

        public string[] GetAssignmentRolesForAssignment(AbstractUserContext userContext, string assignmentId)
        {
            return GetMembers(assignmentId).Where(m => m.Kind == AssignmentMemberKind.Role).Select(m => m.MemberValue).ToArray();
        }

        /// <summary>Whether the account is assigned, itself or through one of its groups.</summary>
        public bool AccountRightForAssignment(AbstractUserContext userContext, string accountId, string assignmentId)
        {
            AssignmentMember[] all = GetMembers(assignmentId);
            if (all.Any(m => m.Kind == AssignmentMemberKind.User && string.Equals(m.MemberValue, accountId, StringComparison.OrdinalIgnoreCase)))
                return true;
            Account account = AccountService.Instance.GetByID(userContext, accountId);
            string[] groups = account == null ? new string[0] : account.GroupIds ?? new string[0];
            return all.Any(m => m.Kind == AssignmentMemberKind.Group && groups.Contains(m.MemberValue, StringComparer.OrdinalIgnoreCase));
        }

        private AssignmentMember[] GetMembers(string assignmentId)
        {
            return members.Fetch(new FieldWhereCondition("assignment_id", QueryMatchType.Equals, assignmentId));
        }

        private void AddMember(string assignmentId, AssignmentMemberKind kind, string value, AssignmentFolderRights rights)
        {
            if (kind != AssignmentMemberKind.FolderRights && GetMembers(assignmentId).Any(m => m.Kind == kind && string.Equals(m.MemberValue, value, StringComparison.OrdinalIgnoreCase)))
                return;
            members.Store(new AssignmentMember { AssignmentId = assignmentId, Kind = kind, MemberValue = value, Rights = rights });
        }

        private void RemoveMembers(string assignmentId, AssignmentMemberKind kind, string value)
        {
            foreach (AssignmentMember member in GetMembers(assignmentId).Where(m => m.Kind == kind && (value == null || string.Equals(m.MemberValue, value, StringComparison.OrdinalIgnoreCase))))
            {
                members.Delete(member);
            }
        }
    }
}
