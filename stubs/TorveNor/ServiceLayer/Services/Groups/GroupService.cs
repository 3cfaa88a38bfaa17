// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Groups.GroupService.
using System;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Entities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Groups
{
    /// <summary>Groups of accounts stored in the platform database (see AccountService for the built-in ones).</summary>
    public class GroupService
    {
        private static readonly GroupService instance = new GroupService();
        private readonly ORM<Group> orm = new ORM<Group>();

        public static GroupService Instance
        {
            get { return instance; }
        }

        public static Group GetAdminGroup()
        {
            return Instance.GetByID(new SystemUserContext(), AccountService.AdministratorsGroupId);
        }

        public static Group GetAllUsersGroup()
        {
            return Instance.GetByID(new SystemUserContext(), AccountService.AllUsersGroupId);
        }

        public Group[] GetAll(AbstractUserContext userContext)
        {
            AccountService.EnsureBuiltIns();
            return orm.Fetch();
        }

        public Group GetByID(AbstractUserContext userContext, string groupId)
        {
            AccountService.EnsureBuiltIns();
            return string.IsNullOrEmpty(groupId) ? null : orm.Fetch(groupId);
        }

        public Group GetByGroupName(AbstractUserContext userContext, string groupName)
        {
            AccountService.EnsureBuiltIns();
            return orm.Fetch(new FieldWhereCondition("entity_name", QueryMatchType.Equals, groupName)).FirstOrDefault();
        }

        public bool Exists(AbstractUserContext userContext, string groupId)
        {
            AccountService.EnsureBuiltIns();
            return !string.IsNullOrEmpty(groupId) && orm.Exists(groupId);
        }

        public Group AddNewGroup(AbstractUserContext userContext, Group group)
        {
            AccountService.EnsureBuiltIns();
            orm.Store(group);
            return group;
        }

        public void Save(AbstractUserContext userContext, Group group)
        {
            orm.Store(group);
        }

        /// <summary>Deletes a group and takes it off its accounts.</summary>
        public void Delete(AbstractUserContext userContext, string groupId)
        {
            orm.Delete(groupId);
            foreach (Account account in AccountService.Instance.GetAll(userContext).Where(a => a.GroupIds.Contains(groupId, StringComparer.OrdinalIgnoreCase)))
            {
                account.GroupIds = account.GroupIds.Where(g => !string.Equals(g, groupId, StringComparison.OrdinalIgnoreCase)).ToArray();
                AccountService.Instance.Save(userContext, account);
            }
        }

        /// <summary>Gives the group module rights (replacing its rights of that type).</summary>
        public void AddModuleRightsInstance(AbstractUserContext userContext, string groupId, AbstractModuleRights rights)
        {
            RemoveModuleRights(userContext, groupId, rights.GetType().FullName);
            rights.HolderId = groupId;
            rights.IsGroup = true;
            new DynamicORM().Store(rights);
        }

        /// <summary>Takes the group's rights of the named type away.</summary>
        public void RemoveModuleRights(AbstractUserContext userContext, string groupId, string rightsTypeName)
        {
            ModuleRights.Remove(groupId, true, rightsTypeName);
        }

        /// <summary>The accounts in a group.</summary>
        public Account[] GetAccountsInGroup(AbstractUserContext userContext, string groupId)
        {
            return AccountService.Instance.GetAll(userContext).Where(a => a.GroupIds.Contains(groupId, StringComparer.OrdinalIgnoreCase)).ToArray();
        }
    }
}
