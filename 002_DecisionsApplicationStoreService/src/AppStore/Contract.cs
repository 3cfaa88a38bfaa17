/*
 * Describes a customer contract as extension data attached to a folder: company, contact person,
 * payment method, deployment type and an optional cap on user accounts. Most values sit in
 * ORM-mapped fields exposed through data-member properties. Hidden properties re-expose the base
 * entity and extension ids so that they serialize. The module count is recomputed by counting
 * contract application rows for this entity's id. After deletion, the contract's group is looked
 * up through ContractService by extension id and removed if it still exists.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;
using System.Runtime.Serialization;

namespace Decisions.ApplicationStore.Service.AppStore
{
    [ExtensionForType(typeof(TorveNor.ServiceLayer.Services.Folder.Folder))]
    [DataContract]
    public class Contract : AbstractEntityExtensionData
    {
        /// <summary>
        /// Unlike the fields below, this one carries neither an ORM field attribute nor a data
        /// member attribute; only the one-argument constructor fills it.
        /// </summary>
        string enityFolderID;
        public Contract()
        {
        }

        public Contract(string folderId)
        {
            this.EnityFolderID = folderId;
        }

        [ExcludeInDescription]
        [DataMember()]
        [PropertyHidden]
        public new string EntityId
        {
            get
            {
                return base.EntityId;
            }
            set {
                base.EntityId = value;
            }
        }

        [ExcludeInDescription]
        [DataMember()]
        [PropertyHidden]
        public new string ExtensionId
        {
            get
            {
                return base.ExtensionId;
            }
            set
            {
                base.ExtensionId = value;
            }
        }

        [PropertyHidden()]
        [ExcludeInDescription()]
        public string EnityFolderID
        {
            get
            {
                return enityFolderID;
            }
            set
            {
                enityFolderID = value;
            }
        }


        [ORMField]
        string company;
        [PropertyClassification(new string[] { "Contract" }, "Company", 0)]
        [DataMember]
        public string Company
        {
            get
            {
                return company;
            }
            set { company = value; }
        }

        [ORMField]
        string primaryUserId;
        [ExcludeInDescription]
        [DataMember]
        [PropertyHidden]
        public string PrimaryUserId
        {
            get
            {
                return primaryUserId;
            }
            set { primaryUserId = value; }
        }


        [ORMField]
        PaymentMethod paymentType;

        [ORMField]
        ContractType contractType;

        [ORMField]
        string firstName;


        [ORMField]
        string lastName;

        [ORMField]
        string middleInitial;

        [ORMField]
        string jobTitle;

        [PropertyClassification(new string[] { "Person Info" }, "First Name", 0)]
        [DataMember]
        public string FirstName
        {
            get
            {
                return firstName;
            }
            set
            {
                firstName = value;
            }
        }

        [PropertyClassification(new string[] { "Person Info" }, "Middle Name", 1)]
        [DataMember]
        public string MiddleInitial
        {
            get
            {
                return middleInitial;
            }
            set
            {
                middleInitial = value;
            }
        }

        [PropertyClassification(new string[] { "Person Info" }, "Last Name", 2)]
        [DataMember]
        public string LastName
        {
            get
            {
                return lastName;
            }
            set
            {
                lastName = value;
            }
        }

        [PropertyClassification(new string[] { "Person Info" }, "Job Title", 3)]
        [DataMember]
        public string JobTitle
        {
            get
            {
                return jobTitle;
            }
            set
            {
                jobTitle = value;
            }
        }


        public enum PaymentMethod
        {
            Bill,
            CreditCard,
            Paypal
        }

        [PropertyClassification(new string[] { "Contract" }, "Payment", 2)]
        [DataMember]
        public PaymentMethod Payment
        {
            get
            {
                return paymentType;
            }
            set
            {
                paymentType = value;
            }
        }
        public enum ContractType
        {
            Premise,
            DedicatedCloud,
            UserCloud
        }

        [DataMember]
        [PropertyClassification(new string[] { "Contract" }, "Type", 1)]
        public ContractType Type
        {
            get
            {
                return contractType;
            }
            set
            {
                contractType = value;
            }
        }

        [ORMField]
        bool hasMaxUsers = false;

        [DataMember]
        [PropertyClassification(new string[] { "Contract" }, "Has Max Users", 3)]
        public bool HasMaxUsers
        {
            get
            {
                return hasMaxUsers;
            }
            set
            {
                hasMaxUsers = value;
            }
        }

        [ORMField]
        int maxUsersOnUserPlan = 50;

        [DataMember]
        [PropertyClassification(new string[] { "Contract" }, "Max Users On UserPlan", 4)]
        [PropertyHiddenByValue("HasMaxUsers", false, true)]
        public int MaxUsersOnUserPlan
        {
            get
            {
                return maxUsersOnUserPlan;
            }
            set
            {
                maxUsersOnUserPlan = value;
            }
        }

        /// <summary>
        /// How many store applications the contract has; UpdateNumberOfModules counts them again.
        /// </summary>
        [ORMField]
        int numberOfModules;

        [DataMember]
        [PropertyHidden]
        public int NumberOfModules
        {
            get
            {
                return numberOfModules;
            }
            set
            {
                numberOfModules = value;
            }
        }

        public void UpdateNumberOfModules()
        {
            // Counts ContractApplication rows whose entity_folder_id equals this contract's
            // EntityId. For example, three assigned applications set the field to 3. The new value
            // lives only in memory until the contract is saved.
            numberOfModules = new ORM<ContractApplication>().Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, EntityId)).Length;
        }

        /// <summary>
        /// Returns false, so this extension data is not offered as user-settable.
        /// </summary>
        public override bool IsUserSettable => false;

        public override void AfterDelete()
        {
            // The base delete handling runs first; the group cleanup follows it.
            base.AfterDelete();
            string salesGroupId = ContractService.GetContractGroupId(this.ExtensionId);
            // A null or empty group id means there is no group to remove.
            if (!string.IsNullOrEmpty(salesGroupId))
            {
                // Existence is checked before Delete, so a group that is already gone is skipped.
                // Both calls use the current user context.
                if (GroupService.Instance.Exists(UserContextHolder.GetCurrent(), salesGroupId))
                {
                    GroupService.Instance.Delete(UserContextHolder.GetCurrent(), salesGroupId);
                }
            }
        }
    }
}
