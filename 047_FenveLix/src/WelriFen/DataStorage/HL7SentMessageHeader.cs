/*
 * Persisted header for an outgoing HL7 message, recording emitter name, send time and
 * acknowledgement fields alongside the base interface and status. GetActions pairs the header with
 * its body row by Id to offer a view action. SetStatus writes only the status column once the
 * header has been saved, depending on the interface's send storage mode.
 */
using System;

using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using WelriFen.Interface;

namespace WelriFen.DataStorage
{	
	[ORMEntity( "hl7_sent_msg_header" )]
	public class HL7SentMessageHeader : HL7MessageHeader
	{
		[ORMField]
		private DateTime SentDate { get; set; }

		[ORMField(typeof(KeyFieldConverter))]
		public string EmitterName { get; set; }
		
		[ORMField]
    	public bool AckReceived { get; set; }

		[ORMField]
		public DateTime AckReceivedDateTime { get; set; }

		public HL7SentMessageHeader()
			: base()
		{
		}

		public HL7SentMessageHeader( string hl7InterfaceId, string emitterName )
			: base( hl7InterfaceId )
		{
			this.EmitterName = emitterName;
			this.SentDate = DateUtilities.Now();
		}		
		
		public override BaseActionType[] GetActions( AbstractUserContext userContext, EntityActionType[] types )
		{
			// The body is looked up under the header's own Id, so both rows must share that key.
			HL7MessageData data = (HL7MessageData)HL7MessageHeader.orm.Fetch( typeof( HL7MessageData ), this.Id );

			return new BaseActionType[] 
			{ 
				new Actions.ViewHL7EnvelopeAction( "View HL7", this.Id, data.Message )
				{ 
					RefreshScope = ActionRefreshScope.Assignments,
					Title = string.Format( "HL7 Envelope sent by '{0}' at {1}", this.EmitterName, this.SentDate )
				} 
			};
		}

        internal override void SetStatus(string status)
        {
            this.Status = status;
            if (hasBeenSaved)
            {
                HL7InterfaceData iface = StorageHelper.GetHL7InterfaceFromCache(this.InterfaceId);
                // Uses the same mode test as on receive, but against the send setting; with no
                // cached interface, only the in-memory status changes.
                if (iface != null && (iface.MessageStorageModeOnSend == HL7DataStorageMode.Full || iface.MessageStorageModeOnSend == HL7DataStorageMode.Header))
                    HL7MessageHeader.orm.Store(this, false, false, "status");
                else if (iface != null && iface.MessageStorageModeOnSend == HL7DataStorageMode.FullBatched)
                    HL7MessageHeader.orm.Store(this,false,false,"status");
            }
        }
    }
}
