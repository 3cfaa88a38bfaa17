/*
 * Defines the WCF service contract for HL7 interfaces. It extends the folder service for
 * HL7InterfaceData with operations to feed messages into processing at a chosen ProcessingStage,
 * run receivers and emitters, and enable or disable interfaces one at a time or all together.
 * Other operations look interfaces up by name, record statistics and purge file-receiver archives.
 * Every operation takes an AbstractUserContext as its first argument.
 */
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using WelriFen.DataTypes;
using System.ServiceModel;

namespace WelriFen
{
	[ServiceContract]
	public interface IHL7InterfaceService : IExtensibleFolderService<HL7InterfaceData>
	{
		/// <summary>
		/// The WithEnvelope variant below differs from this one only by an extra envelope string
		/// parameter.
		/// </summary>
		[OperationContract]
		void ReProcessReceivedHeader(AbstractUserContext userContext, string hl7InterfaceId, string receivedMessageheaderId, ProcessingStage stage);

		[OperationContract]
		void ReProcessReceivedHeaderWithEnvelope(AbstractUserContext userContext, string hl7InterfaceId, string receivedMessageheaderId, string hl7MessageEnvelope, ProcessingStage stage);

		/// <summary>
		/// The receiver entry takes no additionalDataForFlow. The three flow entries below accept
		/// the message as text, as an AbstractMessage or as an Envelope.
		/// </summary>
		[OperationContract]
		void ProcessTextEnvelopeFromReceiver(AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string receiverId, string sourceDescription, ProcessingStage stage);

		[OperationContract]
		void ProcessTextEnvelopeFromFlow(AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string flowId, string sourceDescription, ProcessingStage stage, SimpleKeyValuePair[] additionalDataForFlow);

		[OperationContract]
		void ProcessMessageFromFlow(AbstractUserContext userContext, string hl7InterfaceId, AbstractMessage hl7Message, string flowId, string sourceDescription, ProcessingStage stage, SimpleKeyValuePair[] additionalDataForFlow);

		[OperationContract]
		void ProcessEnvelopeFromFlow(AbstractUserContext userContext, string hl7InterfaceId, WelriFen.DataTypes.Envelope hl7MessageEnvelope, string flowId, string sourceDescription, ProcessingStage stage, SimpleKeyValuePair[] additionalDataForFlow);

		[OperationContract]
		void ExecuteReceiver(AbstractUserContext userContext, string receiverId);

		[OperationContract]
		void ExecuteEmitter(AbstractUserContext userContext, string receiverId, string hl7MessageEnvelope);

		[OperationContract]
		void UpdateReceivedMessageData(AbstractUserContext user, string receivedMessageDataId, string hl7Envelope);

		[OperationContract]
		void EnableInterface(AbstractUserContext userContext, string hl7InterfaceId);

		[OperationContract]
		void DisableInterface(AbstractUserContext userContext, string hl7InterfaceId);

		/// <summary>
		/// Of the two name lookups, this one returns only the id string and the next returns the
		/// full interface data.
		/// </summary>
		[OperationContract]
		string GetInterfaceIdByName(AbstractUserContext userContext, string interfaceName);

		[OperationContract]
		HL7InterfaceData GetInterfaceByName(AbstractUserContext userContext, string interfaceName);

		[OperationContract]
		void EnableAllInterfaces(AbstractUserContext userContext);

		[OperationContract]
		void DisableAllInterfaces(AbstractUserContext userContext);

		[OperationContract]
		void InitializeInterface(AbstractUserContext userContext, string hl7InterfaceId);

		/// <summary>
		/// Statistics can be recorded for one interface or for all of them.
		/// </summary>
		[OperationContract]
		void RecordStatsForInterface(AbstractUserContext userContext, string hl7InterfaceId);

		[OperationContract]
		void RecordStatsForAllInterfaces(AbstractUserContext userContext);

		[OperationContract]
		void PurgeFileReceiversArchive(AbstractUserContext userContext);

		[OperationContract]
		string[] GetPropertyNamesForSegmentType(AbstractUserContext userContext, string segmentName);
	}
}
