/*
 * Form model for adding a contact to a task folder, plus a serializable bundle that pairs a stored
 * contact with folders. When a user account is picked, TaskContactData loads that account's ID,
 * email and phone, and raises PropertyChanged for most edits. It queries stored TaskContact rows
 * by FolderID to find out whether the folder has no contacts yet and whether an account is already
 * a contact there. FolderID must be set before those queries run, which is why the constructor
 * assigns it first.
 */
using TorveNor.ServiceLayer.Services.Organization;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace Decisions.TaskTracking.Service.Task
{
    [DataContract]
    [ValidationRules]
    public class TaskContactData : IValidationSource, INotifyPropertyChanged
    {
        /// <summary>
        /// accountId keeps the key compared with the account_id column, either a fetched account's
        /// ID or a copy of the typed email.
        /// </summary>
        private string accountId;
        private string phone;
        private string secondPhone;
        private string emailAddress;
        /// <summary>
        /// userAccount holds the value passed to the Account fetch in RefreshContactInfo.
        /// </summary>
        private string userAccount;
        private bool accountSelection;

        public TaskContactData(string folderID)
        {
            // IsTheFirst filters on FolderID, so this assignment has to come before the check.
            this.FolderID = folderID;
            // A folder with no matching contact rows makes this new contact primary by default.
            if(this.IsTheFirst)
                this.IsPrimary = true;
        }

        [PropertyHidden(false)]
        public string FolderID { get; set; }

        [PropertyClassification(new string[] { "Task Contact Information" }, "First Name", 0)]
        public string FirstName
        {
            get
            {
                return this.firstName;
            }
            set
            {
                this.firstName = value;
                OnPropertyChanged(this, new PropertyChangedEventArgs("FirstName"));
            }
        }
        private string firstName;


        [PropertyClassification(new string[] { "Task Contact Information" }, "Last Name", 1)]
        public string LastName
        {
            get
            {
                return this.lastName;
            }
            set
            {
                this.lastName = value;
                OnPropertyChanged(this, new PropertyChangedEventArgs("LastName"));
            }
        }
        private string lastName;

        [RequiredProperty("Email is Required Field")]
        [PropertyClassification(new string[] { "Task Contact Information" }, "Email Adddress", 2)]
        public string EmailAddress
        {
            get
            {
                return this.emailAddress;
            }
            set
            {
                // Returning on an unchanged value skips both the AccountID copy and the change
                // event.
                if (this.emailAddress == value)
                    return;

                this.emailAddress = value;
                if (string.IsNullOrEmpty(this.AccountID) || this.UserAccount == null)
                {
                    this.AccountID = emailAddress;
                }
                OnPropertyChanged(this, new PropertyChangedEventArgs("EmailAddress"));
            }
        }

        [PropertyClassification(new string[] { "Task Contact Information" }, "1st Phone No.", 3)]
        public string Phone
        {
            get
            {
                return this.phone;
            }
            set
            {
                if (this.phone == value)
                    return;

                this.phone = value;
                 OnPropertyChanged(this, new PropertyChangedEventArgs("Phone"));
            }
        }

        [PropertyClassification(new string[] { "Task Contact Information" }, "2nd Phone No.", 4)]
        public string SecondPhone
        {
            get
            {
                return this.secondPhone;
            }
            set
            {
                // Unlike the other contact fields, this setter raises no PropertyChanged.
                this.secondPhone = value;
            }
        }

        [PropertyHiddenByValue("IsTheFirst", true, true)]
        [PropertyClassification(new string[] { "Task Contact Information" }, "Is Primary", 5)]
        public bool IsPrimary { get; set; }

        [DataMember]
        [PropertyHidden(false)]
        public string AccountID
        {
            get
            {
                return this.accountId;
            }
            set
            {
                this.accountId = value;
            }
        }

        [SelectAccountEditor]
        [PropertyClassification(new string[] { "Account Selection" }, "Select User Account", 1)]
        public string UserAccount
        {
            get
            {
                return this.userAccount;
            }
            set
            {
                // Setting null stores null and raises the event without loading anything. An empty
                // string is not null, so it reaches RefreshContactInfo and throws.
                if (this.userAccount == value)
                    return;

                // The field is assigned before the refresh so that the EmailAddress setter sees a
                // non-null UserAccount and keeps the fetched AccountID.
                this.userAccount = value;

                if (this.userAccount != null)
                    RefreshContactInfo(this.userAccount);
                

                OnPropertyChanged(this, new PropertyChangedEventArgs("UserAccount"));
            }
        }

        private void RefreshContactInfo(string account_id)
        {
            // AccountSelection goes back to true only after every step below succeeds, so it stays
            // false if the lookup throws.
            AccountSelection = false;

            if (string.IsNullOrEmpty(account_id))
                throw new ArgumentNullException("account_id");

            ORM<Account> mapper = new ORM<Account>();
            Account target = mapper.Fetch(account_id);

            if (target == null)
                throw new Exception(string.Format("Account with account_id = {0} was not found.", account_id));

            // AccountID is set before EmailAddress because the email setter overwrites an empty
            // AccountID with the email.
            this.AccountID = target.AccountID;
            this.EmailAddress = target.EmailAddress;

            Phone phone = PhoneService.Instance.GetPrimaryOrFirstPhoneForOwner(UserContextHolder.GetCurrent(), target.AccountID);
            // The current Phone is kept when the account has no phone.
            if(phone != null)
                this.Phone = phone.PhoneNumber;

            AccountSelection = true;
        }

        [ExcludeInDescription]
        [PropertyHidden]
        public string[] AvailableUnlinkedAsset
        {
            get
            {
                // The lookup runs on every read with a SystemUserContext and the current FolderID
                // and AccountID, and each folder is reduced to its EntityName.
                Folder[] unlinkedAssets = TaskCommonActionService.Instance.GetAccountAssetsNotLinkedToTask(new SystemUserContext(), this.FolderID, this.AccountID);
                if (unlinkedAssets != null && unlinkedAssets.Length > 0)
                    return unlinkedAssets.Select(folder => folder.EntityName).ToArray();
                else
                {
                    // This getter has a side effect: an empty result also clears AccountSelection,
                    // which raises PropertyChanged.
                    this.AccountSelection = false;
                    return new string[] { };
                }
            }
        }

        [PropertyHidden]
        public bool AccountSelection
        {
            get
            {
                return this.accountSelection;
            }
            set
            {
                this.accountSelection = value;
                OnPropertyChanged(this, new PropertyChangedEventArgs("AccountSelection"));
            }
        }

        /// <summary>
        /// The StringList attribute names AvailableUnlinkedAsset, and visibility is tied to
        /// AccountSelection.
        /// </summary>
        [PropertyClassification(new string[] { "Link To Asset" }, "Link Asset", 0)]
        [PropertyHiddenByValue("AccountSelection",true,false)]
        [StringList("AvailableUnlinkedAsset")]
        [ExcludeInDescription]
        public string[] LinkAsset { get; set; }

        [PropertyHidden]
        private bool IsTheFirst
        {
            get
            {

                // This counts TaskContact rows whose entity_folder_id equals FolderID, combined
                // with the LogicalDeleteHelper condition; a count of zero means true.
                ORM<TaskContact> mapper = new ORM<TaskContact>();
                SimpleSelectStatement statement = new SimpleSelectStatement(ORMEntityAttribute.Of(typeof(TaskContact)).GetTableName(typeof(TaskContact)));

                statement.WhereSets.Add(new AndWhereSet(new WhereCondition[] {
                                                            new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, this.FolderID){ FieldConverter = new KeyFieldConverter() },
                                                            LogicalDeleteHelper.GetDeletedWhere()                                                       
                                            }));

                return mapper.RunQueryForCount(statement) == 0;
            }
        }

        /// <summary>
        /// Returns true when at least one TaskContact in this folder has the given account_id under
        /// the same logical-delete condition.
        /// </summary>
        private bool ExistsContactForAccount(string accountId)
        {
            ORM<TaskContact> mapper = new ORM<TaskContact>();
            TaskContact[] taskContacts = mapper.Fetch(new WhereCondition[] { 
                new AndWhereSet(new WhereCondition[] {
                    new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, this.FolderID ){ FieldConverter = new KeyFieldConverter() },
                    new FieldWhereCondition("account_id", QueryMatchType.Equals, accountId),
                    LogicalDeleteHelper.GetDeletedWhere()
                })
            });

            return taskContacts != null && taskContacts.Length > 0;
        }

        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();

            // The pattern requires word characters around a single @ and at least one
            // dot-separated part after the domain.
            string emailRegex = @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";
            // Empty or null emails skip the format check.
            if (!string.IsNullOrEmpty(this.EmailAddress) && !Regex.IsMatch(this.EmailAddress, emailRegex))
            {
                issues.Add(new ValidationIssue(this, "Email is not valid!", "Email is not valid!", BreakLevel.Fatal, "EmailAddress"));
            }

            // AccountID holds either the picked account's ID or the typed email, so typing an
            // email that already matches a contact's account_id in this folder is reported here.
            if(!string.IsNullOrEmpty(this.AccountID) && ExistsContactForAccount(this.AccountID) )
            {
                // The issue is attached to the field the user used: UserAccount when an account
                // was picked, otherwise EmailAddress.
                string property = this.UserAccount != null ? "UserAccount" : "EmailAddress";
                issues.Add(new ValidationIssue(this, string.Format("Task Contact with the email address {0} already exist", this.EmailAddress), string.Format("Task Contact with the email address {0} already exist", this.EmailAddress), BreakLevel.Fatal, property));
            }

            return issues.ToArray();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // The null check covers the case where nothing has subscribed yet.
            if (PropertyChanged != null)
                PropertyChanged(sender, args);
        }
    }


    /// <summary>
    /// Serializable bundle of a stored TaskContact, a folder array and an account flag.
    /// </summary>
    [DataContract] 
    [Serializable]
    public class TaskContacts
    {
        [DataMember]
        public TaskContact TaskContact
        { get; set; }

        [DataMember]
        public Folder[] Folders
        { get; set; }

        [DataMember]
        public bool IsAccount
        { get; set; }


        /// <summary>
        /// The constructor stores the three arguments as given, with no checks.
        /// </summary>
        public TaskContacts(TaskContact taskContact, Folder[] folders, bool isanAccount)
        {
            this.TaskContact = taskContact;
            this.Folders = folders;
            this.IsAccount = isanAccount;
        }
    }
}
