/*
 * Persisted header for a received HL7 message, storing source details, receive time and parser
 * errors alongside the base interface and status fields. The message body lives in a separate data
 * row keyed by the same Id, which GetActions uses to offer a view action. SetStatus writes only
 * the status column, and only after the header has been saved and the cached interface reports a
 * storing mode.
 */
using System;

using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using WelriFen.Interface;

namespace WelriFen.DataStorage
{
	[ORMEntity( "hl7_received_msg_header" )]
	public class HL7ReceivedMessageHeader : HL7MessageHeader, ICloneable
	{
		[WritableValue]
		[ORMField]
		public string SourceId { get; set; }

		[WritableValue]
		[ORMField( typeof( KeyFieldConverter ) )]
		public string SourceName { get; set; }

		[ORMField]
		[WritableValue]
		public string SourceDescription { get; set; }

		[WritableValue]
		[ORMField]
		public HL7SourceType SourceType { get; set; }

		[WritableValue]
		[ORMField]
		public DateTime ReceivedDate { get; set; }
		
		[ORMField]
		[WritableValue]
		public bool HadParserErrors { get; set; }

		[WritableValue]
		[ORMField( typeof( ORMXmlSerializedFieldConverter ) )]
		public string[] ParserErrors { get; set; }


		public HL7ReceivedMessageHeader() 
			: base()
		{
		}

		/// <summary>
		/// ReceivedDate is stamped with the current time here, not supplied by the caller.
		/// </summary>
		public HL7ReceivedMessageHeader( string hl7InterfaceId, string sourceId, string sourceName, string sourceDescription, HL7SourceType sourceType )
			: base( hl7InterfaceId )
		{
			this.SourceId = sourceId;
			this.SourceName = sourceName;
			this.SourceDescription = sourceDescription;
			this.SourceType = sourceType;
			this.ReceivedDate = DateUtilities.Now();
		}

		public override string ToString()
		{
			return string.Format( "[{0} - {1}]", this.SourceName, this.ReceivedDate );
		}

		internal static HL7ReceivedMessageHeader GetById( string id )
		{
			HL7ReceivedMessageHeader header = HL7MessageHeader.orm.Fetch( typeof( HL7ReceivedMessageHeader ), id ) as HL7ReceivedMessageHeader;

			if( header == null )
				throw new Exception( "Received Message Header is not found with Id: " + id );

			return header;
		}

		/// <summary>
		/// Reading Id creates a GUID if none was set, so on an unsaved header this checks for a new
		/// id.
		/// </summary>
		internal bool Exists()
		{
			return HL7MessageHeader.orm.Exists( this.GetType(), this.Id );
		}

		public object Clone()
		{
			// The copy goes through the constructor, so it gets a new receive time and a new Id.
			// Status and MessageType are not carried over, and ParserErrors refers to the same
			// array.
			return new HL7ReceivedMessageHeader( this.InterfaceId, this.SourceId, this.SourceName, this.SourceDescription, this.SourceType ){ HadParserErrors = this.HadParserErrors, ParserErrors = this.ParserErrors };
		}

		public override BaseActionType[] GetActions( AbstractUserContext userContext, EntityActionType[] types )
		{
            // The body is fetched under the header's own Id, so both rows must be saved with the
            // same key; with no body row, no action is offered.
            HL7ReceivedMessageData data = (HL7ReceivedMessageData)HL7MessageHeader.orm.Fetch( typeof( HL7ReceivedMessageData ), this.Id );

            if (data != null)
            {
                return new BaseActionType[] 
			    { 
				    new Actions.ViewHL7EnvelopeAction( "View HL7 Message", this.Id, data.Message )
				    { 
					    RefreshScope = ActionRefreshScope.Assignments,
					    Title = string.Format( "HL7 Envelope received by '{0}' at {1}", this.SourceName, this.ReceivedDate ),
					    HadParserErrors = this.HadParserErrors,
					    ParserErrors = this.ParserErrors
				    } 
			    };
            }
            else
            {
                return new BaseActionType[]{};
        }
        }

        internal override void SetStatus(string status)
        {
            this.Status = status;
            // Before the first save only the in-memory value changes; it is written with the row
            // when the header is first stored.
            if (hasBeenSaved)
            {
                HL7InterfaceData iface = StorageHelper.GetHL7InterfaceFromCache( this.InterfaceId );
                // Writes only the status column for Full, Header and FullBatched modes; for other
                // modes, or an uncached interface, nothing is written.
                if (iface != null && (iface.MessageStorageModeOnReceive == HL7DataStorageMode.Full || iface.MessageStorageModeOnReceive == HL7DataStorageMode.Header))
                    HL7MessageHeader.orm.Store(this,false,false,"status");
                else if (iface != null && iface.MessageStorageModeOnReceive == HL7DataStorageMode.FullBatched)
                    HL7MessageHeader.orm.Store(this,false,false,"status");
            }            
        }

    }
}
