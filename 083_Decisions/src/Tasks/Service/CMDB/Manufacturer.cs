/*
 * Models a stored manufacturer with a name, description, postal address and phone number, held in
 * a folder. Each address field is a private ORM-mapped field behind a data-contract property. The
 * PropertyClassification order puts these properties after name and description in the editor.
 * GetActions offers edit and a confirmed delete only when the caller's account holds the Delete
 * bit on the entity's folder, and the delete callback removes the stored row by id.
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



namespace Decisions.Tasks.Service.CMDB
{
	[DataContract]
	[ORMEntity("manufacturer", OldName = "entity_manufacturer")]
	[Writable]
	[RestrictEntityFolder("MANUFACTURER_FOLDER_ID")]
	public class Manufacturer : AbstractFolderEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Primary key column, exposed through ManufacturerID.
		/// </summary>
		[ORMPrimaryKeyField]
		[WritableValue]
		private string manufacturerId;

		[WritableValue]
		[ORMField]
		private string addressLine1;

		[WritableValue]
		[ORMField]
		private string addressLine2;

		[WritableValue]
		[ORMField]
		private string city;

		/// <summary>
		/// Backs the AddressState property; no property is named State.
		/// </summary>
		[ORMField]
		[WritableValue]
		private string state;

		[WritableValue]
		[ORMField]
		private string country;

		[ORMField]
		[WritableValue]
		private string postalCode;

		[WritableValue]
		[ORMField]
		private string phoneNumber;

		public Manufacturer() { }

		/// <summary>
		/// Setting EntityName here calls OnPropertyChanged, but no handler can be attached yet
		/// inside the constructor, so nothing is raised.
		/// </summary>
		public Manufacturer(String name)
		{
			EntityName = name;
		}

		[DataMember]
		[PropertyHidden(false)]
		[ExcludeInDescription]
		public string ManufacturerID
		{
			get { return manufacturerId; }
			set { manufacturerId = value; }
		}

		[DataMember]
		[PropertyClassification(new[] { "Manufacturer Information" }, "Address Line 1", 2)]
		public String AddressLine1 { get { return addressLine1; } set { addressLine1 = value; } }

		[DataMember]
		[PropertyClassification(new[] { "Manufacturer Information" }, "Address Line 2", 3)]
		public String AddressLine2 { get { return addressLine2; } set { addressLine2 = value; } }

		[DataMember]
		[PropertyClassification(new[] { "Manufacturer Information" }, "City", 4)]
		public String City { get { return city; } set { city = value; } }

		[DataMember]
		[PropertyClassification(new[] { "Manufacturer Information" }, "State", 5)]
		public String AddressState { get { return state; } set { state = value; } }

		[DataMember]
		[PropertyClassification(new[] { "Manufacturer Information" }, "Country", 6)]
		public String Country { get { return country; } set { country = value; } }

		[DataMember]
		[PropertyClassification(new[] { "Manufacturer Information" }, "Postal Code", 7)]
		public String PostalCode { get { return postalCode; } set { postalCode = value; } }

		[DataMember]
		[PropertyClassification(new[] { "Manufacturer Information" }, "Phone Number", 8)]
		public String PhoneNumber { get { return phoneNumber; } set { phoneNumber = value; } }


		/// <summary>
		/// Only EntityName raises PropertyChanged; the address and phone setters just store the
		/// value.
		/// </summary>
		[ExcludeInDescription]
		[RequiredProperty("Name is required")]
		[PropertyClassification(new[] { "Manufacturer Information" }, "Name", 0)]
		public override string EntityName { 
			get { return base.EntityName; } 
			set { base.EntityName = value; OnPropertyChanged("EntityName");}}
		[ExcludeInDescription]
		[PropertyClassification(new[] { "Manufacturer Information" }, "Description", 1)]
		[RichTextInputEditor]
		public override string EntityDescription { get { return base.EntityDescription; } set { base.EntityDescription = value; } }

		public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
		{
			var actionReturn = new List<BaseActionType>();

			Account account = userContext.GetAccount();
			// Zero when the manufacturer has no folder, so the mask test finds no permission bits
			// and the list comes back empty.
			FolderPermission permission = 0;
			// Permissions are read under a system context but for the caller's account ID.
			if (!String.IsNullOrEmpty(EntityFolderID))
				permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), EntityFolderID, account.AccountID);
			// Requires all bits of Delete; this same check gates both the edit and the delete
			// action.
			bool hasDelete = ((int)FolderPermission.Delete & (int)permission) == (int)FolderPermission.Delete;
			if (hasDelete)
			{
				
				actionReturn.Add(new EditEntityAction(GetType(), "Edit Manufacturer", "Allow you to edit Manufacturer"));
				// On Yes the confirm action calls DeleteManufacturer; its message uses the name
				// held when the actions were built.
				actionReturn.Add(new ConfirmAction("Delete Manufacturer", "Allow you to delete Manufacturer", DeleteManufacturer, "Delete Manufacturer", String.Format("Are you sure you want to delete {0}", EntityName), "Yes", "No"));
				
			}
			return actionReturn.ToArray();
		}
		/// <summary>
		/// Removes the stored manufacturer whose primary key equals entityid through a new
		/// ORM&lt;Manufacturer&gt;.
		/// </summary>
		void DeleteManufacturer(AbstractUserContext usercontext, String entityid)
		{
			var orm = new ORM<Manufacturer>();
			orm.Delete(entityid);
		}

		
		/// <summary>
		/// Returns the display name, which is null for a manufacturer whose name was never set.
		/// </summary>
		public override string ToString()
		{
			return EntityName;
		}
		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Invokes handlers only when at least one is attached.
		/// </summary>
		protected void OnPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion
	}
}
