/*
 * Records one application assigned to a contract as a folder entity with its own primary key, the
 * chosen application id, a user count and an apply-to-all flag. The folder id given to the
 * constructor ties the row to a contract folder. Contract.UpdateNumberOfModules and the contract
 * folder's Set Applications action find a contract's applications through that folder.
 * GetApplication resolves the stored id through ApplicationStoreService and throws when no item
 * matches. The row exposes no grid actions of its own.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// Defines which contracts have which applications
    /// </summary>
    [DataContract]
    [ORMEntity("contract_application", OldName = "entity_contract_application")]
    public class ContractApplication : AbstractFolderEntity
    {
        [ORMPrimaryKeyField("contractApplication_id")]
        string contractApplicationId;

        [ORMField]
        string applicationId;

        [ORMField]
        int numberOfUsers;

        [ORMField]
        bool applyToAllusers;

        public ContractApplication()
        {
        }

        public ContractApplication(string folderID)
        {
            // Places the row under the given contract folder; ContractApplicationService lists a
            // contract's applications by that folder id.
            this.EntityFolderID = folderID;
        }

        [DataMember]
        [PropertyHidden]
        public string ContractApplicationId
        {
            get
            {
                return contractApplicationId;
            }
            set { contractApplicationId = value; }
        }

        [EntityPickerEditor(new Type[] { typeof(Folder) }, "APP STORE FOLDER", "Application", false, false, false)]
        [DataMember]
        [RequiredProperty("ApplicationId should be provide")]
        public string ApplicationId
        {
            get
            {
                return applicationId;
            }
            set
            {
                applicationId = value;
            }
        }

        public ApplicationStoreData GetApplication()
        {
            // Looked up with the current user context. ContractFolderBehavior calls this for every
            // contract application to read CurrentVersionName, so a single missing item makes that
            // whole listing throw.
            ApplicationStoreData appData = ApplicationStoreService.Instance.GetApplicationStoreItemById(
                        UserContextHolder.GetCurrent(), ApplicationId);

            if (appData == null)
                throw new Exception(string.Format("Application with '{0}' does not exist", ApplicationId));

            return appData;
        }

        [DataMember]
        public int NumberOfUsers
        {
            get
            {
                return numberOfUsers;
            }
            set
            {
                numberOfUsers = value;
            }
        }

        [DataMember]
        public bool ApplyToAllusers
        {
            get
            {
                return applyToAllusers;
            }
            set
            {
                applyToAllusers = value;
            }
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            // The list is never filled, so an empty array comes back whatever action types are
            // requested.
            List<BaseActionType> actions = new List<BaseActionType>();

            return actions.ToArray();
        }

    }
}
