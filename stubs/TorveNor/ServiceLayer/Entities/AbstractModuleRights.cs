// Stand-in for the platform's type TorveNor.ServiceLayer.Entities.AbstractModuleRights.
using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;

namespace TorveNor.ServiceLayer.Entities
{
    /// <summary>
    /// Rights in a module given to an account or a group (holder_id, is_group); each rights type is
    /// stored in its own table. See Account.GetUserRights and Group.GetGroupRights.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Entities")]
    public abstract class AbstractModuleRights : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string moduleRightsId;

        [ORMField(typeof(KeyFieldConverter))]
        private string holderId;

        [ORMField]
        private bool isGroup;

        [DataMember]
        public string ModuleRightsId
        {
            get { return moduleRightsId; }
            set { moduleRightsId = value; }
        }

        /// <summary>The account or group that holds the rights.</summary>
        [DataMember]
        public string HolderId
        {
            get { return holderId; }
            set { holderId = value; }
        }

        [DataMember]
        public bool IsGroup
        {
            get { return isGroup; }
            set { isGroup = value; }
        }

        /// <summary>Whether the account administers the module: administrators do.</summary>
        public static bool VerifyCanAdministrate(Type rightsType, Account account)
        {
            return account != null && account.IsAdministrator();
        }

        /// <summary>The actions that edit the rights, offered on the rights entity.</summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetEditActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, IORMEntity entity)
        {
            return new TorveNor.ServiceLayer.Actions.BaseActionType[0];
        }
    }
}
