/*
 * Abstract persisted row holding an HL7 message body under a string id; concrete subclasses supply
 * the table mapping, and Store writes the row through a new ORM instance.
 */
using TorveNor.Data.ORMapper;
using WelriFen;

namespace WelriFen.DataStorage
{	
	public abstract class HL7MessageData : BaseORMEntity
	{
		[ORMPrimaryKeyField]
		public string Id { get; set; }

		[ORMField( typeof( KeyFieldConverter ) )]
		public string Message { get; set; }

		public HL7MessageData()
			: base()
		{
		}

		public HL7MessageData( string id, string message )
			: base()
		{
			this.Id = id;
			this.Message = message;
		}

		internal void Store()
		{
			DynamicORM orm = new DynamicORM();
			orm.Store( this );
		}
	}
}
