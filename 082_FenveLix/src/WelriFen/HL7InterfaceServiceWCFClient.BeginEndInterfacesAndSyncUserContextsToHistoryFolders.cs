/*
 * WCF client proxy for IHL7InterfaceService with three ways of calling the service. The
 * asynchronous Begin/End members forward each call unchanged to base.Channel. OpenAsync and
 * CloseAsync run the open and close of the client through ClientBase.InvokeAsync and report the
 * outcome through a completion callback. The public virtual wrappers make blocking calls by
 * pairing an interface Begin with its End. The only state this part keeps is the six lazily
 * created delegate fields for open and close. Every Begin must later be matched by its End on the
 * same IAsyncResult, or the call is never completed on the client side.
 */
namespace WelriFen {
    using System.ServiceModel;
    using System;
    using System.ComponentModel;
    
    
    public partial class HL7InterfaceServiceWCFClient : System.ServiceModel.ClientBase<IHL7InterfaceService>, IHL7InterfaceService {

        /// <summary>
        /// Completes a reprocess-header call started on this client. The result must be the
        /// IAsyncResult from the matching Begin. End is where a fault or communication error from
        /// the call is rethrown, so it has to be called even though nothing is returned.
        /// </summary>
        void IHL7InterfaceService.EndReProcessReceivedHeader(System.IAsyncResult result) {
            base.Channel.EndReProcessReceivedHeader(result);
        }
        
        /// <summary>
        /// Passes the envelope string and processing stage through unchanged and returns at once
        /// without waiting. The channel invokes callback when the call finishes, and asyncState
        /// comes back as result.AsyncState for the caller to match the completion to its request.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginReProcessReceivedHeaderWithEnvelope(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, string receivedMessageheaderId, string hl7MessageEnvelope, ProcessingStage stage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReProcessReceivedHeaderWithEnvelope(userContext, hl7InterfaceId, receivedMessageheaderId, hl7MessageEnvelope, stage, callback, asyncState);
        }
        
        /// <summary>
        /// Takes no output but blocks until the call finishes. This is the point where a failure in
        /// the envelope reprocess shows up as an exception.
        /// </summary>
        void IHL7InterfaceService.EndReProcessReceivedHeaderWithEnvelope(System.IAsyncResult result) {
            base.Channel.EndReProcessReceivedHeaderWithEnvelope(result);
        }
        
        /// <summary>
        /// Same argument layout as the flow variant below, except that a receiverId takes the place
        /// of flowId. The order of the arguments must match the interface exactly, because they are
        /// forwarded by position.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginProcessTextEnvelopeFromReceiver(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string receiverId, string sourceDescription, ProcessingStage stage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProcessTextEnvelopeFromReceiver(userContext, hl7InterfaceId, hl7MessageEnvelope, receiverId, sourceDescription, stage, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a receiver envelope call. Pass in the IAsyncResult that
        /// BeginProcessTextEnvelopeFromReceiver returned, not one from another Begin.
        /// </summary>
        void IHL7InterfaceService.EndProcessTextEnvelopeFromReceiver(System.IAsyncResult result) {
            base.Channel.EndProcessTextEnvelopeFromReceiver(result);
        }
        
        /// <summary>
        /// Text form of the flow call: the envelope travels as a raw string, to be compared with
        /// the AbstractMessage and Envelope overloads that follow.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginProcessTextEnvelopeFromFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string flowId, string sourceDescription, ProcessingStage stage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProcessTextEnvelopeFromFlow(userContext, hl7InterfaceId, hl7MessageEnvelope, flowId, sourceDescription, stage, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the flow text call completes and rethrows any error it raised.
        /// </summary>
        void IHL7InterfaceService.EndProcessTextEnvelopeFromFlow(System.IAsyncResult result) {
            base.Channel.EndProcessTextEnvelopeFromFlow(result);
        }
        
        /// <summary>
        /// Sends an already built WelriFen.DataTypes.AbstractMessage instead of envelope text. The
        /// channel serialises the object, so its type must be one the service contract can carry.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginProcessMessageFromFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, WelriFen.DataTypes.AbstractMessage hl7Message, string flowId, string sourceDescription, ProcessingStage stage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProcessMessageFromFlow(userContext, hl7InterfaceId, hl7Message, flowId, sourceDescription, stage, callback, asyncState);
        }
        
        /// <summary>
        /// Completion for the message-object flow call. It returns nothing, so success is shown
        /// only by the absence of an exception.
        /// </summary>
        void IHL7InterfaceService.EndProcessMessageFromFlow(System.IAsyncResult result) {
            base.Channel.EndProcessMessageFromFlow(result);
        }
        
        /// <summary>
        /// Envelope overload: the envelope travels as a WelriFen.DataTypes.Envelope object,
        /// not as the string used by the TextEnvelope members.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginProcessEnvelopeFromFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, WelriFen.DataTypes.Envelope hl7MessageEnvelope, string flowId, string sourceDescription, ProcessingStage stage, System.AsyncCallback callback, object asyncState) {
            // Arguments are forwarded in declared order with the Envelope object untouched. Any
            // conversion of that object happens in the channel, not here.
            return base.Channel.BeginProcessEnvelopeFromFlow(userContext, hl7InterfaceId, hl7MessageEnvelope, flowId, sourceDescription, stage, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the Envelope-object flow call started by the member above.
        /// </summary>
        void IHL7InterfaceService.EndProcessEnvelopeFromFlow(System.IAsyncResult result) {
            base.Channel.EndProcessEnvelopeFromFlow(result);
        }
        
        /// <summary>
        /// Takes only the user context and a receiver id, with no envelope or stage. Whatever the
        /// receiver does is decided by the service.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginExecuteReceiver(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string receiverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExecuteReceiver(userContext, receiverId, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the receiver run to finish and surfaces any error it raised.
        /// </summary>
        void IHL7InterfaceService.EndExecuteReceiver(System.IAsyncResult result) {
            base.Channel.EndExecuteReceiver(result);
        }
        
        /// <summary>
        /// The id parameter is named receiverId here too and is forwarded as is, next to the
        /// envelope text.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginExecuteEmitter(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string receiverId, string hl7MessageEnvelope, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExecuteEmitter(userContext, receiverId, hl7MessageEnvelope, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the emitter call. Since it returns void, this is only a completion and error check.
        /// </summary>
        void IHL7InterfaceService.EndExecuteEmitter(System.IAsyncResult result) {
            base.Channel.EndExecuteEmitter(result);
        }
        
        /// <summary>
        /// Takes the user context under the name user, in the same first position as the other
        /// members, plus the id of the stored data and the new envelope text.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginUpdateReceivedMessageData(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string receivedMessageDataId, string hl7Envelope, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateReceivedMessageData(user, receivedMessageDataId, hl7Envelope, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the update. Until this returns, the caller cannot know whether the service
        /// accepted the new envelope.
        /// </summary>
        void IHL7InterfaceService.EndUpdateReceivedMessageData(System.IAsyncResult result) {
            base.Channel.EndUpdateReceivedMessageData(result);
        }
        
        /// <summary>
        /// Enable and disable take the same two identifying arguments, the user context and the
        /// interface id.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginEnableInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnableInterface(userContext, hl7InterfaceId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the enable call and rethrows any failure.
        /// </summary>
        void IHL7InterfaceService.EndEnableInterface(System.IAsyncResult result) {
            base.Channel.EndEnableInterface(result);
        }
        
        /// <summary>
        /// Mirror of BeginEnableInterface, with the same argument list and the same callback
        /// contract.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginDisableInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisableInterface(userContext, hl7InterfaceId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the disable call started by BeginDisableInterface.
        /// </summary>
        void IHL7InterfaceService.EndDisableInterface(System.IAsyncResult result) {
            base.Channel.EndDisableInterface(result);
        }
        
        /// <summary>
        /// Looks up by interface name. The name-to-id mapping is done by the service, and this
        /// member just carries the name.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetInterfaceIdByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interfaceName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInterfaceIdByName(userContext, interfaceName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service produced for the lookup. What it returns for an unknown
        /// name depends on the service, not on this proxy.
        /// </summary>
        string IHL7InterfaceService.EndGetInterfaceIdByName(System.IAsyncResult result) {
            return base.Channel.EndGetInterfaceIdByName(result);
        }
        
        /// <summary>
        /// Same input as the id lookup, but it ends in a full HL7InterfaceData rather than a
        /// string.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetInterfaceByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interfaceName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInterfaceByName(userContext, interfaceName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the deserialised HL7InterfaceData from the channel as received.
        /// </summary>
        HL7InterfaceData IHL7InterfaceService.EndGetInterfaceByName(System.IAsyncResult result) {
            return base.Channel.EndGetInterfaceByName(result);
        }
        
        /// <summary>
        /// Takes no interface id, only the user context, so the whole call is scoped by the
        /// service.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginEnableAllInterfaces(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnableAllInterfaces(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the bulk enable call. A single exception here covers the whole request.
        /// </summary>
        void IHL7InterfaceService.EndEnableAllInterfaces(System.IAsyncResult result) {
            base.Channel.EndEnableAllInterfaces(result);
        }
        
        /// <summary>
        /// Bulk counterpart of BeginDisableInterface, with the user context only.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginDisableAllInterfaces(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisableAllInterfaces(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the bulk disable call.
        /// </summary>
        void IHL7InterfaceService.EndDisableAllInterfaces(System.IAsyncResult result) {
            base.Channel.EndDisableAllInterfaces(result);
        }
        
        /// <summary>
        /// Forwards the interface id for initialisation and returns without waiting for it.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginInitializeInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInitializeInterface(userContext, hl7InterfaceId, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until initialisation finishes or its error is rethrown.
        /// </summary>
        void IHL7InterfaceService.EndInitializeInterface(System.IAsyncResult result) {
            base.Channel.EndInitializeInterface(result);
        }
        
        /// <summary>
        /// Per-interface form of stats recording; the next pair is the variant with no id.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginRecordStatsForInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecordStatsForInterface(userContext, hl7InterfaceId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the per-interface stats call.
        /// </summary>
        void IHL7InterfaceService.EndRecordStatsForInterface(System.IAsyncResult result) {
            base.Channel.EndRecordStatsForInterface(result);
        }
        
        /// <summary>
        /// Carries only the user context, like the other bulk members in this client.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginRecordStatsForAllInterfaces(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecordStatsForAllInterfaces(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the bulk stats call.
        /// </summary>
        void IHL7InterfaceService.EndRecordStatsForAllInterfaces(System.IAsyncResult result) {
            base.Channel.EndRecordStatsForAllInterfaces(result);
        }
        
        /// <summary>
        /// Takes no receiver id. Which archive entries are affected is decided entirely by the
        /// service.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginPurgeFileReceiversArchive(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPurgeFileReceiversArchive(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the purge call and rethrows any error the service reported.
        /// </summary>
        void IHL7InterfaceService.EndPurgeFileReceiversArchive(System.IAsyncResult result) {
            base.Channel.EndPurgeFileReceiversArchive(result);
        }
        
        /// <summary>
        /// Sends only a segment name as the lookup key.
        /// </summary>
        System.IAsyncResult IHL7InterfaceService.BeginGetPropertyNamesForSegmentType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string segmentName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPropertyNamesForSegmentType(userContext, segmentName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string array from the channel. An empty array and a null reference are not
        /// handled differently here.
        /// </summary>
        string[] IHL7InterfaceService.EndGetPropertyNamesForSegmentType(System.IAsyncResult result) {
            return base.Channel.EndGetPropertyNamesForSegmentType(result);
        }
        
        /// <summary>
        /// Adapter that lets ClientBase.InvokeAsync open the client. inValues is ignored, since
        /// OpenAsync always passes null, and the cast reaches BeginOpen through
        /// ICommunicationObject.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Opening yields no output values, so null goes back to InvokeAsync as the result
            // array.
            return null;
        }
        
        /// <summary>
        /// Completion handler that InvokeAsync posts once the open has ended. state is the
        /// InvokeAsyncCompletedEventArgs it built, and its Error, Cancelled and UserState are
        /// copied into a plain AsyncCompletedEventArgs. When c is null, nothing is raised and the
        /// outcome is not reported to anyone.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.c != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.c(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: opens with a null userState, so the completion args carry
        /// UserState null.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// The three delegates are created on the first call and then reused from fields. Later
        /// calls cost no further allocations, and the same handlers serve every open.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // inValues is null because opening takes no arguments. InvokeAsync starts the open and
            // returns immediately, and the result arrives later through OnOpenCompleted.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same adapter shape as OnBeginOpen, routed to ICommunicationObject.BeginClose. The
        /// inValues argument is unused.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Null again because closing produces no outputs for InvokeAsync.
            return null;
        }
        
        /// <summary>
        /// Close counterpart of OnOpenCompleted: d is checked for null and, if set, is called with
        /// the copied error, cancel flag and user state.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.d != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.d(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Closes with a null userState.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Caches its own three delegate fields, separate from the open ones, so an open and a
        /// close do not share handlers.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Returns before the close finishes. Success or failure is known only in
            // OnCloseCompleted.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this when it builds the channel behind base.Channel. Every Begin/End
        /// forwarder above therefore runs on an HL7InterfaceServiceClientChannel bound to this
        /// client.
        /// </summary>
        protected override IHL7InterfaceService CreateChannel() {
            return new HL7InterfaceServiceClientChannel(this);
        }
        
        /// <summary>
        /// Blocking wrapper. It casts this to IHL7InterfaceService because explicit interface
        /// members, like those above, can only be reached through the interface type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // Callback and state are null because the caller waits on End directly instead of
            // being notified.
            System.IAsyncResult __task_result37 = ((IHL7InterfaceService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            // End blocks until the reply arrives, then returns the SessionUserContext or rethrows
            // the call's error on the calling thread.
            return ((IHL7InterfaceService)(this)).EndGetSessionUserContext(__task_result37);
        }
        
        /// <summary>
        /// Same pattern as GetSessionUserContext, with the same userId and password arguments, but
        /// it yields a PasswordCredentialsUserContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult __task_result38 = ((IHL7InterfaceService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IHL7InterfaceService)(this)).EndGetPasswordUserContext(__task_result38);
        }
        
        /// <summary>
        /// Needs no arguments at all, so only the null callback and state are passed to Begin.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult __task_result39 = ((IHL7InterfaceService)(this)).BeginGetGuestUserContext(null, null);
            return ((IHL7InterfaceService)(this)).EndGetGuestUserContext(__task_result39);
        }
        
        /// <summary>
        /// The bool comes straight from End. A failed call throws instead of returning false.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult __task_result40 = ((IHL7InterfaceService)(this)).BeginExists(userContext, id, null, null);
            return ((IHL7InterfaceService)(this)).EndExists(__task_result40);
        }
        
        /// <summary>
        /// The returned array is whatever the service sent. Callers should check it for null before
        /// iterating.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult __task_result41 = ((IHL7InterfaceService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IHL7InterfaceService)(this)).EndGetByFolderID(__task_result41);
        }
        
        /// <summary>
        /// Single-folder lookup by id, using the same wait-on-End pattern.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult __task_result42 = ((IHL7InterfaceService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IHL7InterfaceService)(this)).EndGetByID(__task_result42);
        }
        
        /// <summary>
        /// Takes only the user context, so the set returned is scoped by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __task_result43 = ((IHL7InterfaceService)(this)).BeginGetAll(userContext, null, null);
            return ((IHL7InterfaceService)(this)).EndGetAll(__task_result43);
        }
        
        /// <summary>
        /// Void wrapper. End is still called so that the wrapper waits for the save and a failed
        /// save throws here.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult __task_result44 = ((IHL7InterfaceService)(this)).BeginSave(userContext, entity, null, null);
            ((IHL7InterfaceService)(this)).EndSave(__task_result44);
        }
        
        /// <summary>
        /// Delete returns nothing. Completing without an exception is the only sign that it
        /// succeeded.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult __task_result45 = ((IHL7InterfaceService)(this)).BeginDelete(userContext, id, null, null);
            ((IHL7InterfaceService)(this)).EndDelete(__task_result45);
        }
        
        /// <summary>
        /// matchType is passed through unchanged. How it affects matching is defined by the
        /// ORMapper type and the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult __task_result46 = ((IHL7InterfaceService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IHL7InterfaceService)(this)).EndSearch(__task_result46);
        }
        
        /// <summary>
        /// Recent folders come back in the tree form, FolderForTree, not as Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __task_result47 = ((IHL7InterfaceService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((IHL7InterfaceService)(this)).EndGetMyRecentFoldersForTree(__task_result47);
        }
        
        /// <summary>
        /// Add and remove take the same folder id. Whether adding an existing favourite is an error
        /// is up to the service.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __task_result48 = ((IHL7InterfaceService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((IHL7InterfaceService)(this)).EndAddFolderToFavorites(__task_result48);
        }
        
        /// <summary>
        /// Waits for the removal to finish before returning.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __task_result49 = ((IHL7InterfaceService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((IHL7InterfaceService)(this)).EndRemoveFolderFromFavorites(__task_result49);
        }
        
        /// <summary>
        /// Membership test that returns the service's bool for the given folder id.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __task_result50 = ((IHL7InterfaceService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((IHL7InterfaceService)(this)).EndFolderInFavorites(__task_result50);
        }
        
        /// <summary>
        /// Favourites as full Folder objects, to be compared with GetMyFavoritesForTree below.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __task_result51 = ((IHL7InterfaceService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((IHL7InterfaceService)(this)).EndGetMyFavorites(__task_result51);
        }
        
        /// <summary>
        /// Tree-form favourites, using the same call pattern as GetMyRecentFoldersForTree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __task_result52 = ((IHL7InterfaceService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((IHL7InterfaceService)(this)).EndGetMyFavoritesForTree(__task_result52);
        }
        
        /// <summary>
        /// Both arrays are forwarded as given. Any filtering by types and filterNames is applied by
        /// the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult __task_result53 = ((IHL7InterfaceService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((IHL7InterfaceService)(this)).EndGetMyFavoriteEntities(__task_result53);
        }
        
        /// <summary>
        /// Emptiness check on recent folders. It yields a bool without fetching the folders
        /// themselves.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __task_result54 = ((IHL7InterfaceService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((IHL7InterfaceService)(this)).EndRecentIsEmpty(__task_result54);
        }
        
        /// <summary>
        /// Same check for favourites.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __task_result55 = ((IHL7InterfaceService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((IHL7InterfaceService)(this)).EndFavoritesIsEmpty(__task_result55);
        }
        
        /// <summary>
        /// Identifies the item by type name and id together, then moves it into folderId. Both
        /// halves are needed, because an id alone carries no type.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult __task_result56 = ((IHL7InterfaceService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((IHL7InterfaceService)(this)).EndMoveToFolder(__task_result56);
        }
        
        /// <summary>
        /// Enable and disable inheritance each act on one folder id and return only after the
        /// service has finished.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __task_result57 = ((IHL7InterfaceService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((IHL7InterfaceService)(this)).EndEnablePermissionInheritance(__task_result57);
        }
        
        /// <summary>
        /// Counterpart of EnablePermissionInheritance.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __task_result58 = ((IHL7InterfaceService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((IHL7InterfaceService)(this)).EndDisablePermissionInheritance(__task_result58);
        }
        
        /// <summary>
        /// actionTypes selects which action kinds the view data should include for the given
        /// account.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult __task_result59 = ((IHL7InterfaceService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((IHL7InterfaceService)(this)).EndGetDefaultFolderViewDataForAccount(__task_result59);
        }
        
        /// <summary>
        /// Same as the account form, with the account taken from userContext rather than passed in.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult __task_result60 = ((IHL7InterfaceService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((IHL7InterfaceService)(this)).EndGetMyDefaultFolderViewData(__task_result60);
        }
        
        /// <summary>
        /// The account-level default and home ids are returned as plain strings.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult __task_result61 = ((IHL7InterfaceService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((IHL7InterfaceService)(this)).EndGetDefaultFolderIDForAccount(__task_result61);
        }
        
        /// <summary>
        /// Variant for the calling user, which needs no account id.
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __task_result62 = ((IHL7InterfaceService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((IHL7InterfaceService)(this)).EndGetMyDefaultFolderID(__task_result62);
        }
        
        /// <summary>
        /// Home folder for a named account, using the same blocking pattern.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult __task_result63 = ((IHL7InterfaceService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((IHL7InterfaceService)(this)).EndGetHomeFolderIDForAccount(__task_result63);
        }
        
        /// <summary>
        /// Home folder for the caller.
        /// </summary>
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __task_result64 = ((IHL7InterfaceService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((IHL7InterfaceService)(this)).EndGetMyHomeFolderID(__task_result64);
        }
        
        /// <summary>
        /// The setters differ only in scope: the caller, an account, a group or the portal.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __task_result65 = ((IHL7InterfaceService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((IHL7InterfaceService)(this)).EndSetMyDefaultFolder(__task_result65);
        }
        
        /// <summary>
        /// Takes the account and folder ids in that order. Swapping them would not be caught here,
        /// since both are strings.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult __task_result66 = ((IHL7InterfaceService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((IHL7InterfaceService)(this)).EndSetAccountDefaultFolder(__task_result66);
        }
        
        /// <summary>
        /// Same ordering as the account setter: group id first, then folder id.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult __task_result67 = ((IHL7InterfaceService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((IHL7InterfaceService)(this)).EndSetGroupDefaultFolder(__task_result67);
        }
        
        /// <summary>
        /// Portal scope needs only the folder id.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __task_result68 = ((IHL7InterfaceService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((IHL7InterfaceService)(this)).EndSetPortalDefaultFolder(__task_result68);
        }
        
        /// <summary>
        /// The clear methods mirror the setters but take no folder id.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult __task_result69 = ((IHL7InterfaceService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((IHL7InterfaceService)(this)).EndClearMyDefaultFolder(__task_result69);
        }
        
        /// <summary>
        /// Clears the default folder for the given group.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult __task_result70 = ((IHL7InterfaceService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((IHL7InterfaceService)(this)).EndClearGroupDefaultFolder(__task_result70);
        }
        
        /// <summary>
        /// Clears the default folder for the given account.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult __task_result71 = ((IHL7InterfaceService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((IHL7InterfaceService)(this)).EndClearAccountDefaultFolder(__task_result71);
        }
        
        /// <summary>
        /// Name and description are sent together in one call, so a partial update needs the
        /// current value of the other field.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult __task_result72 = ((IHL7InterfaceService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((IHL7InterfaceService)(this)).EndSetNameAndDescription(__task_result72);
        }
        
        /// <summary>
        /// searchActionText is an array, and searchType is forwarded unchanged. The matching itself
        /// is done by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult __task_result73 = ((IHL7InterfaceService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((IHL7InterfaceService)(this)).EndSearchForActionsForAnyEntity(__task_result73);
        }
        
        /// <summary>
        /// Returns the description and actions in one object, so no second call is needed.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult __task_result74 = ((IHL7InterfaceService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IHL7InterfaceService)(this)).EndGetDescriptionAndActionsForAnyEntity(__task_result74);
        }
        
        /// <summary>
        /// Returns the service's URL string for the folder. This client does not build or check it.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult __task_result75 = ((IHL7InterfaceService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((IHL7InterfaceService)(this)).EndGetFolderUrl(__task_result75);
        }
        
        /// <summary>
        /// History lookups take entityId before entityTypeName. Keep that order, because both are
        /// strings and a swap would not be caught when compiling.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult __task_result76 = ((IHL7InterfaceService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((IHL7InterfaceService)(this)).EndGetHistoryFolderId(__task_result76);
        }
        
        /// <summary>
        /// Existence check that callers can make before GetHistoryFolderId or CreateHistoryFolder.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult __task_result77 = ((IHL7InterfaceService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IHL7InterfaceService)(this)).EndHasHistoryFolder(__task_result77);
        }
        
        /// <summary>
        /// folderBehaviorType is a string passed through untouched. The id returned is the one the
        /// service reports for the created folder.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult __task_result78 = ((IHL7InterfaceService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((IHL7InterfaceService)(this)).EndCreateHistoryFolder(__task_result78);
        }
    }
}
