/*
 * Creates customer contracts on a hosted server: a contract folder, an administrators group for it
 * and a first employee account, plus an optional instance and a set of store applications.
 * GetCreateMethods offers an "Add Contract" action seeded with a fresh AddContract dialog model.
 * When submitted, CreateContractItem maps that model to a Contract and calls CreateContract.
 * CreateContract checks its inputs, creates the folder, then builds the group with
 * CreateContractGroup, which reads the Contract back from the folder through GetContract. After
 * that, CreateContractItem runs CreateInstanceItem and assigns applications. Initialize starts the
 * synchronization services that are not yet running, and it tolerates another local process
 * already holding their address.
 */
using Decisions.ApplicationStore.Service.Forwarder;
using Decisions.ApplicationStore.Service.Synchronization;
using TorveNor;
using TorveNor.Data;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Administration;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using Group = TorveNor.ServiceLayer.Services.Accounts.Group;

namespace Decisions.ApplicationStore.Service.AppStore
{
    [RegisterUser]
    [AutoRegisterService("ContractService", typeof(IContractService))]
    public class ContractService : SecuredBaseExtensibleFolderService<Contract, ContractFolderBehavior, PortalAdministratorModuleRight>, IContractService
    {
        private static readonly Log log = new Log(typeof(ContractService));

        /// <summary>
        /// Lazily registers a new ContractService the first time it is asked for, if none is in
        /// ServicesHolder yet. The return value always comes from the holder, so a registration
        /// made elsewhere takes precedence over the one created here.
        /// </summary>
        public static IContractService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(IContractService)))
                    ServicesHolder.RegisterService(typeof(IContractService), new ContractService());
                return ServicesHolder.GetService<IContractService>();
            }
        }

        /// <summary>
        /// All checks run before anything is created, so a rejected call leaves no partial folder,
        /// group or account. The order after that matters: the folder must exist to hold the group
        /// and account, and the group must exist before the account is added as its member. Returns
        /// the new folder's id, which callers use to attach an instance and applications.
        /// </summary>
        [CheckAuthorizationSettingIsTrue("CanManageInstances")]
        public string CreateContract(AbstractUserContext userContext, string parentFolderId, string accountEmail, string accountPassword, Contract contract)
        {
            log.LogDebug("creating Contract");
            // Any server type other than Hosted is rejected before the other inputs are examined.
            if (Settings.GetSettings().ServerType != ServerType.Hosted)
                throw new Exception("Contracts can only be created in Hosted enviroment");
            if (string.IsNullOrEmpty(contract.Company))
                throw new Exception("Company must be specified");
            if (string.IsNullOrEmpty(accountEmail))
                throw new Exception("Email must be specified");
            // The duplicate-email lookup runs under a new SystemUserContext rather than the
            // caller's context.
            if (AccountService.ExistsByEmail(new SystemUserContext(), accountEmail))
                throw new Exception(String.Format("account with email '{0}' already exist", accountEmail));
            if (string.IsNullOrEmpty(accountPassword))
                throw new Exception("Password must be specified");
           
            log.LogDebug("creating Contract folder");
            // The company name becomes the folder name and the contract is passed along with it.
            // CreateContractGroup throws if this folder has no Contract data, so the folder must
            // carry it.
            string contractFolderId = Create(userContext, contract.Company, string.Empty, parentFolderId, contract);

            // The account lives in the contract folder and uses built-in authentication. Its
            // person fields are copied from the contract, and the email serves as both login name
            // and address.
            var employee = new Account
            {
                UserType = AccountType.Employee,
                EntityName = accountEmail,
                EmailAddress = accountEmail,
                EntityFolderID = contractFolderId,
                AuthenticationType = UserAuthenticationType.BuiltIn,
                FirstName = contract.FirstName,
                MiddleInitial = contract.MiddleInitial,
                LastName = contract.LastName,
                JobTitle = contract.JobTitle
            };
            // The group is built in memory only; it is persisted by the AddNewGroup call that
            // follows.
            var group = CreateContractGroup(contractFolderId);
            log.LogDebug("creating Contract Administrator Group '{0}'", group.EntityName);
            GroupService.Instance.AddNewGroup(userContext, group);

            log.LogDebug("creating Contract Administrator account '{0}'", accountEmail);
            // The account is created as a member of the contract group, and the password is passed
            // separately rather than set on the Account object.
            AccountService.Instance.AddNewAccount(userContext, employee, new [] { group }, accountPassword);


            return contractFolderId;
        }

        /// <summary>
        /// Fetches every Contract whose company field equals the argument and returns the first
        /// one, or null when there are none. If several contracts share a company name, the one
        /// returned depends on the order Fetch yields.
        /// </summary>
        [CheckAuthorizationSettingIsTrue("CanManageInstances")]
        public Contract GetContractByCompany(AbstractUserContext userContext, string company)
        {
            var orm = new ORM<Contract>();
            var configs = orm.Fetch(new WhereCondition[]
            {
                new FieldWhereCondition("company", QueryMatchType.Equals, company), 
            });
            if (configs.Length == 0)
                return null;
            return configs[0];
        }

        /// <summary>
        /// Submit callback of the "Add Contract" action. The data must be an AddContract, or the
        /// cast throws. The steps run in order: check the server type, compare passwords, build the
        /// Contract, create it, optionally create an instance, then set applications. A failure in
        /// a later step does not undo the contract already created.
        /// </summary>
        private void CreateContractItem(AbstractUserContext userContext, string parentFolderId, object data)
        {
           
            if (Settings.GetSettings().ServerType != ServerType.Hosted)
                throw new Exception("Contracts can only be created in Hosted enviroment");
            var addContract = (AddContract)data;
            // String inequality compares values, so two null passwords count as matching here;
            // CreateContract rejects an empty password afterwards.
            if (addContract.AccountPassword != addContract.AccountConfirmPassword)
                throw new Exception("Passwords doesn't match");


            // PerUserCloud true gives UserCloud, and false gives DedicatedCloud. Because the
            // setters keep the two flags opposite, DedicatedCloud does not need to be read.
            var type = Contract.ContractType.DedicatedCloud;
            if (addContract.PerUserCloud)
                type = Contract.ContractType.UserCloud;

            var contract = new Contract
            {
                Company = addContract.Company,
                Payment = addContract.PaymentType,
                Type = type,
                HasMaxUsers = addContract.HasMaxUsers,
                MaxUsersOnUserPlan = addContract.MaxUsersOnUserPlan,
                // account

                FirstName = addContract.FirstName,
                MiddleInitial = addContract.MiddleInitial,
                LastName = addContract.LastName,
                JobTitle = addContract.JobTitle
            };
            
            // The returned folder id is both the parent for the instance and the key for the
            // application assignment.
            string contractFolderId = CreateContract(userContext, parentFolderId, addContract.AccountEmail, addContract.AccountPassword, contract);

            // instance
            if (addContract.CreateInstance && addContract.ContractInstance != null)
            {
                // An instance is created only when the flag is set and a ContractInstance object
                // exists. A set flag with a null object is skipped without error.
                CreateInstanceItem(userContext, contractFolderId, addContract.ContractInstance);
            }

            // applications
            if (addContract.Applications != null)
                ContractApplicationService.Instance.SetContractApplications(userContext, contractFolderId, addContract.Applications);
        }

        /// <summary>
        /// The argument must be an AddInstance. With SelectServer true the database goes to
        /// SelectedServer; otherwise it goes to DatabaseServerName, which falls back to "(local)"
        /// or "localhost" when empty. The new instance is then assigned to every server in Servers.
        /// </summary>
        public static void CreateInstanceItem(AbstractUserContext userContext, string folderId, object newInstance)
        {
            var instance = (AddInstance) newInstance;

            log.LogDebug("creating instance '{0}'", instance.InstanceName);
            var instanceId = InstanceService.Instance.AddInstance(userContext,
                folderId,
                instance.InstanceName,
                instance.DatabaseName,
                instance.SelectServer ? instance.SelectedServer : instance.DatabaseServerName,
                instance.IsTestInstance, instance.Description);

            log.LogDebug("assigning instance '{0}' to servers", instance.InstanceName);
            ServerInstanceService.Instance.SetInstanceToServers(userContext, instanceId, instance.Servers);
        }
        /// <summary>
        /// Holds AddContract info for dialog mode purposes
        /// </summary>
        [CategoryClassification(0, new string[] { "Contract" })]
        [CategoryClassification(1, new string[] { "Account" })]
        [CategoryClassification(2, new string[] { "Instance" })]
        [CategoryClassification(3, new string[] { "Applications" })]
        [ValidationRules]
        public class AddContract : INotifyPropertyChanged, IValidationSource
        {
            // Backing fields for the dialog. Most setters raise PropertyChanged with the matching
            // property name so bound editors refresh.
            private string company;
            // PerUserCloud starts true and DedicatedCloud false, and the two setters keep them
            // opposite.
            private bool perUserCloud = true;
            private bool dedicatedCloud;
            private string accountEmail;
            private string accountPassword;
            private string accountConfirmPassword;
            private Contract.PaymentMethod paymentMethod;

            private string firstName;
            private string middleInitial;
            private string lastName;
            private string jobTittle;
            private bool hasMaxUsers = false;
            // Default user limit on a new dialog, 50, used alongside HasMaxUsers, which starts
            // false.
            private int maxUsersOnUserPlan = 50;

            private bool createInstance;
            private AddInstance instance;
            
            // Chosen application names, passed to SetContractApplications when not null.
            private string[] applications;

            // The RequiredProperty messages on this and the other required fields are the texts
            // shown when a value is missing; format and uniqueness are checked separately in
            // GetValidationIssues.
            [RequiredProperty("Account Email is Required Field")]
            [PropertyClassification(new string[] { "Account" }, "Email", 0)]
            public string AccountEmail
            {
                get { return accountEmail; }
                set { accountEmail = value; OnPropertyChanged("AccountEmail"); }
            }

            [RequiredProperty("Password is Required Field")]
            [PasswordText]
            [PropertyClassification(new string[] { "Account" }, "Password", 1)]
            public string AccountPassword
            {
                get { return accountPassword; }
                set { accountPassword = value; OnPropertyChanged("AccountPassword"); }
            }

            [PasswordText]
            [PropertyClassification(new string[] { "Account" }, "Confirm Password", 2)]
            public string AccountConfirmPassword
            {
                get { return accountConfirmPassword; }
                set { accountConfirmPassword = value; OnPropertyChanged("AccountConfirmPassword"); }
            }


            [PropertyClassification(new string[] { "Account" }, "First Name", 3)]
            public string FirstName
            {
                get { return firstName; }
                set { firstName = value; OnPropertyChanged("FirstName"); }
            }

            [PropertyClassification(new string[] { "Account" }, "Middle Initial", 4)]
            public string MiddleInitial
            {
                get { return middleInitial; }
                set { middleInitial = value; OnPropertyChanged("MiddleInitial"); }
            }

            [PropertyClassification(new string[] { "Account" }, "Last Name", 5)]
            public string LastName
            {
                get { return lastName; }
                set { lastName = value; OnPropertyChanged("LastName"); }
            }

            [PropertyClassification(new string[] { "Account" }, "Job Title", 6)]
            public string JobTitle
            {
                get { return jobTittle; }
                set { jobTittle = value; OnPropertyChanged("JobTitle"); }
            }


            [RequiredProperty("Company is Required Field")]
            [PropertyClassification(new string[] { "Contract" }, "Company", 0)]
            public string Company
            {
                get { return company; }
                set { company = value; OnPropertyChanged("Company"); }
            }


            [PropertyClassification(new string[] { "Contract" }, "Per User", 1)]
            public bool PerUserCloud
            {
                get { return perUserCloud; }
                // Setting either flag also sets the other to its opposite and notifies both. For
                // example, PerUserCloud = false makes DedicatedCloud true, and both editors
                // redraw.
                set { perUserCloud = value; dedicatedCloud = !value; OnPropertyChanged("PerUserCloud"); OnPropertyChanged("DedicatedCloud"); }
            }

            [PropertyClassification(new string[] { "Contract" }, "Dedicated", 2)]
            public bool DedicatedCloud
            {
                get { return dedicatedCloud; }
                set { dedicatedCloud = value; perUserCloud = !value; OnPropertyChanged("PerUserCloud"); OnPropertyChanged("DedicatedCloud"); }
            }

            [PropertyClassification(new string[] { "Contract" }, "Payment Type", 3)]
            public Contract.PaymentMethod PaymentType
            {
                get { return paymentMethod; }
                set { paymentMethod = value; OnPropertyChanged("PaymentType"); }
            }


            [PropertyClassification(new string[] { "Contract" }, "Has Max Users", 4)]
            public bool HasMaxUsers
            {
                get { return hasMaxUsers; }
                set { hasMaxUsers = value; OnPropertyChanged("HasMaxUsers"); }
            }

            // Visibility of this field is tied to the HasMaxUsers value through the
            // PropertyHiddenByValue attribute.
            [PropertyHiddenByValue("HasMaxUsers", false, true)]
            [PropertyClassification(new string[] { "Contract" }, "Max Users On UserPlan", 5)]
            public int MaxUsersOnUserPlan
            {
                get { return maxUsersOnUserPlan; }
                set { maxUsersOnUserPlan = value; }
            }

            [PropertyClassification(new string[] { "Instance" }, "Create Instance", 0)]
            public bool CreateInstance
            {
                get { return createInstance; }
                set { createInstance = value; OnPropertyChanged("CreateInstance"); }
            }

            // Visibility is tied to CreateInstance. The object may still be null when the flag is
            // set, and both CreateContractItem and validation then skip it.
            [PropertyHiddenByValue("CreateInstance", true, false)]
            [PropertyClassification(new string[] { "Instance" }, "Instance", 1)]
            public AddInstance ContractInstance
            {
                get { return instance; }
                set { instance = value; }
            }

            [PropertyClassification(new string[] { "Applications" }, "Applications", 0)]
            [StringList("AllApplications")]
            public string[] Applications
            {
                get { return applications; }
                set { applications = value; }
            }

            [PropertyHidden]
            public string[] AllApplications
            {
                // Recomputed on every read by asking the application store for all items under the
                // current user context, then projecting each item's CurrentVersionName. The
                // StringList attribute on Applications names this property.
                get {
                    return ApplicationStoreService.Instance.GetAllApplicationStoreItems(UserContextHolder.GetCurrent())
                        .Select(app => app.CurrentVersionName).ToArray();
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            // A null or empty property name raises nothing; otherwise subscribers, if any, receive
            // the name.
            protected virtual void OnPropertyChanged(string propertyName)
            {
                if (string.IsNullOrEmpty(propertyName))
                    return;

                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Collects every issue instead of stopping at the first one, and each issue is Fatal.
            // Email format and uniqueness are checked only when an email is present; a missing
            // email is left to the RequiredProperty attribute.
            public ValidationIssue[] GetValidationIssues()
            {
                var breaks = new List<ValidationIssue>();

                // check email is valid
                string emailPattern = @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";
                
                if (!string.IsNullOrEmpty(AccountEmail) && !Regex.IsMatch(AccountEmail, emailPattern))
                {
                    breaks.Add(new ValidationIssue(this, "Email is not valid", "Email is not valid", BreakLevel.Fatal, "AccountEmail"));
                }
                // The dialog reports a taken email before submit; CreateContract checks again at
                // creation time.
                if (!string.IsNullOrEmpty(AccountEmail) && AccountService.ExistsByEmail(new SystemUserContext(), AccountEmail))
                    breaks.Add(new ValidationIssue(this, "Account with the same email address already exist", "Account with the same email address already exist", BreakLevel.Fatal, "AccountEmail"));


                // check passwords
                if (AccountPassword != AccountConfirmPassword)
                    breaks.Add(new ValidationIssue(this, "Passwords must be match", "Account password is not confirmed", BreakLevel.Fatal, "AccountConfirmPassword"));

                // check instance if exists
                if (CreateInstance && ContractInstance != null)
                {
                    // The nested instance's issues are collapsed into a single issue on
                    // "Instance", and their individual messages are not copied.
                    if (ContractInstance.GetValidationIssues().Length > 0)
                        breaks.Add(new ValidationIssue(this, "Instance is not valid", "Instance has validation breaks", BreakLevel.Fatal, "Instance"));
                }
                return breaks.ToArray();
            }
        }

        [CategoryClassification(0, new string[] { "Instance Information" })]
        [CategoryClassification(1, new string[] { "Instance Database" })]
        [ValidationRules]
        public class AddInstance : IValidationSource, INotifyPropertyChanged
        {
            private string instanceName;
            private bool isTestInstance;
            // Server choices come from the constructor; there is no parameterless constructor, so
            // callers must supply both arrays.
            private readonly string[] allServers;
            private string[] servers;
            private string databaseName;
            private string databaseServerName;
            private string selectedServer;
            private bool selectServer;

            // Servers starts as the preselected list, and allServers is the full set offered by
            // both server editors.
            public AddInstance(string[] selectedServers, string[] allServers)
            {
                Servers = selectedServers;
                this.allServers = allServers;
            }

            [PropertyClassification(new string[] { "Instance Information" }, "Instance name", 0)]
            public string InstanceName
            {
                get { return instanceName; }
                set { instanceName = value; OnPropertyChanged("InstanceName"); }
            }

            [PropertyClassification(new string[] { "Instance Information" }, "Is test instance", 1)]
            public bool IsTestInstance
            {
                get { return isTestInstance; }
                set { isTestInstance = value; }
            }
            [PropertyClassification(new string[] { "Instance Information" }, "Description", 2)]
            [RichTextInputEditor]
            public string Description { get; set; }

            [PropertyClassification(new string[] { "Instance Information" }, "Assign servers", 3)]
            [StringList("AllServers")]
            public string[] Servers
            {
                get { return servers; }
                set { servers = value; }
            }

            // Read-only source named by the StringList on Servers and the SelectStringEditor on
            // SelectedServer.
            public string[] AllServers { get { return allServers; } }

            /**** DATABASE SETTINGS *****/
            [PropertyClassification(new string[] { "Instance Database" }, "Database Name", 0)]
            public string DatabaseName
            {
                get { return databaseName; }
                set { databaseName = value; OnPropertyChanged("DatabaseName"); }
            }
            [PropertyClassification(new string[] { "Instance Database" }, "Select Server", 1)]
            public bool SelectServer
            {
                get { return selectServer; }
                set { selectServer = value; OnPropertyChanged("SelectServer"); }
            }

            [PropertyClassification(new string[] { "Instance Database" }, "Database Server", 2)]
            [PropertyHiddenByValue("SelectServer", false, true)]
            [SelectStringEditor("AllServers")]
            public string SelectedServer
            {
                get { return selectedServer; }
                set { selectedServer = value; OnPropertyChanged("SelectedServer"); }
            }

            [PropertyClassification(new string[] { "Instance Database" }, "Database Server Name", 2)]
            [PropertyHiddenByValue("SelectServer", true, true)]
            public string DatabaseServerName
            {
                get
                {
                    if (string.IsNullOrEmpty(databaseServerName))
                    {
                        // An empty value is replaced on read with "(local)" for a Local database
                        // type, or "localhost" otherwise. The default is stored in the field, so
                        // it sticks after the first read. Assigning null or empty makes the next
                        // read fill it in again, without a change notification.
                        databaseServerName = Settings.GetSettings().DataBaseType == DataBaseTypeEnum.Local
                            ? "(local)"
                            : "localhost";
                    }
                    return databaseServerName;
                }
                set { databaseServerName = value; OnPropertyChanged("DatabaseServerName"); }
            }

            // Collects all Fatal issues in one pass: server choice, then instance name, then
            // database name. The database-existence check connects to a server, so validation can
            // be slow or fail when that server cannot be reached.
            public ValidationIssue[] GetValidationIssues()
            {
                List<ValidationIssue> breaks = new List<ValidationIssue>();

                // check database server
                if (SelectServer && string.IsNullOrEmpty(SelectedServer))
                    breaks.Add(new ValidationIssue(this, "Database server is not selected", "Selected server is null or empty", BreakLevel.Fatal, "SelectedServer"));

                if (!SelectServer && string.IsNullOrEmpty(DatabaseServerName))
                    breaks.Add(new ValidationIssue(this, "Database server name is required", "Database server name is null or empty", BreakLevel.Fatal, "DatabaseServerName"));

                // check instance name
                if (string.IsNullOrEmpty(InstanceName))
                    breaks.Add(new ValidationIssue(this, "Instance name is required field", "Instance name is not specified", BreakLevel.Fatal, "InstanceName"));
                else
                {
                    // ValidateDataTypeName returns an error message, or an empty string when the
                    // name is acceptable. The uniqueness lookup below runs either way, so one name
                    // can produce two issues.
                    string instanceNameValidationResult = StringUtils.ValidateDataTypeName(InstanceName);
                    if (!string.IsNullOrEmpty(instanceNameValidationResult))
                        breaks.Add(new ValidationIssue(this, instanceNameValidationResult, "Instance name is invalid", BreakLevel.Fatal, "InstanceName"));

                    // Looks up the name under the current user context; any existing instance with
                    // that name blocks creation.
                    var instance = InstanceService.Instance.GetInstanceByName(UserContextHolder.GetCurrent(), instanceName);
                    if (instance != null)
                        breaks.Add(new ValidationIssue(this, "The instance with the same name exists already", null, BreakLevel.Fatal, "InstanceName"));
                }

                // check database name
                if (string.IsNullOrEmpty(DatabaseName))
                    breaks.Add(new ValidationIssue(this, "Database name is required field", "Database name is not specified", BreakLevel.Fatal, "DatabaseName"));
                else
                {
                    // The existence check runs only for an identifier that passed validation. It
                    // connects to SelectedServer when SelectServer is true, else DatabaseServerName.
                    string databaseNameValidationResult = DynamicORM.DatabaseDriver.ValidateIdentifier(DatabaseName);
                    if (!string.IsNullOrEmpty(databaseNameValidationResult))
                        breaks.Add(new ValidationIssue(this, databaseNameValidationResult, "Database name is not valid", BreakLevel.Fatal, "DatabaseName"));
                    else
                    {
                        // check database exists or not
                        try
                        {
                            // The connection string targets the chosen server itself, not a
                            // database, so the check can run before the database exists.
                            if (DynamicORM.DatabaseDriver.CheckDatabaseExists(InstanceService.GetConnectionStringToDatabaseServer(SelectServer ? SelectedServer : DatabaseServerName), DatabaseName))
                                breaks.Add(new ValidationIssue(this, "The database with the same name exists already", "The database exists already", BreakLevel.Fatal, "DatabaseName"));
                        }
                        catch (Exception e)
                        {
                            // A failed existence check becomes a Fatal issue on DatabaseServerName
                            // carrying the exception message, rather than propagating out of
                            // validation.
                            breaks.Add(new ValidationIssue(this, "Failed to check database exists or not", e.Message, BreakLevel.Fatal, "DatabaseServerName"));
                        }
                    }
                }

                return breaks.ToArray();
            }

            public event PropertyChangedEventHandler PropertyChanged;
            // Unlike AddContract's version, this raises the event even for a null or empty
            // property name.
            protected virtual void OnPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }




        /// <summary>
        /// The base initialization runs first. Each synchronization service starts only if it
        /// reports not Initialized, so repeated calls in one process do not start it twice. The
        /// module service runs only on an AppStore instance.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            log.LogDebug("hosting AccountsSynchronizationServices");

            // Another process of this machine (a serving host, while a step is run by itself) may
            // hold the synchronization address: the services are then left to it.
            try
            {
                if (!AccountsSynchronizationServices.Initialized)
                    AccountsSynchronizationServices.Start();
                if (!Decisions.Hosting.Service.Synchronization.InstanceCommunicationServices.Initialized)
                    Decisions.Hosting.Service.Synchronization.InstanceCommunicationServices.Start();

                if (Settings.InstanceSettings.TypeOfInstance == InstanceType.AppStore && !ModulesSynchronizationServices.Initialized)
                {
                    log.LogDebug("hosting ModulesSynchronizationServices");
                    ModulesSynchronizationServices.Start();
                }
            }
            catch (System.Net.Sockets.SocketException e) when (e.SocketErrorCode == System.Net.Sockets.SocketError.AddressAlreadyInUse)
            {
                // Only an address-in-use socket error is caught, and any other socket error
                // propagates. Services started before the failing one stay running, and those
                // after it are not attempted.
                log.Warn("Synchronization services not hosted here ({0}); another process of this machine has them.", e.Message);
            }
        }

        /// <summary>
        /// Returns an empty array unless this instance is the app store and the account is an
        /// administrator or may manage instances. The action carries a fresh AddContract. Its
        /// callback captures this folder, so the contract is created under the folder where the
        /// action was offered, and completion refreshes globally.
        /// </summary>
        public override BaseActionType[] GetCreateMethods(TorveNor.ServiceLayer.Services.Folder.Folder folder, AbstractUserContext userContext)
        {
            List<BaseActionType> results = new List<BaseActionType>();
            if (ForwardHelper.CurrentInstanceIsAppStore())
            {
                var account = userContext.GetAccount();
                if (account.IsAdministrator() || PortalAdministratorModuleRight.VerifyCanManageInstances(account))
                {
                    results.Add(new TorveNor.ServiceLayer.Actions.Common.EditObjectAction(
                        typeof(AddContract), "Contract", "Creates new Contract", "Add", "Add Contract",
                        new AddContract(),
                        (context, obj) => CreateContractItem(context, folder.FolderID, obj)) { RefreshScope = ActionRefreshScope.Global });
                }
            }
            return results.ToArray();
        }


        /// <summary>
        /// Derives the group id from a contract id, for example "abc" gives "CONTRACT.GROUP.abc".
        /// </summary>
        internal static string GetContractGroupId(string contractId)
        {
            return "CONTRACT.GROUP."+contractId;
        }

        /// <summary>
        /// GetContract runs first and throws for a missing or non-contract folder. The folder is
        /// fetched separately for its display name, so a folder named "Acme" yields a group called
        /// "Acme Administrators", with its id taken from the contract's ExtensionId. The group is
        /// returned unsaved.
        /// </summary>
        internal static Group CreateContractGroup(string contractFolderId)
        {
            var orm = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
            var contract = GetContract(contractFolderId);
            var folder = orm.Fetch(contractFolderId);
            if (contract == null)
                throw new Exception(String.Format("Contract Folder '{0}' has no Contract data", contractFolderId));
            var g = new Group()
            {
               GroupId = GetContractGroupId(contract.ExtensionId),
               EntityName = folder.EntityName + " Administrators",
               EntityFolderID = contractFolderId
            };
            return g;
        }

        /// <summary>
        /// Throws FolderNotFoundException with FolderID set when the folder is missing, and a plain
        /// Exception when the folder's behavior type name is not ContractFolderBehavior's full
        /// name. Otherwise it returns the folder's Contract extension data, which
        /// CreateContractGroup still treats as possibly null.
        /// </summary>
        internal static Contract GetContract(string folderId)
        {
            var orm = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
            var folder = orm.Fetch(folderId);
            if (folder == null)
                throw new FolderNotFoundException(String.Format("folder '{0}' was not found", folderId)) { FolderID = folderId };
            if (folder.FolderBehaviorType != typeof(ContractFolderBehavior).FullName)
                throw new Exception(String.Format("folder '{0}' is not a Contract", folderId));
            return folder.GetExtensionData<Contract>();
        }
    }
}
