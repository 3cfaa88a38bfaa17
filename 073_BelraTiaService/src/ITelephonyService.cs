/*
 * WCF service contract for telephony, which also carries the members of its two base interfaces.
 * Its operations fall into groups: processing a call interaction by call ID, optionally under a
 * chosen flow, or from a raw URL and request dictionary; fetching audio documents; resolving the
 * SMS or IVR flow for a phone number and the flow for a SIP domain; and managing a handler's phone
 * numbers, its primary number, lookup by name and the handler flows set on a folder.
 */
using System.Collections;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace BelraTia.Service
{
    [ServiceContract]
    public interface ITelephonyService : IAuthenticatedService, IInitializableService
    {
        [OperationContract]
        AbstractTelephonyResponseType ProcessCallInteraction(string callID, AbstractTelephonyRequestType callData);

        /// <summary>
        /// Same inputs as ProcessCallInteraction plus a flow ID chosen by the caller.
        /// </summary>
        [OperationContract]
        AbstractTelephonyResponseType ProcessCallInteractionWithSpecifiedFlow(string callID,
            AbstractTelephonyRequestType callData,
            string specifiedFlowId);

        /// <summary>
        /// Same signature as ITelephonyAdapter.HandleCallInteraction, returning text rather than a
        /// response object.
        /// </summary>
        [OperationContract]
        string HandleCallInteraction(string urlCalled, IDictionary request);

        [OperationContract]
        AudioDocument GetAudioDocument(string documentId);

        [OperationContract]
        string GetSmsFlowIDForNumber(AbstractUserContext context, string phoneNumber);

        [OperationContract]
        string GetIvrFlowIDForNumber(AbstractUserContext context, string phoneNumber);

        /// <summary>
        /// Takes a SystemUserContext, not an AbstractUserContext like the other lookups.
        /// </summary>
        [OperationContract]
        string GetFlowIDForSIPDomain(SystemUserContext systemUserContext, string sipDomain);

        [OperationContract]
        void AddNumberToHandler(AbstractUserContext context, string handlerID, string phoneNumber);

        [OperationContract]
        void DeleteNumberFromHandler(AbstractUserContext context, string handlerID, string phoneNumber);

        [OperationContract]
        void DeactivateNumber(AbstractUserContext context, string handlerID, string phoneNumber);

        [OperationContract]
        void ActivateNumber(AbstractUserContext context, string handlerID, string phoneNumber);

        [OperationContract]
        void SetPrimaryNumber(AbstractUserContext context, string handlerID, string phoneNumber);

        [OperationContract]
        string GetPrimaryPhoneNumberForHandler(AbstractUserContext context, string handlerID);

        [OperationContract]
        string GetHandlerID(AbstractUserContext context, string handlerName);

        [OperationContract]
        string[] GetHandlerNames(AbstractUserContext context);

        [OperationContract]
        string GetPrimaryPhoneNumberForHandlerByName(AbstractUserContext context, string handlerName);

        [OperationContract]
        void SetTelephonyHandlerDataOnFolder(AbstractUserContext context, string folderId, string ivrFlowId, string smsFlowId);
    }
}
