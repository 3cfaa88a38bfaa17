/*
 * Holds metadata for an HL7 message sent through an emitter: the interface, emitter name, send
 * time and acknowledgement fields, stored in their own table. It offers a view action when a body
 * row can be fetched for the same id. Status changes are written back only after the header has
 * been saved, and only for interfaces whose send storage mode keeps headers.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using WelriFen.Actions;
using WelriFen.Interface;

namespace WelriFen.DataStorage
{
	/// <summary>
	/// HL7 Message Header contains the message meta data for received an HL7 Message or an HL7 message
	/// that has been sent
	/// </summary>
	[ORMEntity("hl7_sent_msg_header")]
	public class HL7SentMessageHeader : HL7MessageHeader
	{

		/// <summary>
		/// Private and without WritableValue, so it is set only by the two-argument constructor or
		/// loaded by the ORM, and it appears in the view action title.
		/// </summary>
		[ORMField]
		private DateTime SentDate { get; set; }

		[ORMField(typeof(KeyFieldConverter))]
		public string EmitterName { get; set; }

		[ORMField]
		public bool AckReceived { get; set; }

		[ORMField]
		public DateTime AckReceivedDateTime { get; set; }

		public HL7SentMessageHeader() : base()
		{
		}

		public HL7SentMessageHeader(string hl7InterfaceId, string emitterName) : base(hl7InterfaceId)
		{
			this.EmitterName = emitterName;
			// The send time is taken when the header is built, not when it is stored.
			SentDate = DateUtilities.Now();
		}

		public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
		{
			// A body row may not exist for this id; if none was stored, no actions are offered.
			HL7MessageData messageData = (HL7MessageData)orm.Fetch(typeof(HL7MessageData), this.Id);
			if (messageData == null)
			{
				return new BaseActionType[0];
			}
			return new BaseActionType[] { new ViewHL7EnvelopeAction("View HL7", Id, messageData.GetMessageData()) { RefreshScope = ActionRefreshScope.Portal, Title = $"HL7 Envelope sent by '{EmitterName}' at {SentDate}" } };
		}

		/// <summary>
		/// Writes only the status column, leaving the other stored columns unchanged. A null
		/// interface from the cache, or any send mode other than Full, Header or FullBatched,
		/// leaves the change in memory only.
		/// </summary>
		internal override void SetStatus(string status)
		{
			this.Status = status;
			if (hasBeenSaved)
			{
				HL7InterfaceData hl7InterfaceFromCache = StorageHelper.GetHL7InterfaceFromCache(InterfaceId);
				if (hl7InterfaceFromCache != null && (hl7InterfaceFromCache.MessageStorageModeOnSend == HL7DataStorageMode.Full || hl7InterfaceFromCache.MessageStorageModeOnSend == HL7DataStorageMode.Header))
				{
					orm.Store(this, false, false, new string[] { "status" });
				}
				else if (hl7InterfaceFromCache != null && hl7InterfaceFromCache.MessageStorageModeOnSend == HL7DataStorageMode.FullBatched)
				{
					orm.Store(this, false, false, new string[] { "status" });
				}
			}
		}
	}
}
