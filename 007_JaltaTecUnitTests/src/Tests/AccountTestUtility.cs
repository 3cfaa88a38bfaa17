/*
 * Creates a portal account that uses local authentication, with the given ID, email, password,
 * culture and optional language, then adds it to the groups named "ADMINISTRATORS" and "DESIGNERS"
 * and returns the account object. The account is created under a new system user context. The
 * group lookups and membership changes use the current context from UserContextHolder, so a
 * current context must be available when this is called.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;
using Account = TorveNor.ServiceLayer.Services.Accounts.Account;
using Group = TorveNor.ServiceLayer.Services.Accounts.Group;
namespace JaltaTec.UnitTests.Tests
{
    public class AccountTestUtility
    {
        public static Account AddNewAccountInDesignerGroup(string accountId, string email, string password, string culture, string language = null)
        {
			Account newAdminUser = new Account();
			newAdminUser.AccountID = accountId;
			newAdminUser.EmailAddress = email;
			newAdminUser.EntityFolderID = "ACCOUNTS FOLDER";
			newAdminUser.CanUsePortal = true;
			newAdminUser.AuthenticationType = UserAuthenticationType.Local;
			newAdminUser.UserCulture = culture;
			newAdminUser.LanguageName = language;
			AccountService.Instance.AddNewAccount(new SystemUserContext(), newAdminUser, null, password);

			Group adminGroup = GroupService.Instance.GetByGroupName(UserContextHolder.GetCurrent(), "ADMINISTRATORS");
			AccountService.Instance.AddAccountToGroups(UserContextHolder.GetCurrent(), newAdminUser.AccountID, new string[] { adminGroup.GroupId });
			Group designerGroup = GroupService.Instance.GetByGroupName(UserContextHolder.GetCurrent(), "DESIGNERS");
			AccountService.Instance.AddAccountToGroups(UserContextHolder.GetCurrent(), newAdminUser.AccountID, new string[] { designerGroup.GroupId });

            return newAdminUser;
        }
    }
}
