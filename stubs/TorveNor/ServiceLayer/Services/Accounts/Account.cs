// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.Account.
using System;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Entities;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    /// <summary>
    /// A user account (table account): id (account_id), e-mail address, a salted password hash and
    /// the ids of its groups. EntityName is the display name.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Accounts")]
    [ORMEntity("account")]
    public class Account : User
    {
        [ORMPrimaryKeyField]
        private string accountID;

        [ORMField]
        private string emailAddress;

        [ORMField]
        private string passwordHash;

        [ORMField(typeof(StringArrayFieldConverter))]
        private string[] groupIds;

        [ORMField(typeof(KeyFieldConverter))]
        private string homeFolderID;

        [ORMField]
        private UserAuthenticationType authenticationType;

        [ORMField]
        private string userIdentifier;

        [ORMField(typeof(KeyFieldConverter))]
        private string identityProviderID;

        [ORMField]
        private string locationId;

        [ORMField]
        private string firstName;

        [ORMField]
        private string middleInitial;

        [ORMField]
        private string lastName;

        [ORMField]
        private string jobTitle;

        [ORMField]
        private AccountType userType;

        // can_use_portal, user_culture, language_name: the portal settings of the account
        [ORMField]
        private bool canUsePortal;

        [ORMField]
        private string userCulture;

        [ORMField]
        private string languageName;

        /// <summary>Whether the account may sign in to the portal.</summary>
        [DataMember]
        public bool CanUsePortal
        {
            get { return canUsePortal; }
            set { canUsePortal = value; }
        }

        /// <summary>The culture the portal shows dates and numbers in for the account (e.g. "de-DE").</summary>
        [DataMember]
        public string UserCulture
        {
            get { return userCulture; }
            set { userCulture = value; }
        }

        /// <summary>The language the portal's texts are translated to for the account, or null.</summary>
        [DataMember]
        public string LanguageName
        {
            get { return languageName; }
            set { languageName = value; }
        }

        [DataMember]
        public string AccountID
        {
            get { return accountID; }
            set { accountID = value; }
        }

        [DataMember]
        public string EmailAddress
        {
            get { return emailAddress; }
            set { emailAddress = value; }
        }

        /// <summary>The ids of the groups the account is in.</summary>
        [DataMember]
        public string[] GroupIds
        {
            get { return groupIds ?? new string[0]; }
            set { groupIds = value; }
        }

        [DataMember]
        public string HomeFolderID
        {
            get { return homeFolderID; }
            set { homeFolderID = value; }
        }

        [DataMember]
        public UserAuthenticationType AuthenticationType
        {
            get { return authenticationType; }
            set { authenticationType = value; }
        }

        /// <summary>The name the user signs in with; the e-mail address when none is set.</summary>
        [DataMember]
        public string UserIdentifier
        {
            get { return string.IsNullOrEmpty(userIdentifier) ? emailAddress : userIdentifier; }
            set { userIdentifier = value; }
        }

        /// <summary>The identity provider (SAML) the account signs in through, if any.</summary>
        [DataMember]
        public string IdentityProviderID
        {
            get { return identityProviderID; }
            set { identityProviderID = value; }
        }

        [DataMember]
        public string LocationId
        {
            get { return locationId; }
            set { locationId = value; }
        }

        [DataMember]
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        [DataMember]
        public string MiddleInitial
        {
            get { return middleInitial; }
            set { middleInitial = value; }
        }

        [DataMember]
        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }

        [DataMember]
        public string JobTitle
        {
            get { return jobTitle; }
            set { jobTitle = value; }
        }

        [DataMember]
        public AccountType UserType
        {
            get { return userType; }
            set { userType = value; }
        }

        /// <summary>The groups the account is in.</summary>
        public Group[] GetGroupsForCurrentAccount()
        {
            ORM<Group> groups = new ORM<Group>();
            return GroupIds.Select(id => groups.Fetch(id)).Where(g => g != null).ToArray();
        }

        /// <summary>Replaces the groups of the account (stored with the account).</summary>
        public void SetGroups(string[] groupIds)
        {
            GroupIds = groupIds;
        }

        /// <summary>Replaces the groups of the account (stored with the account).</summary>
        public void SetGroups(Group[] groups)
        {
            GroupIds = groups.Where(g => g != null).Select(g => g.GroupId).ToArray();
        }

        /// <summary>The rights of type T given to the account, else to one of its groups, else null.</summary>
        public T GetUserRights<T>() where T : AbstractModuleRights
        {
            ORM<T> rights = new ORM<T>();
            T own = rights.Fetch(new FieldWhereCondition("holder_id", QueryMatchType.Equals, accountID), new FieldWhereCondition("is_group", QueryMatchType.Equals, false)).FirstOrDefault();
            if (own != null || GroupIds.Length == 0)
                return own;
            return rights.Fetch(new FieldWhereCondition("holder_id", QueryMatchType.Equals, GroupIds), new FieldWhereCondition("is_group", QueryMatchType.Equals, true)).FirstOrDefault();
        }

        /// <summary>Whether the account is in the administrators group.</summary>
        public bool IsAdministrator()
        {
            return GroupIds.Contains(AccountService.AdministratorsGroupId, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>Sets the password (kept as a salted hash).</summary>
        public void SetPassword(string password)
        {
            passwordHash = password == null ? null : PasswordHash.Create(password);
        }

        /// <summary>Whether the password is the account's.</summary>
        /// <summary>The account's password in clear: null, since the platform keeps only its hash.</summary>
        public string GetPassword(Account account)
        {
            return null;
        }

        public bool CheckPassword(string password)
        {
            return passwordHash != null && password != null && PasswordHash.Verify(password, passwordHash);
        }

        internal override void OnStoring()
        {
            if (string.IsNullOrEmpty(accountID))
                accountID = Guid.NewGuid().ToString();
            if (string.IsNullOrEmpty(EntityName))
                EntityName = emailAddress;
            base.OnStoring();
        }

        public override string ToString()
        {
            return EntityName ?? emailAddress ?? accountID;
        }
    }
}
