using System;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Entities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
	/// <summary>
	/// Defines the CMDBModuleRight object. This object stores and dictates the
	/// access control on various actions within the custom CMDB module.
	/// </summary>
	[ORMEntity]
	[DataContract]
	public class CMDBModuleRight : AbstractModuleRights
	{
		/// <summary>
		/// The asset instance to which this right belongs.
		/// </summary>
		private IORMEntity rightsEntity = null;

		/// <summary>
		/// Denotes wether this right grants access to viewing the CMDB.
		/// </summary>
		[ORMField]
		private bool canView;

		/// <summary>
		/// Denotes wether this right grants access to adding new items in the CMDB.
		/// </summary>
		[ORMField]
		private bool canAdd;

		/// <summary>
		/// Denotes wether this right allows a user to delete items in the CMDB.
		/// </summary>
		[ORMField]
		private bool canDelete;

		/// <summary>
		/// Denotes wether this right allows a user to edit items in the CMDB.
		/// </summary>
		[ORMField]
		private bool canEdit;

		/// <summary>
		/// Denotes wether a user has admin rights to the CMDB allowing total read controll over
		/// the module.
		/// </summary>
		[ORMField]
		private bool canAdmin;

		/// <summary>
		 /// Denotes wether a user has view rights to the CMDB.
		 /// </summary>
        [PropertyClassification(new string[] { "CMDB Module Rights" }, "Can View", 0)]
        [DataMember]
        public bool CanView
        {
            get { return canView; }
            set { canView = value; }
		}

		/// <summary>
		 /// Denotes wether a user has addrights rights to the CMDB.
		 /// </summary>
        [PropertyClassification(new string[] { "CMDB Module Rights" }, "Can Add" , 1)]
        [DataMember]
        public bool CanAdd
        {
            get { return canAdd; }
            set { canAdd = value; }
        }
    
        /// <summary>
        /// Denotes wether a user has delete rights to the CMDB.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{ "CMDB Module Rights" }, "Can Delete", 2)]
        public bool CanDelete
        {
            get { return canDelete; }
            set { canDelete = value; }
        }

		/// <summary>
		/// Denotes wether a user has editing rights to the CMDB.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]{ "CMDB Module Rights" }, "Can Edit", 3)]
        public bool CanEdit
        {
            get { return canEdit; }
            set { canEdit = value; }
        }

		/// <summary>
		/// Denotes wether a user has administrative rights to the CMDB.
		/// </summary>
		[DataMember]
        [PropertyClassification(new string[] { "CMDB Module Rights" }, "Can Administrator", 4)]
        public bool CanAdmin
        {
            get { return canAdmin; }
            set { canAdmin = value; }
        }
    
        /// <summary>
        /// Adds nothing to the base actions, and returns an empty array when the base returns null.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            System.Collections.Generic.List<BaseActionType> columns = new System.Collections.Generic.List<BaseActionType>();
            BaseActionType[] typeActions = base.GetActions( userContext, types );
            if ( typeActions != null )
                columns.AddRange( typeActions );

			return columns.ToArray();
        }
        /// <summary>
        /// Detaches the rights from the stored owner and then deletes this record. If
        /// GetEditActions was never called, the owner is still null and only the record is deleted.
        /// </summary>
        private void DeleteRights(AbstractUserContext usercontext, string entityid)
        {
            if(rightsEntity != null)
            {
                // Anything that is not an Account is cast to Group here.
                if (rightsEntity is Account)
                    AccountService.Instance.RemoveModuleRights(usercontext, (this.rightsEntity as Account).AccountID, typeof(CMDBModuleRight).FullName);
                else
                    GroupService.Instance.RemoveModuleRights(usercontext, (this.rightsEntity as Group).GroupId, typeof(CMDBModuleRight).FullName);
            }
            ORM<CMDBModuleRight> tDAO = new ORM<CMDBModuleRight>();
            tDAO.Delete(this);
        }
        /// <summary>
        /// The edited copy handed back by the edit action is stored, not this instance.
        /// </summary>
        private void EditPortalRights(AbstractUserContext usercontext, object obj)
        {
            ORM<CMDBModuleRight> tDAO = new ORM<CMDBModuleRight>();
            CMDBModuleRight cmdbRight = (CMDBModuleRight)obj;
            tDAO.Store(cmdbRight);
        }

		/// <summary>
		 /// Verifies if a user has rights to add in the CMDB
		 /// </summary>
		 /// <param name="account">The account to verify</param>
		 /// <returns>Whether or not the user has adding rights in the CMDB</returns>
        public static bool VerifyCanAdd(Account account)
        {
            // A missing rights record means no rights. CanAdmin grants every action below,
            // whatever its own flag says.
            CMDBModuleRight rights = account.GetUserRights<CMDBModuleRight>();
            return (rights != null && (rights.CanAdd || rights.CanAdmin));
        }

		/// <summary>
		 /// Verifies if a user has edit rights in the CMDB
		 /// </summary>
		 /// <param name="account">The account to verify</param>
		 /// <returns>Whether or not the user has editing rights in the CMDB</returns>
        public static bool VerifyCanEdit(Account account)
        {
            CMDBModuleRight rights = account.GetUserRights<CMDBModuleRight>();
            return (rights != null && (rights.CanEdit || rights.CanAdmin));
        }

		/// <summary>
		 /// Verifies if a user has delete rights in the CMDB
		 /// </summary>
		 /// <param name="account">The account to verify</param>
		 /// <returns>Whether or not the user has delete rights in the CMDB</returns>
        public static bool VerifyCanDelete(Account account)
        {
            CMDBModuleRight rights = account.GetUserRights<CMDBModuleRight>();
            return (rights != null && (rights.CanDelete || rights.CanAdmin ));
        }

		/// <summary>
		 /// Verifies if a user has access to the CMDB
		 /// </summary>
		 /// <param name="account">The account to verify</param>
		 /// <returns>Whether or not the user has access rights in the CMDB</returns>
        public static bool VerifyCanView(Account account)
        {
            CMDBModuleRight rights = account.GetUserRights<CMDBModuleRight>();
            return (rights != null && (rights.CanView || rights.CanAdmin));
        }

		/// <summary>
		 /// Verifies if a user has administrative rights in the CMDB
		 /// </summary>
		 /// <param name="account">The account to verify</param>
		 /// <returns>Whether or not the user has administrative rights in the CMDB</returns>
        public static bool VerifyCanAdministrate(Account account)
        {
            CMDBModuleRight rights = account.GetUserRights<CMDBModuleRight>();
            // CanAdmin on this record is enough; otherwise the base class check for this rights
            // type decides. A missing rights record always gives false, even if the base check
            // would allow it.
            return (rights != null && (rights.CanAdmin || AbstractModuleRights.VerifyCanAdministrate(typeof(CMDBModuleRight),account)));
        }
        /// <summary>
        /// Every instance reports the same text, so ToString cannot tell two rights records apart.
        /// </summary>
        public override string ToString()
        {
            return String.Format("CMDBModuleRight");
        }
        /// <summary>
        /// Administrator implies every other right: once CanAdmin is set, saving also turns on
        /// view, add, edit and delete, so these flags cannot be stored as false alongside it.
        /// </summary>
        public override void BeforeSave()
        {
            base.BeforeSave();
            // Clearing CanAdmin later does not clear the other flags; they keep the true values
            // written on the earlier save.
            if(this.CanAdmin)
            {
                this.CanView = this.CanEdit = this.CanDelete = this.CanAdd = true;
            }
        }
        /// <summary>
        /// Stores the entity these rights belong to, so the delete action can later remove the
        /// rights from that account or group.
        /// </summary>
        public override BaseActionType[] GetEditActions(AbstractUserContext userContext, IORMEntity entity)
        {
            this.rightsEntity = entity;
            System.Collections.Generic.List<BaseActionType> columns = new System.Collections.Generic.List<BaseActionType>();

            Account account = userContext.GetAccount();
			
            // Only CMDB administrators get the delete and edit actions; anyone else gets an empty
            // list.
            if (CMDBModuleRight.VerifyCanAdministrate(account))
            {
                OkCancelAction deleteAction = new OkCancelAction("Delete", "Deletes CMDB module right", "CMDB Module Right", new InvokeServiceMethod(DeleteRights), "Delete CMDB Module Right", "Delete CMDB Module Right");
                columns.Add(deleteAction);
                columns.Add(new EditObjectAction(typeof(CMDBModuleRight), "Edit", "Edits CMDB module right", "CMDB Module Right", "Edit CMDB Module Right", this, new SetValueDelegate(EditPortalRights)));
            }

            return columns.ToArray();
        }
    }
}
