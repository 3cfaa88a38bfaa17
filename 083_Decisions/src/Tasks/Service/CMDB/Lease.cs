/*
 * Models a stored lease with a name, rich-text description and start and end dates, held in a
 * folder. GetActions offers edit and a confirmed delete only when the caller's account holds the
 * Delete bit on the lease's folder. The delete callback removes the stored row by id.
 * GetValidationIssues rejects a start after the end, and the name and date setters raise
 * PropertyChanged so bound editors see changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;



namespace Decisions.Tasks.Service.CMDB
{
	[DataContract]
	[ORMEntity("lease", OldName = "entity_lease")]
	[Writable]
	public class Lease : AbstractFolderEntity, INotifyPropertyChanged, IValidationSource
	{
		[WritableValue]
		[ORMPrimaryKeyField]
		private string leaseId;

		/// <summary>
		/// Both dates are set from DateUtilities.Now() when the object is built, so a new lease
		/// never holds a default DateTime.
		/// </summary>
		[ORMField]
		private DateTime startDate = DateUtilities.Now();

		[ORMField]
		private DateTime endDate = DateUtilities.Now();

		[ExcludeInDescription]
		[DataMember]
		[PropertyHidden]
		public string LeaseID
		{
			get { return leaseId; }
			set { leaseId = value; }
		}

		[DataMember]
        [PropertyClassification(new[] { "Lease Information" }, "Start Date", 2)]
		public DateTime StartDate { get { return startDate; } set { startDate = value; OnPropertyChanged("StartDate"); } }

		[DataMember]
		[PropertyClassification(new[] { "Lease Information" }, "End Date", 3)]
		public DateTime EndDate { get { return endDate; } set { endDate = value; OnPropertyChanged("EndDate"); } }
		


		[ExcludeInDescription]
		[RequiredProperty("Name is required")]
		[PropertyClassification(new[] { "Lease Information" }, "Name", 0)]
		public override string EntityName { 
			get { return base.EntityName; } 
			set { base.EntityName = value; OnPropertyChanged("EntityName");}}
		[ExcludeInDescription]
		[PropertyClassification(new[] { "Lease Information" }, "Description", 1)]
		[RichTextInputEditor]
		public override string EntityDescription { get { return base.EntityDescription; } set { base.EntityDescription = value; } }

		
		public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
		{
			var actionReturn = new List<BaseActionType>();

			Account account = userContext.GetAccount();
			// Stays zero when the lease has no folder, so the mask test below finds no permission
			// bits and the returned array is empty.
			FolderPermission permission = 0;
			// The lookup runs under a system context but evaluates the caller's account ID against
			// the folder.
			if (!String.IsNullOrEmpty(EntityFolderID))
				permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), EntityFolderID, account.AccountID);
			// True only when every bit of Delete is set in the effective permission; this one
			// check gates both the edit and the delete action.
			bool hasDelete = ((int)FolderPermission.Delete & (int)permission) == (int)FolderPermission.Delete;

			if (hasDelete)
			{
				
				actionReturn.Add(new EditEntityAction(GetType(), "Edit Lease", "Allow you to edit Lease"));
				actionReturn.Add(new ConfirmAction("Delete Lease", "Allow you to delete Lease", DeleteLease, "Delete Lease", String.Format("Are you sure you want to delete {0}", EntityName), "Yes", "No"));
				
			}
			return actionReturn.ToArray();
		}
		/// <summary>
		/// Deletes the stored lease whose primary key matches entityid, using a new
		/// ORM&lt;Lease&gt;.
		/// </summary>
		void DeleteLease(AbstractUserContext usercontext, String entityid)
		{
			var orm = new ORM<Lease>();
			orm.Delete(entityid);
		}

		
		public override string ToString()
		{
			return EntityName;
		}
		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached; StartDate, EndDate and EntityName call
		/// it with their own property names.
		/// </summary>
		protected void OnPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion

		public ValidationIssue[] GetValidationIssues()
		{
            var issue = new List<ValidationIssue>();
            // Validate StartDate and EndDate
            if (StartDate > EndDate)
            {
                // Equal dates pass; a start one day after the end yields one fatal issue tied to
                // the EndDate property.
                issue.Add(new ValidationIssue(this, "End Date cannot be Less than Start Date", null, BreakLevel.Fatal, "EndDate"));
            }
            return issue.ToArray();
		}
	}
}
