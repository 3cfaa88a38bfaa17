// Stand-in for the hosting of the platform's group service as "GroupService".
using System.Linq;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Groups
{
    [AutoRegisterService("GroupService", typeof(IGroupService))]
    public class GroupServiceEndpoint : IGroupService
    {
        public Group GetByGroupName(AbstractUserContext userContext, string groupName)
        {
            return GroupService.Instance.GetByGroupName(userContext, groupName);
        }

        public void Save(AbstractUserContext userContext, Group group)
        {
            GroupService.Instance.Save(userContext, group);
        }

        public void SetGroupAccounts(AbstractUserContext userContext, string groupId, string[] accountIds)
        {
            foreach (Account member in GroupService.Instance.GetAccountsInGroup(userContext, groupId).Where(a => !accountIds.Contains(a.AccountID)))
            {
                AccountService.Instance.SetAccountGroups(userContext, member.AccountID, member.GroupIds.Where(g => g != groupId).ToArray());
            }
            foreach (string accountId in accountIds)
            {
                AccountService.Instance.AddAccountToGroups(userContext, accountId, new[] { groupId });
            }
        }
    }
}
