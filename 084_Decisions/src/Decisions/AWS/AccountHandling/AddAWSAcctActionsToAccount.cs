/*
 * Adds a single "Add/Edit AWS Creds" action to Account entities. The action's model is pre-filled
 * with the account id and any stored key pair. When the edit is saved, the callback passes the
 * edited values to the helper, which updates the existing IAM contact or creates one.
 */
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Actions;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Organization;
using TorveNor.ServiceLayer;

namespace Decisions.AWS.AccountHandling
{
    public class AddAWSAcctActionsToAccount : IEntityActionFactory, IInitializable
    {
        public BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] actionTypes, TorveNor.ServiceLayer.IPlatformEntity target, string entityId)
        {
            List<BaseActionType> ret = new List<BaseActionType>();

            var editModel = new AddEditIAMUserToAccount();
            editModel.AccountId = entityId;

            // Throws if entityId is not an existing account, so no actions are produced for such
            // an id.
            var contactInfo = AWSAccountHelper.GetIAMUserKeysForDecisionsUser(userContext, entityId);
            if (contactInfo != null)
            {
                editModel.IAMAccessKey = contactInfo.Account;
                editModel.IAMSecretAccessKey = contactInfo.Password;
            }

            // SetAWSCredsOnAccount is the save callback; it receives the edited model object.
            ret.Add(new EditObjectAction(typeof(AddEditIAMUserToAccount), "Add/Edit AWS Creds for User", "Add or Edit the Amazon credentials for this user", null, "Add or Edit AWS Credentials", editModel, SetAWSCredsOnAccount));

            return ret.ToArray();
        }

        private void SetAWSCredsOnAccount(AbstractUserContext userContext, object obj)
        {
            // The cast relies on the object being the AddEditIAMUserToAccount model built in
            // GetActions.
            var model = (AddEditIAMUserToAccount)obj;
            AWSAccountHelper.SetIAMUserForDecisionsUser(userContext, model.AccountId, model.IAMAccessKey, model.IAMSecretAccessKey);
        }

        public void Initialize()
        {
            // Registers a new factory instance for the Account type, not the instance being
            // initialized.
            EntityActionFactoriesHolder.GetInstance().RegisterObjectForType(typeof(Account), new AddAWSAcctActionsToAccount());
        }
    }
    [DataContract]
    public class AddEditIAMUserToAccount
    {
        [DataMember]
        public string IAMAccessKey { get; set; }

        [DataMember]
        public string IAMSecretAccessKey { get; set; }

        /// <summary>
        /// The internal setter lets only this assembly set the id, but DataMember still keeps it in
        /// the serialized model.
        /// </summary>
        [DataMember]
        public string AccountId { get; internal set; }
    }
}
