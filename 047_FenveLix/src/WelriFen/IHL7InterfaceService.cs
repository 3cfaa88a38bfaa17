/*
 * Declares the WCF service contract for HL7 interfaces, extending the folder service for
 * HL7InterfaceData; every operation takes the caller's AbstractUserContext first. Operations cover
 * feeding data in (a text envelope, an AbstractMessage or an Envelope from a receiver or flow,
 * plus reprocessing a stored received header) and running a receiver or emitter directly. Others
 * switch interfaces on or off singly or all at once, or handle upkeep such as recording stats,
 * purging archives and listing segment property names.
 */
using System;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using FenveLix;
using WelriFen.Receivers;
using WelriFen.Emitters;
using TorveNor.ServiceLayer.Services.Folder;
using WelriFen.DataTypes;
using WelriFen.DataStorage;

namespace WelriFen
{
	/// <summary>
	/// Same four members in the same order as ProcessingStages in WelriFen.FlowSteps, but a
	/// separate type. Converting between them needs an explicit cast, which maps by underlying
	/// value, so 0 to 3 line up.
	/// </summary>
	public enum ProcessingStage
	{
		PreProcessing,
		Processing,
		PostProcessing,
		Emitter
	}

	/// <summary>
	/// ServiceContract together with OperationContract on each member is what exposes these
	/// operations over WCF.
	/// </summary>
	[ServiceContract]
	public interface IHL7InterfaceService : IExtensibleFolderService<HL7InterfaceData>
    {
        [OperationContract]
        void ReProcessReceivedHeader(AbstractUserContext userContext, String hl7InterfaceId, String receivedMessageheaderId, ProcessingStage stage);

        /// <summary>
        /// Variant of ReProcessReceivedHeader that also passes an envelope text along with the
        /// header id.
        /// </summary>
        [OperationContract]
        void ReProcessReceivedHeaderWithEnvelope(AbstractUserContext userContext, String hl7InterfaceId, String receivedMessageheaderId, string hl7MessageEnvelope, ProcessingStage stage);

		[OperationContract]
		void ProcessTextEnvelopeFromReceiver(AbstractUserContext userContext, String hl7InterfaceId, String hl7MessageEnvelope, String receiverId, String sourceDescription, ProcessingStage stage);

		[OperationContract]
		void ProcessTextEnvelopeFromFlow(AbstractUserContext userContext, String hl7InterfaceId, String hl7MessageEnvelope, String flowId, String sourceDescription, ProcessingStage stage);

        [OperationContract]
		void ProcessMessageFromFlow(AbstractUserContext userContext, String hl7InterfaceId, AbstractMessage hl7Message, String flowId, String sourceDescription, ProcessingStage stage);

        [OperationContract]
		void ProcessEnvelopeFromFlow(AbstractUserContext userContext, String hl7InterfaceId, DataTypes.Envelope hl7MessageEnvelope, String flowId, String sourceDescription, ProcessingStage stage);

        [OperationContract]
        void ExecuteReceiver(AbstractUserContext userContext, String receiverId);

        [OperationContract]
        void ExecuteEmitter(AbstractUserContext userContext, String receiverId, String hl7MessageEnvelope);

        [OperationContract]
        void UpdateReceivedMessageData(AbstractUserContext user, String receivedMessageDataId, String hl7Envelope);

        [OperationContract]
        void EnableInterface(AbstractUserContext userContext, String hl7InterfaceId);

        [OperationContract]
        void DisableInterface(AbstractUserContext userContext, String hl7InterfaceId);

        [OperationContract]
        string GetInterfaceIdByName(AbstractUserContext userContext, string interfaceName);

        [OperationContract]
        HL7InterfaceData GetInterfaceByName(AbstractUserContext userContext, string interfaceName);

        [OperationContract]
        void EnableAllInterfaces(AbstractUserContext userContext);

        [OperationContract]
        void DisableAllInterfaces(AbstractUserContext userContext);

        [OperationContract]
        void InitializeInterface(AbstractUserContext userContext, String hl7InterfaceId);

        [OperationContract]
        void RecordStatsForInterface(AbstractUserContext userContext, String hl7InterfaceId);

        [OperationContract]
        void RecordStatsForAllInterfaces(AbstractUserContext userContext);

        [OperationContract]
        void PurgeFileReceiversArchive(AbstractUserContext userContext);

        [OperationContract]
        String[] GetPropertyNamesForSegmentType(AbstractUserContext userContext, String segmentName);
    }

}
