/*
 * Maps received message bodies to the hl7_received_msg_data table and loads one by id, throwing
 * instead of returning null when no row exists.
 */
using System;

using TorveNor.Data.ORMapper;

namespace WelriFen.DataStorage
{
	[ORMEntity( "hl7_received_msg_data" )]
	public class HL7ReceivedMessageData : HL7MessageData
	{	
		public HL7ReceivedMessageData()
			: base()
		{
		}

		public HL7ReceivedMessageData( string id, string message )
			: base( id, message )
		{			
		}

		internal static HL7ReceivedMessageData GetById( string id )
		{
			DynamicORM orm = new DynamicORM();
			HL7ReceivedMessageData data = orm.Fetch( typeof( HL7ReceivedMessageData ), id ) as HL7ReceivedMessageData;

			if( data == null )
				throw new Exception( "Received Message Data is not found with Id: " + id );

			return data;
		}
	}
}
