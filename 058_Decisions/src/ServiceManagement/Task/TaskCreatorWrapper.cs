/*
 * Holds a group of values that WCF sends as one data contract. Each property reads and writes its
 * own backing field with no checks. Any validation or defaulting has to come from the code that
 * fills or reads the object.
 */
using System.Runtime.Serialization;

namespace Decisions.ServiceManagement.Task
{
	/// <summary>
	/// Serializers on both ends match on this contract namespace and on the property names.
	/// Renaming either one breaks exchange with any peer that still uses the old form.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/Decisions.ServiceManagement.Task")]
	public class TaskCreatorWrapper
	{
		/// <summary>
		/// The array fields start as null, not empty. Readers of AssetIDs, ContactAccountIDs,
		/// ContactEmailAddresses, Documents and OtherContacts must handle null.
		/// </summary>
		private string[] AssetIDsField;

		private string[] ContactAccountIDsField;

		private string[] ContactEmailAddressesField;

		private string CreatedByForTaskField;

		/// <summary>
		/// Defaults to false when it is never set.
		/// </summary>
		private bool CurrentUserIsContactField;

		private string DescriptionField;

		private TorveNor.Data.DataTypes.FileData[] DocumentsField;

		private string FolderIdField;

		private TorveNor.ServiceLayer.Actions.Common.TitleAndDescription InitialCommentField;

		/// <summary>
		/// A plain string that nothing here checks against any list of priorities.
		/// </summary>
		private string InitialPriorityField;

		private Decisions.TaskTracking.Service.Task.TaskContact[] OtherContactsField;

		private Decisions.TaskTracking.Service.TaskData TaskDataField;

		private string TitleField;

		/// <summary>
		/// A DataMember with no Name is serialized under the property name, such as "AssetIDs", so
		/// the backing field names never appear on the wire.
		/// </summary>
		[DataMember()]
		public string[] AssetIDs
		{
			get
			{
				return this.AssetIDsField;
			}
			set
			{
				this.AssetIDsField = value;
			}
		}

		[DataMember()]
		public string[] ContactAccountIDs
		{
			get
			{
				return this.ContactAccountIDsField;
			}
			set
			{
				this.ContactAccountIDsField = value;
			}
		}

		[DataMember()]
		public string[] ContactEmailAddresses
		{
			get
			{
				return this.ContactEmailAddressesField;
			}
			set
			{
				this.ContactEmailAddressesField = value;
			}
		}

		[DataMember()]
		public string CreatedByForTask
		{
			get
			{
				return this.CreatedByForTaskField;
			}
			set
			{
				this.CreatedByForTaskField = value;
			}
		}

		[DataMember()]
		public bool CurrentUserIsContact
		{
			get
			{
				return this.CurrentUserIsContactField;
			}
			set
			{
				this.CurrentUserIsContactField = value;
			}
		}

		[DataMember()]
		public string Description
		{
			get
			{
				return this.DescriptionField;
			}
			set
			{
				this.DescriptionField = value;
			}
		}

		[DataMember()]
		public TorveNor.Data.DataTypes.FileData[] Documents
		{
			get
			{
				return this.DocumentsField;
			}
			set
			{
				this.DocumentsField = value;
			}
		}

		[DataMember()]
		public string FolderId
		{
			get
			{
				return this.FolderIdField;
			}
			set
			{
				this.FolderIdField = value;
			}
		}

		[DataMember()]
		public TorveNor.ServiceLayer.Actions.Common.TitleAndDescription InitialComment
		{
			get
			{
				return this.InitialCommentField;
			}
			set
			{
				this.InitialCommentField = value;
			}
		}

		[DataMember()]
		public string InitialPriority
		{
			get
			{
				return this.InitialPriorityField;
			}
			set
			{
				this.InitialPriorityField = value;
			}
		}

		[DataMember()]
		public Decisions.TaskTracking.Service.Task.TaskContact[] OtherContacts
		{
			get
			{
				return this.OtherContactsField;
			}
			set
			{
				this.OtherContactsField = value;
			}
		}

		[DataMember()]
		public Decisions.TaskTracking.Service.TaskData TaskData
		{
			get
			{
				return this.TaskDataField;
			}
			set
			{
				this.TaskDataField = value;
			}
		}

		[DataMember()]
		public string Title
		{
			get
			{
				return this.TitleField;
			}
			set
			{
				this.TitleField = value;
			}
		}
	}
}
