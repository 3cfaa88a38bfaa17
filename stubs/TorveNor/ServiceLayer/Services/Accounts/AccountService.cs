// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.AccountService.
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Entities;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    /// <summary>
    /// Accounts stored in the platform database. The built-in accounts ADMINISTRATOR ACCOUNT and
    /// SYSTEM ACCOUNT (in ADMINISTRATORS GROUP) are made on first use; the administrator's password
    /// comes from the setting TORVENOR_ADMIN_PASSWORD (without it, it cannot sign in).
    /// </summary>
    public class AccountService : AuthenticatedService, IAccountService, IBaseEntityService<Account>
    {
        public const string AdministratorAccountId = "ADMINISTRATOR ACCOUNT";
        public const string SystemAccountId = "SYSTEM ACCOUNT";

        /// <summary>Whether the account is an administrator.</summary>
        public static bool IsAdmin(string accountId)
        {
            Account account = Instance.GetByID(null, accountId);
            return account != null && account.IsAdministrator();
        }
        public const string AdministratorsGroupId = "ADMINISTRATORS GROUP";
        public const string AllUsersGroupId = "ALL USERS GROUP";

        private static readonly AccountService instance = new AccountService();
        private static readonly object builtInLock = new object();
        private static string builtInFile;

        public static AccountService Instance
        {
            get { return instance; }
        }

        private readonly ORM<Account> orm = new ORM<Account>();

        /// <summary>Makes the built-in groups and accounts if the database lacks them.</summary>
        internal static void EnsureBuiltIns()
        {
            lock (builtInLock)
            {
                string file = DynamicORM.DatabaseFile;
                if (builtInFile == file)
                    return;
                builtInFile = file;
                ORM<Group> groups = new ORM<Group>();
                if (!groups.Exists(AdministratorsGroupId))
                    groups.Store(new Group(AdministratorsGroupId, "Administrators"));
                if (!groups.Exists(AllUsersGroupId))
                    groups.Store(new Group(AllUsersGroupId, "All Users"));
                ORM<Account> accounts = new ORM<Account>();
                if (!accounts.Exists(AdministratorAccountId))
                {
                    Account admin = new Account { AccountID = AdministratorAccountId, EmailAddress = "admin@localhost", EntityName = "Administrator", GroupIds = new[] { AdministratorsGroupId, AllUsersGroupId } };
                    string password = Environment.GetEnvironmentVariable("TORVENOR_ADMIN_PASSWORD");
                    if (!string.IsNullOrEmpty(password))
                        admin.SetPassword(password);
                    accounts.Store(admin);
                }
                if (!accounts.Exists(SystemAccountId))
                    accounts.Store(new Account { AccountID = SystemAccountId, EmailAddress = "system@localhost", EntityName = "System", GroupIds = new[] { AdministratorsGroupId } });
            }
        }

        public Account[] GetAll(AbstractUserContext userContext)
        {
            EnsureBuiltIns();
            return orm.Fetch();
        }

        /// <summary>The accounts in the folder.</summary>
        public Account[] GetByFolderID(AbstractUserContext userContext, string folderID)
        {
            return new ORM<Account>().Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderID));
        }

        /// <summary>The accounts whose name matches.</summary>
        public Account[] Search(AbstractUserContext userContext, string searchFor, QueryMatchType matchType)
        {
            return new ORM<Account>().Fetch(new FieldWhereCondition("entity_name", matchType, searchFor));
        }

        public Account GetByID(AbstractUserContext userContext, string accountId)
        {
            EnsureBuiltIns();
            return string.IsNullOrEmpty(accountId) ? null : orm.Fetch(accountId);
        }

        public Account GetByEmail(AbstractUserContext userContext, string emailAddress)
        {
            EnsureBuiltIns();
            if (string.IsNullOrEmpty(emailAddress))
                return null;
            return orm.Fetch(new FieldWhereCondition("email_address", QueryMatchType.Equals, emailAddress.Trim())).FirstOrDefault();
        }

        /// <summary>The account with this id, else the one with this user identifier, else the one with this e-mail address.</summary>
        public Account GetByUserIdentifier(AbstractUserContext userContext, string userIdentifier, bool throwIfMissing)
        {
            Account account = GetByID(userContext, userIdentifier)
                ?? (string.IsNullOrEmpty(userIdentifier) ? null : orm.Fetch(new FieldWhereCondition("user_identifier", QueryMatchType.Equals, userIdentifier)).FirstOrDefault())
                ?? GetByEmail(userContext, userIdentifier);
            if (account == null && throwIfMissing)
                throw new InvalidOperationException("No account '" + userIdentifier + "'.");
            return account;
        }

        public bool Exists(AbstractUserContext userContext, string accountId)
        {
            EnsureBuiltIns();
            return !string.IsNullOrEmpty(accountId) && orm.Exists(accountId);
        }

        /// <summary>Adds an account with the given groups (and All Users) and password.</summary>
        public Account AddNewAccount(AbstractUserContext userContext, Account account, Group[] groups, string password)
        {
            EnsureBuiltIns();
            if (account == null)
                throw new ArgumentNullException("account");
            if (string.IsNullOrEmpty(account.EmailAddress))
                throw new ArgumentException("An account needs an e-mail address.");
            Account existing = GetByEmail(userContext, account.EmailAddress);
            if (existing != null && existing.AccountID != account.AccountID)
                throw new InvalidOperationException("An account with the e-mail address '" + account.EmailAddress + "' exists already.");
            List<string> groupIds = new List<string>(account.GroupIds);
            if (groups != null)
                groupIds.AddRange(groups.Where(g => g != null).Select(g => g.GroupId));
            groupIds.Add(AllUsersGroupId);
            account.GroupIds = groupIds.Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
            if (password != null)
                account.SetPassword(password);
            orm.Store(account);
            return account;
        }

        public static bool ExistsByEmail(AbstractUserContext userContext, string emailAddress)
        {
            return Instance.GetByEmail(userContext, emailAddress) != null;
        }

        /// <summary>Adds an account with its own groups (and All Users) and no password; gives its id.</summary>
        public static string AddNewAccount(AbstractUserContext userContext, Account account)
        {
            return Instance.AddNewAccount(userContext, account, null, null).AccountID;
        }

        public static void SaveAccount(AbstractUserContext userContext, Account account)
        {
            Instance.Save(userContext, account);
        }

        /// <summary>Adds the account that an Add Account form describes, in the form's folder.</summary>
        public static Account AddAccountData(AbstractUserContext userContext, AddAccount data)
        {
            Account account = new Account
            {
                EntityFolderID = data.FolderId,
                EmailAddress = data.EmailAddress,
                FirstName = data.FirstName,
                LastName = data.LastName
            };
            return Instance.AddNewAccount(userContext, account, null, data.Password);
        }

        public void Save(AbstractUserContext userContext, Account account)
        {
            EnsureBuiltIns();
            orm.Store(account);
        }

        public void SaveWithoutUserContext(Account account)
        {
            Save(null, account);
        }

        public void Delete(AbstractUserContext userContext, string accountId)
        {
            orm.Delete(accountId);
        }

        /// <summary>Sets the password of an account.</summary>
        public void SetPassword(AbstractUserContext userContext, string accountId, string password)
        {
            Account account = GetByID(userContext, accountId);
            if (account == null)
                throw new InvalidOperationException("No account '" + accountId + "'.");
            account.SetPassword(password);
            orm.Store(account);
        }

        /// <summary>Replaces the groups of an account.</summary>
        public void SetAccountGroups(AbstractUserContext userContext, string accountId, string[] groupIds)
        {
            Account account = GetByID(userContext, accountId);
            if (account == null)
                throw new InvalidOperationException("No account '" + accountId + "'.");
            account.GroupIds = (groupIds ?? new string[0]).Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
            orm.Store(account);
        }

        /// <summary>Adds groups to those of an account.</summary>
        public void AddAccountToGroups(AbstractUserContext userContext, string accountId, string[] groupIds)
        {
            Account account = GetByID(userContext, accountId);
            if (account == null)
                throw new InvalidOperationException("No account '" + accountId + "'.");
            account.GroupIds = account.GroupIds.Concat(groupIds ?? new string[0]).Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
            orm.Store(account);
        }

        /// <summary>Gives the account module rights (replacing its rights of that type).</summary>
        public void AddModuleRightsInstance(AbstractUserContext userContext, string accountId, AbstractModuleRights rights)
        {
            RemoveModuleRights(userContext, accountId, rights.GetType().FullName);
            rights.HolderId = accountId;
            rights.IsGroup = false;
            new DynamicORM().Store(rights);
        }

        /// <summary>Takes the account's rights of the named type away.</summary>
        public void RemoveModuleRights(AbstractUserContext userContext, string accountId, string rightsTypeName)
        {
            ModuleRights.Remove(accountId, false, rightsTypeName);
        }

        /// <summary>
        /// Sorts ids (or e-mail addresses, or group names) into the accounts and groups they name,
        /// and those that name neither.
        /// </summary>
        public AccountAndGroupsReturn GetAccountAndGroupInfo(AbstractUserContext userContext, string[] ids)
        {
            List<Account> accounts = new List<Account>();
            List<Group> groups = new List<Group>();
            List<string> badIds = new List<string>();
            foreach (string id in ids ?? new string[0])
            {
                Account account = string.IsNullOrEmpty(id) ? null : GetByUserIdentifier(userContext, id, false);
                if (account != null)
                {
                    accounts.Add(account);
                    continue;
                }
                Group group = string.IsNullOrEmpty(id) ? null : (Groups.GroupService.Instance.GetByID(userContext, id) ?? Groups.GroupService.Instance.GetByGroupName(userContext, id));
                if (group != null)
                    groups.Add(group);
                else
                    badIds.Add(id);
            }
            return new AccountAndGroupsReturn { AccountsInfo = accounts.ToArray(), GroupInfo = groups.ToArray(), BadIds = badIds.ToArray() };
        }

        public PasswordCredentialsUserContext GetPasswordUserContext(string emailAddress, string password)
        {
            return new PasswordCredentialsUserContext(emailAddress, password);
        }

        /// <summary>
        /// Signs a user in: checks the e-mail address and password, starts a session and gives its
        /// context. A session context that is still known is given back as it is.
        /// </summary>
        public SessionUserContext LoginUser(AbstractUserContext userContext)
        {
            Account account = GetAccountForContext(userContext);
            if (account == null)
                throw new UnauthorizedAccessException("Login failed: wrong e-mail address or password.");
            if (userContext is SessionUserContext)
                return (SessionUserContext)userContext;
            AccountSession session = new AccountSession { SessionId = Guid.NewGuid().ToString(), AccountId = account.AccountID, CreatedOnDate = DateTime.Now };
            new ORM<AccountSession>().Store(session);
            return new SessionUserContext(session.SessionId);
        }

        /// <summary>Throws unless the context stands for an account (a session that is still open, right credentials, ...).</summary>
        public void CheckUserContext(AbstractUserContext userContext)
        {
            if (GetAccountForContext(userContext) == null)
                throw new UnauthorizedAccessException("The user context is not valid.");
        }

        /// <summary>Ends the context's session, if it is one.</summary>
        public void Logout(AbstractUserContext userContext)
        {
            Logout(userContext as SessionUserContext);
        }

        /// <summary>Ends a session.</summary>
        public void Logout(SessionUserContext userContext)
        {
            if (userContext != null && userContext.SessionValue != null)
                new ORM<AccountSession>().Delete(userContext.SessionValue);
        }

        public string GetCurrentAccountID(AbstractUserContext userContext)
        {
            Account account = GetAccountForContext(userContext);
            return account != null ? account.AccountID : null;
        }

        [ThreadStatic]
        private static bool askingPasswordHandlers;

        /// <summary>The password handlers of the loaded modules (assemblies built against the platform).</summary>
        private static IEnumerable<IPasswordHandler> PasswordHandlers()
        {
            string platform = typeof(AccountService).Assembly.GetName().Name;
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == platform))
                .SelectMany(a =>
                {
                    try { return a.GetTypes(); }
                    catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
                })
                .Where(t => t.IsClass && !t.IsAbstract && typeof(IPasswordHandler).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => (IPasswordHandler)Activator.CreateInstance(t));
        }

        /// <summary>The handler's account of the credentials; a handler that fails (one not set up) is logged and gives none.</summary>
        private static Account AccountOf(IPasswordHandler handler, PasswordCredentialsUserContext credentials)
        {
            try
            {
                return handler.GetAccount(credentials.UserID, credentials.Password);
            }
            catch (Exception e)
            {
                new Log(typeof(AccountService)).Error(e, "Password handler {0} failed", handler.GetType().FullName);
                return null;
            }
        }

        /// <summary>
        /// The account a user context stands for: a session's account, the account of an e-mail
        /// address and right password, the system account for the system, else null.
        /// </summary>
        public Account GetAccountForContext(AbstractUserContext userContext)
        {
            EnsureBuiltIns();
            DisposableUserContext registered = userContext as DisposableUserContext;
            if (registered != null)
                userContext = registered.UserContext;
            SsoUserContext sso = userContext as SsoUserContext;
            if (sso != null)
                return string.IsNullOrEmpty(sso.AccountId) ? null : GetByID(userContext, sso.AccountId);
            if (userContext == null || userContext is SystemUserContext)
                return GetByID(userContext, SystemAccountId);
            SessionUserContext session = userContext as SessionUserContext;
            if (session != null)
            {
                AccountSession stored = string.IsNullOrEmpty(session.SessionValue) ? null : new ORM<AccountSession>().Fetch(session.SessionValue);
                return stored != null ? GetByID(userContext, stored.AccountId) : null;
            }
            PasswordCredentialsUserContext credentials = userContext as PasswordCredentialsUserContext;
            if (credentials != null)
            {
                Account account = GetByEmail(userContext, credentials.UserID) ?? GetByID(userContext, credentials.UserID);
                if (account != null && account.CheckPassword(credentials.Password))
                    return account;
                // A password the platform does not keep: the loaded modules' password handlers are
                // asked.
                // A handler's own work (reading and storing its settings) is not signed in again.
                if (askingPasswordHandlers)
                    return null;
                askingPasswordHandlers = true;
                try
                {
                    return PasswordHandlers().Select(h => AccountOf(h, credentials)).FirstOrDefault(a => a != null);
                }
                finally
                {
                    askingPasswordHandlers = false;
                }
            }
            return null;
        }
    }
}
