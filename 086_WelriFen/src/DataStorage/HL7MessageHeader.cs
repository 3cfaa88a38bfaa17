using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using WelriFen.Interface;

namespace WelriFen.DataStorage
{
	/// <summary>
	/// HL7 Message Header contains the message meta data for received an HL7 Message or an HL7 message
	/// that has been sent
	/// </summary>
	[Writable]
	public abstract class HL7MessageHeader : AbstractEntity
	{
		/// <summary>
		/// One ORM instance is shared by every header subclass for fetch and store calls.
		/// </summary>
		static protected DynamicORM orm = new DynamicORM();

		[ORMPrimaryKeyField("id")]
		private string _id;

		/// <summary>
		/// Set after the first save. SetStatus in subclasses only persists status once this is
		/// true, so status changes before the first save stay in memory until the full save.
		/// </summary>
		public bool hasBeenSaved = false;

		[WritableValue]
		public string Id
		{
			get
			{
				// The id is created lazily on first read, so an unsaved header already has a
				// stable id. Message data rows use that same id as their key.
				if (String.IsNullOrEmpty(_id))
				{
					_id = SequentialGuid.NewGuid().ToString();
				}
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		
		/// <summary>
		/// Gets/Sets the interface id which might be a GUID or might
		/// be a reference to a project that is not on disk.
		/// </summary>
		[ORMField(typeof(KeyFieldConverter))]
		[WritableValue]
		[ORMFieldIndex]
		public string InterfaceId { get; set; }

		/// <summary>
		/// Gets/Sets the canonical message type like ORM, ORU, 
		/// </summary>
		[ORMField(typeof(KeyFieldConverter))]
		[WritableValue]
		public string MessageType { get; set; }

		/// <summary>
		/// Gets/Sets the status of this message.  For messages that are
		/// received, the status could be processed, parked etc.
		/// 
		/// For messages that are sent via the emitters this value is sent, accepted.
		/// </summary>
		[ORMField(typeof(KeyFieldConverter))]
		[WritableValue]
		public string Status { get; set; }

		public HL7MessageHeader()
		{
		}

		public HL7MessageHeader(string interfaceId)
		{
			this.InterfaceId = interfaceId;
		}

        public override void BeforeSave()
        {
			// Id's getter never returns empty, so this branch is a fallback only if the property
			// is overridden.
			if(string.IsNullOrEmpty(Id))
            {
				Id = SequentialGuid.NewGuid().ToString();
            }
            base.BeforeSave();
        }

        public override void AfterSave()
		{
			base.AfterSave();
			hasBeenSaved = true;
		}

		/// <summary>
		/// Stores the field to the database
		/// </summary>
		internal void Store()
		{
			orm.Store(this);
		}

		internal virtual void SetStatus(string status)
		{
			this.Status = status;
		}
    }
}
