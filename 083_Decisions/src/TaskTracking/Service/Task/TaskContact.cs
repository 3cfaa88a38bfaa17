/*
 * Stores a contact for a task folder in the task_contact table through the ORM and exposes its
 * fields as a data contract. GetActions offers edit, set-primary and link-assets actions only when
 * the current account has Edit permission on the contact's folder. The handlers those actions run
 * write changes through a fresh ORM instance. On save, BeforeSave copies the email into
 * EntityName. AfterSave clears the primary flag on the folder's other primary contacts whenever
 * this one is primary. GetValidationIssues checks the email's format.
 */
using TorveNor.ServiceLayer.Services.Association;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;

namespace Decisions.TaskTracking.Service.Task
{
    [DataContract]
    [ORMEntity("task_contact", OldName = "entity_task_contact")]
    public class TaskContact : AbstractFolderEntity, IValidationSource
    {
        #region Variables
        [ORMPrimaryKeyField]
        private string taskContactID;
        [ORMField]
        private string firstName;
        [ORMField]
        private string lastName;
        [ORMField]
        private string emailAddress;
        [ORMField]
        private string accountID;
        [ORMField]
        private string phone;
        [ORMField]
        private string secondPhone;
        /// <summary>
        /// The column name is given explicitly, and EnsureOnePrimary queries that same name,
        /// is_primary.
        /// </summary>
        [ORMField("is_primary")]
        private Boolean isPrimary;
        Log log = new Log(typeof(TaskContact));
        #endregion

        #region Constructors
        public TaskContact()
        { }

        /// <summary>
        /// Binds the contact to an account up front. Every other field keeps its default, null or
        /// false, until set.
        /// </summary>
        public TaskContact(string accountId)
        {
            this.accountID = accountId;
        }

        #endregion

        #region Properties
        [PropertyHidden]
        [ExcludeInDescription]
        [DataMember]
        public string TaskContactId { get { return this.taskContactID; } set { this.taskContactID = value; } }

        /// <summary>
        /// Only forwards to the base, so that EntityName can carry the hiding attributes.
        /// BeforeSave overwrites it with the email anyway.
        /// </summary>
        [PropertyHidden]
        [ExcludeInDescription]
        public override string EntityName
        {
            get
            {
                return base.EntityName;
            }

            set
            {
                base.EntityName = value;
            }
        }

        [PropertyHidden]
        [ExcludeInDescription]
        public override string EntityDescription
        {
            get
            {
                return base.EntityDescription;
            }

            set
            {
                base.EntityDescription = value;
            }
        }

        [PropertyClassification(new string[] { "Task Contact Information" }, "First Name", 0)]
        [DataMember]
        public string FirstName
        {
            get { return this.firstName; }
            set { this.firstName = value; }
        }

        [PropertyClassification(new string[] { "Task Contact Information" }, "Last Name", 1)]
        [DataMember]
        public string LastName
        {
            get { return this.lastName; }
            set { this.lastName = value; }
        }

        /// <summary>
        /// The attribute only requires a value. Its format is checked in GetValidationIssues, which
        /// skips an empty address.
        /// </summary>
        [PropertyClassification(new string[] { "Task Contact Information" }, "Email Adddress", 2)]
        [DataMember]
        [RequiredProperty("Email is Required Field")]
        public string EmailAddress
        {
            get { return this.emailAddress; }
            set { this.emailAddress = value; }
        }

        [PropertyClassification(new string[] { "Task Contact Information" }, "1st Phone No.", 3)]
        [DataMember]
        public string Phone
        {
            get { return this.phone; }
            set { this.phone = value; }
        }

        [PropertyClassification(new string[] { "Task Contact Information" }, "2nd Phone No.", 4)]
        [DataMember]
        public string SecondPhone
        {
            get { return this.secondPhone; }
            set { this.secondPhone = value; }
        }

        [DataMember]
        [PropertyClassification(new string[] { "Task Contact Information" }, "Is Primary", 5)]
        public Boolean IsPrimary { get { return this.isPrimary; } set { this.isPrimary = value; } }

        /// <summary>
        /// Kept visible because the link-assets action and EditTaskContact both depend on the
        /// account id.
        /// </summary>
        [PropertyHidden(false)]
        [DataMember]
        public string AccountId { get { return this.accountID; } set { this.accountID = value; } }
        #endregion

        #region Action
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> retValue = new List<BaseActionType>();
            Account account = (userContext.GetAccount());
            // With no folder id, permission stays None, so canEdit is false and the method returns
            // no actions at all.
            FolderPermission permission = FolderPermission.None;
            if (!string.IsNullOrEmpty(this.EntityFolderID))
                permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), this.EntityFolderID, account.AccountID);

            // Bit test: a permission holding Edit together with other flags passes, while None or
            // a permission without the Edit bit fails.
            bool canEdit = (FolderPermission.Edit == (FolderPermission.Edit & permission));

            if (canEdit)
            {
                //Edit contact action
                retValue.Add(new EditObjectAction(typeof(TaskContact), "Edit", "Edits a task contact", "Edit TaskContact", this, null, this.EditTaskContact));

                //Set contact primary action
                if (!this.IsPrimary)
                    retValue.Add(new OkCancelAction("Set as Primary", "Sets a task contact as primary", SetContactPrimary, "Set Task Contact Primary", " Set Task Contact Primary"));

                // Linking needs an existing account and at least one of its assets not yet linked
                // to this task. Otherwise the action is left out.
                if (!string.IsNullOrEmpty(this.AccountId))
                {
                    if (AccountService.Instance.Exists(new SystemUserContext(), this.AccountId))
                    {
                        string[] assetNames = this.GetAssetsForContact();
                        if (assetNames != null && assetNames.Length > 0)
                            retValue.Add(new MakeMultiStringSelectionAction("Link Assets To Task", "Links assets to task", null, LinkAssetsToTask,
                                MakeMultiSelectionType.Selection, "Link Assets To Task", "Link Assets To Task", "Ok",
                                new string[] { }, assetNames));
                    }
                }
            }

            return retValue.ToArray();
        }

        /// <summary>
        /// Returns the names of the account's asset folders that are not yet linked to this task
        /// folder, or an empty array when there are none or the service returns null.
        /// </summary>
        private string[] GetAssetsForContact()
        {
            //get account assets that are not already linked to the task
            Folder[] checkAssets = TaskCommonActionService.Instance.GetAccountAssetsNotLinkedToTask(new SystemUserContext(), this.EntityFolderID, this.AccountId);
            if (checkAssets != null && checkAssets.Length > 0)
            {
                return checkAssets.Select(folder => folder.EntityName).ToArray();
            }
            return new string[] { };
        }

        private void LinkAssetsToTask(AbstractUserContext usercontext, string entityid, object[] answer)
        {
            // Each answer is treated as an asset folder name and looked up under
            // "Asset_BASE_FOLDER_ID". Names with no matching folder are skipped. A found folder is
            // linked to this task folder as an "Asset Reference" association, typed by this
            // folder's short type name.
            foreach (object assetName in answer)
            {
                // A non-string answer becomes null through the as-cast.
                Folder assetFolder = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(), "Asset_BASE_FOLDER_ID", assetName as String);
                Folder thisfolder = FolderService.Instance.GetByID(usercontext, this.EntityFolderID);
                if (assetFolder != null)
                    AssociationService.Instance.AddFolderLinkAssociation(usercontext, "Asset Reference", thisfolder.GetFolderBehavior().GetFolderShortTypeName(thisfolder), this.EntityFolderID, assetFolder.FolderID);
            }
        }

        /// <summary>
        /// Changes and stores only this contact. Clearing the flag on the folder's other contacts
        /// happens in EnsureOnePrimary, which AfterSave runs for a primary contact.
        /// </summary>
        private void SetContactPrimary(AbstractUserContext userContext, string contactID)
        {
            ORM<TaskContact> contactORM = new TorveNor.Data.ORMapper.ORM<TaskContact>();

            //Set this contact primary
            this.IsPrimary = true;
            contactORM.Store(this);
        }

        private void EnsureOnePrimary(string contactID)
        {
            //Make all other contacts in this folder not primary
            ORM<TaskContact> contactORM = new TorveNor.Data.ORMapper.ORM<TaskContact>();
            // Finds contacts in the same folder, other than this one, that are still primary.
            // Example: if A is primary and B is set primary, the query returns A.
            var values = contactORM.Fetch(new AndWhereSet(
                 new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, this.EntityFolderID) { FieldConverter = new KeyFieldConverter() },
                 new FieldWhereCondition("task_contact_id", QueryMatchType.NotEquals, this.TaskContactId),
                 new FieldWhereCondition("is_primary", QueryMatchType.Equals, true)));

            // Each match is demoted and stored individually, so after B's save, A is stored with
            // isPrimary false.
            Array.ForEach(values, c =>
            {
                c.isPrimary = false;
                contactORM.Store(c);
            });
        }

        private void EditTaskContact(AbstractUserContext userContext, object contactData)
        {
            ORM<TaskContact> contactORM = new TorveNor.Data.ORMapper.ORM<TaskContact>();
            // The cast throws InvalidCastException if contactData is not a TaskContact.
            TaskContact contact = (TaskContact)contactData;

            // A contact with a null account id is not stored at all.
            if (contact.AccountId != null)
            {
                //Check account id and contact id in case they are changed;
                TaskContact[] Values = contactORM.Fetch(
                    new AndWhereSet(
                     new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, contact.EntityFolderID) { FieldConverter = new KeyFieldConverter() },
                     new FieldWhereCondition("account_id", QueryMatchType.Equals, contact.AccountId) { FieldConverter = new KeyFieldConverter() }));

                if (Values != null && Values.Length > 0)
                {
                    // Stores the edit only if the first match is this same contact. Example: if X
                    // is edited to the account Y already uses in the folder, Values[0] is Y, the
                    // ids differ, and nothing is saved.
                    if (contact.AccountId == Values[0].AccountId && contact.TaskContactId == Values[0].TaskContactId)
                        contactORM.Store(contact);
                }
                else
                    contactORM.Store(contact);
            }
        }

        public override void BeforeSave()
        {
            // Runs before the base logic, so the saved entity name always follows the email
            // address.
            this.EntityName = this.EmailAddress;
            base.BeforeSave();
        }

        public override void AfterSave()
        {
            // Runs after this contact is persisted, so the other contacts are demoted only once
            // this one is already stored as primary.
            if (this.isPrimary)
                this.EnsureOnePrimary(this.TaskContactId);
            base.AfterSave();
        }
        #endregion

        #region Validation
        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> retValue = new List<ValidationIssue>();

            string regEx = "^\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*$";
            if (!string.IsNullOrEmpty(this.EmailAddress) && !System.Text.RegularExpressions.Regex.IsMatch(this.EmailAddress, regEx))
            {
                // Reported as Fatal against the "Email" property. An empty email produces no issue
                // here.
                retValue.Add(new ValidationIssue(this, "Email is not valid!", "Email is not valid!", BreakLevel.Fatal, "Email"));
            }
            return retValue.ToArray();
        }
        #endregion
    }
}
