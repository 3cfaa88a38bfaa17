/*
 * Registers a "Register Contract" action on a system folder and supplies the form model and
 * validation behind it. The action is offered only on an app store instance and only to
 * administrators or accounts allowed to manage instances. Submitting the form passes the edited
 * AddContract to CreateContractItem. That method requires a Hosted server, creates the contract
 * through ContractService, then optionally creates an instance and assigns applications.
 * AddContract raises change notifications so the form can refresh, keeps the two cloud flags
 * opposite, and reports fatal validation issues for duplicates, malformed email, password mismatch
 * and an already existing instance database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Administration;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using Decisions.ApplicationStore.Service.Forwarder;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Services.Accounts;

namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// Folder behavior for contract folders: it cannot be a root folder, cannot be unset, and
    /// cannot be set by a user, since each of those overrides returns false.
    /// </summary>
    public class ContractsFolderBehavior : SystemFolderBehavior
    {
        private static Log log = new Log(typeof(ContractsFolderBehavior));
        
        public override string GetFolderShortTypeName(Folder f)
        {
            return "Contracts";
        }

        public override bool? CanBeRootFolder()
        {
            return false;
        }

        public override bool CanBeUnset()
        {
            return false;
        }

        public override bool CanBeSetByUser()
        {
            return false;
        }

        /// <summary>
        /// Builds a fresh list rather than extending proposedActions, so the folder shows only the
        /// register action or nothing; types is not consulted.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {

            List<BaseActionType> actions = new List<BaseActionType>();

            if (ForwardHelper.CurrentInstanceIsAppStore())
            {
                // Rights are checked against the current user's account when the actions are
                // requested, not when the action runs.
                Account account = UserContextHolder.GetCurrent().GetAccount();
                if (account.IsAdministrator() || PortalAdministratorModuleRight.VerifyCanManageInstances(account))
                {
                    // The form edits a new AddContract; the delegate receives that same object,
                    // edited, as obj once the user submits.
                    actions.Add(
                        new EditObjectAction(
                             typeof(AddContract),
                             "Register Contract",
                             "Creates new Contract",
                             null,
                             "Register Contract",
                             new AddContract(),
                             delegate(AbstractUserContext context, object obj)
                             {
                                 // folder is captured by the closure, so the new contract is
                                 // created under the folder whose actions were requested.
                                 this.CreateContractItem(context, folder.FolderID, obj);
                             })
                        {
                            // Folder refresh scope lets the new contract appear in the folder
                            // after the action completes.
                            DisplayType = ActionDisplayType.Fluent,
                            RefreshScope = ActionRefreshScope.Folder
                        }
                    );
                }

            }
            return actions.ToArray();
        }

        /// <summary>
        /// Runs the creation steps in order; an exception thrown at any step stops the later steps,
        /// but contract creation is not undone.
        /// </summary>
        private void CreateContractItem(AbstractUserContext userContext, string parentFolderId, object data)
        {
            // Checked before anything is created, so on a non-Hosted server no contract or account
            // is written.
            if (Settings.GetSettings().ServerType != ServerType.Hosted)
                throw new Exception("Contracts can only be created in Hosted enviroment");

            AddContract instance = (AddContract)data;

            // Repeats the password comparison from GetValidationIssues, so a mismatch also aborts
            // here before the contract is created.
            if (instance.AccountPassword != instance.AccountConfirmPassword)
                throw new Exception("Passwords doesn't match");            

            // Type comes from PerUserCloud alone: ticking Dedicated sets PerUserCloud to false,
            // which maps to DedicatedCloud; the default of true maps to UserCloud.
            Contract com = new Contract()
            {
                Company = instance.Company,
                Payment = instance.PaymentType,
                Type = instance.PerUserCloud ? Contract.ContractType.UserCloud : Contract.ContractType.DedicatedCloud,
                HasMaxUsers = instance.HasMaxUsers,
                MaxUsersOnUserPlan = instance.MaxUsersOnUserPlan,
                FirstName = instance.FirstName,
                MiddleInitial = instance.MiddleInitial,
                LastName = instance.LastName,
                JobTitle = instance.JobTitle
            };

            // The returned contract ID links the optional instance and the application list to
            // this contract.
            string contractId = ContractService.Instance.CreateContract(userContext, parentFolderId, instance.AccountEmail, instance.AccountPassword, com);
            // Both conditions must hold: with CreateInstance true but no ContractInstance
            // supplied, no instance is created and no error is raised.
            if (instance.CreateInstance && instance.ContractInstance != null)
            {
                ContractService.CreateInstanceItem(userContext, contractId, instance.ContractInstance);
            }

            // A null list leaves applications unassigned; an empty array is still passed on.
            if (instance.Applications != null)
                ContractApplicationService.Instance.SetContractApplications(userContext, contractId, instance.Applications);
        }


    }

    /// <summary>
    /// The category indexes order the form groups as Contract, Account, Instance, Applications,
    /// matching the names used in each PropertyClassification.
    /// </summary>
    [CategoryClassification(0, new string[] { "Contract" })]
    [CategoryClassification(1, new string[] { "Account" })]
    [CategoryClassification(2, new string[] { "Instance" })]
    [CategoryClassification(3, new string[] { "Applications" })]
    [ValidationRules]
    public class AddContract : System.ComponentModel.INotifyPropertyChanged, IValidationSource
    {
        private string company;
        // Starts on the per-user plan, so the two cloud flags are opposite from construction.
        private bool perUserCloud = true;
        private bool dedicatedCloud;

        private string accountEmail;
        private string accountPassword;
        private string accountConfirmPassword;

        private Contract.PaymentMethod paymentMethod;
        private bool hasMaxUsers = false;
        // Defaults to 50 and is copied to the contract even while HasMaxUsers is false.
        private int maxUsersOnUserPlan = 50;

        private string firstName;
        private string middleInitial;
        private string lastName;
        private string jobTittle;

        private bool createInstance;
        private ContractService.AddInstance instance;

        private string[] applications;
        
        #region Account

        [PropertyClassification(new string[] { "Account" }, "Email", 0)]
        [RequiredProperty("Account Email is Required Field")]
        public string AccountEmail
        {
            get { return accountEmail; }
            set { accountEmail = value; OnPropertyChanged("AccountEmail"); }
        }

        [PropertyClassification(new string[] { "Account" }, "Password", 1)]
        [TorveNor.Design.Properties.Attributes.PasswordText]
        [RequiredProperty("Password is Required Field")]
        public string AccountPassword
        {
            get { return accountPassword; }
            set { accountPassword = value; OnPropertyChanged("AccountPassword"); }
        }
        // Has no RequiredProperty; a mismatch with AccountPassword is reported by
        // GetValidationIssues instead.
        [PropertyClassification(new string[] { "Account" }, "Confirm Password", 2)]
        [TorveNor.Design.Properties.Attributes.PasswordText]
        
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

        #endregion Account

        #region Contract 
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
            // Setting either cloud flag sets the other to its opposite and raises notifications
            // for both, so the form never shows both ticked.
            set { 
                perUserCloud = value; 
                dedicatedCloud = !value; 
                OnPropertyChanged("PerUserCloud");
                OnPropertyChanged("DedicatedCloud");
            }
        }

        [PropertyClassification(new string[] { "Contract" }, "Dedicated", 2)]
        public bool DedicatedCloud
        {
            get { return dedicatedCloud; }
            set {
                dedicatedCloud = value;
                perUserCloud = !value;
                OnPropertyChanged("PerUserCloud");
                OnPropertyChanged("DedicatedCloud");            
            }
        }

        [PropertyClassification(new string[] { "Contract" }, "Payment Type", 3)]
        public Contract.PaymentMethod PaymentType
        {
            get { return paymentMethod; }
            set {
                paymentMethod = value;
                OnPropertyChanged("PaymentType");
            }
        }

        [PropertyClassification(new string[] { "Contract" }, "Has Max Users", 4)]
        public bool HasMaxUsers
        {
            get { return hasMaxUsers; }
            set { 
                hasMaxUsers = value;
                OnPropertyChanged("HasMaxUsers");            
            }
        }

        // Visibility of this field depends on the HasMaxUsers value.
        [PropertyClassification(new string[] { "Contract" }, "Max Users On UserPlan", 5)]
        [PropertyHiddenByValue("HasMaxUsers", false, true)]
        public int MaxUsersOnUserPlan
        {
            get { return maxUsersOnUserPlan; }
            set { maxUsersOnUserPlan = value; }
        }
        #endregion Contract

        #region Instance
        [PropertyClassification(new string[] { "Instance" }, "Create Instance", 0)]
        public bool CreateInstance
        {
            get { return createInstance; }
            set { createInstance = value; OnPropertyChanged("CreateInstance"); }
        }

        // Visibility depends on CreateInstance, so the nested instance form appears only in step
        // with that checkbox.
        [PropertyClassification(new string[] { "Instance" }, "Instance", 1)]
        [PropertyHiddenByValue("CreateInstance", true, false)]
        public ContractService.AddInstance ContractInstance
        {
            get { return instance; }
            set { instance = value; }
        }
        #endregion Instance

        #region Applications

        // The selectable values come from the AllApplications property named here.
        [StringList("AllApplications")]
        [PropertyClassification(new string[] { "Applications" }, "Applications", 0)]        
        public string[] Applications
        {
            get { return this.applications; }
            set { this.applications = value; }
        }

        [PropertyHidden]
        public string[] AllApplications
        {
            get
            {
                // Queries the application store each time it is read and returns the current
                // version name of every store item.
                return ApplicationStoreService.Instance.GetAllApplicationStoreItems(UserContextHolder.GetCurrent()).Select(app => app.CurrentVersionName).ToArray();
            }
        }

        #endregion Applications

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        // Null or empty names are dropped, and nothing is raised while no handler is attached.
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
                return;

            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        // Collects every problem instead of stopping at the first, and marks each one Fatal.
        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            if (string.IsNullOrEmpty(Company))
                issues.Add(new ValidationIssue(this, "Company name is required field", "Company name is not specified", BreakLevel.Fatal, "Company"));
            else
            {
                // A contract found with the same company name counts as a duplicate; the lookup
                // runs only when a name is present.
                Contract com = ContractService.Instance.GetContractByCompany(UserContextHolder.GetCurrent(), Company);
                if (com != null)                
                    issues.Add(new ValidationIssue(this, "The contract with the same name exists already", null, BreakLevel.Fatal, "Company"));
            }
            // Example: "a.b@c-d.com" matches, while "a@b" fails because the domain needs a dot
            // followed by at least one word character. An empty email skips this check and is left
            // to RequiredProperty.
            string pattern = @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";
            if(!string.IsNullOrEmpty(AccountEmail) && !System.Text.RegularExpressions.Regex.IsMatch(AccountEmail, pattern))
            {
                issues.Add(new ValidationIssue(this, "Email is not valid", "Email is not valid", BreakLevel.Fatal, "AccountEmail"));
            }

            // Uses a new SystemUserContext for the lookup instead of the current user's context.
            if(!string.IsNullOrEmpty(AccountEmail) && AccountService.ExistsByEmail(new SystemUserContext(), AccountEmail))
                 issues.Add(new ValidationIssue(this, "Account with the same email address already exist", "Account with the same email address already exist", BreakLevel.Fatal, "AccountEmail"));
     
            // Plain string comparison, so two nulls count as matching and raise no issue.
            if (AccountPassword != AccountConfirmPassword)
                issues.Add(new ValidationIssue(this, "Passwords must be match", "Account password is not confirmed", BreakLevel.Fatal, "AccountConfirmPassword"));

            if (CreateInstance && ContractInstance != null)
            {
                // Nested issues are not copied; any count above zero becomes a single summary
                // issue on the Instance property.
                if (((IValidationSource)ContractInstance).GetValidationIssues().Length > 0)                
                    issues.Add(new ValidationIssue(this, "Instance is not valid", "Instance has validation breaks", BreakLevel.Fatal, "Instance"));
                else
                {
                    // The database lookup runs only when the instance has no issues of its own. A
                    // failed lookup is logged and becomes a fatal issue, so validation does not
                    // throw.
                    try
                    {
                        // Check fo existing Database
                        if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.CheckDatabaseExists(InstanceService.GetConnectionStringToDatabaseServer(ContractInstance.DatabaseServerName), ContractInstance.DatabaseName))
                            issues.Add(new ValidationIssue(this, string.Format("Instance configured wrong: the database with name '{0}' exists already", ContractInstance.DatabaseName), "The database exists already", BreakLevel.Fatal, "ContractInstance"));
                    }
                    catch(Exception ex)
                    {
                        new Log("AddContract").LogError(this, ex, "Failed to check database exists or not");
                        issues.Add(new ValidationIssue(this, "Failed to check database exists or not", "See logs for more info", BreakLevel.Fatal, "ContractInstance"));
                    }
                }
            }

            return issues.ToArray();
        }
    }

}
