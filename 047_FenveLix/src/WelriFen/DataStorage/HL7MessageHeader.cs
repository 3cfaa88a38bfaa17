/*
 * Abstract base for persisted HL7 message headers that records interface, message type and status,
 * and tracks whether the row has been saved. The Id is created as a sequential GUID the first time
 * it is read, so a header always has an id by the time it is stored. AfterSave sets hasBeenSaved,
 * which subclasses check before writing status changes, and every header type shares one static
 * ORM instance.
 */
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace WelriFen.DataStorage
{
	[Writable]
	public abstract class HL7MessageHeader : AbstractEntity
	{
		static protected DynamicORM orm = new DynamicORM();
		public bool hasBeenSaved = false;

		[ORMPrimaryKeyField( "id" )]
		private string _id;
		
		[WritableValue]
		public string Id
		{
			get
			{
				if ( string.IsNullOrEmpty(_id) )
				{
					_id = SequentialGuid.NewGuid().ToString();
				}
				return _id;
			}
			set { _id = value; }
		}

		[ORMField(typeof(KeyFieldConverter))]
		[ORMFieldIndex]
		[WritableValue]
		public string InterfaceId { get; set; }

		[ORMField(typeof(KeyFieldConverter))]
		[WritableValue]
		public string MessageType { get; set; }
		
		[WritableValue]
		[ORMField( typeof( KeyFieldConverter ) )]
		public string Status { get; set; }

		public HL7MessageHeader()
		{
		}

		public HL7MessageHeader( string interfaceId )
			: base()
		{
			this.InterfaceId = interfaceId;
		}

		public override void BeforeSave()
		{
			if( string.IsNullOrEmpty( this.Id ) )
			{
				this.Id = TorveNor.Utilities.SequentialGuid.NewGuid().ToString();
			}

			base.BeforeSave();
		}

		public override void AfterSave()
		{
			base.AfterSave();
			this.hasBeenSaved = true;
		}

		internal void Store()
		{
			HL7MessageHeader.orm.Store( this );
		}

        /// <summary>
        /// The base version only changes the in-memory value; the received and sent headers
        /// override it to also write the status column.
        /// </summary>
        internal virtual void SetStatus( string status )
        {
            this.Status = status;
        }
    }
}
