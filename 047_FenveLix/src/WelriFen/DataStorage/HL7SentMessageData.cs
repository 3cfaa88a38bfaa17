/*
 * Maps sent message bodies to the hl7_sent_msg_data table; the base class handles the id and text.
 */
using TorveNor.Data.ORMapper;

namespace WelriFen.DataStorage
{
	[ORMEntity( "hl7_sent_msg_data" )]
	public class HL7SentMessageData : HL7MessageData
	{
		public HL7SentMessageData()
			: base()
		{
		}

		public HL7SentMessageData( string id, string message )
			: base( id, message )
		{
		}
	}
}
