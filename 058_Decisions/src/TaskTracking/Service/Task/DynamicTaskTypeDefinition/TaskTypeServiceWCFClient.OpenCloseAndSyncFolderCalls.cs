/*
 * Implements ITaskTypeService as a WCF client proxy on top of ClientBase, covering the service's
 * task-type definition, priority, SLA and folder operations. The explicit Begin/End methods hand
 * each request to base.Channel without changing it. The public synchronous methods cast this
 * client to ITaskTypeService, so they run through those same explicit implementations, and then
 * block in End. Opening and closing use ClientBase.InvokeAsync with delegate fields that are built
 * lazily. Results come back only through the openCompletedHandler and closeCompletedHandler
 * fields, so a handler has to be set before completion for the outcome to be seen.
 */
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    using System;
    
    
    public partial class TaskTypeServiceWCFClient : System.ServiceModel.ClientBase<ITaskTypeService>, ITaskTypeService {
        
        /// <summary>
        /// Each Begin/End pair here is an explicit ITaskTypeService implementation that forwards
        /// straight to base.Channel, the channel that ClientBase builds through CreateChannel.
        /// Arguments must keep the interface's order, because most of them are strings and a swap
        /// still compiles. Every Begin call needs one matching End call with the IAsyncResult it
        /// returned. The reply is read in End, and any fault or communication error is thrown from
        /// there.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginAddOrUpdateTaskDefinition(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateDisplayData[] states, Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateTransitionDisplayData[] transitions, System.AsyncCallback callback, object asyncState) {
            // The states and transitions arrays go out exactly as given. callback and asyncState
            // go to the channel, which runs callback once the reply is ready, and the returned
            // IAsyncResult carries asyncState as its AsyncState.
            return base.Channel.BeginAddOrUpdateTaskDefinition(userContext, taskTypeId, states, transitions, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns nothing, but End still has to be called to finish the exchange and
        /// to see any fault.
        /// </summary>
        void ITaskTypeService.EndAddOrUpdateTaskDefinition(System.IAsyncResult result) {
            // If the reply has not arrived yet, this call blocks the calling thread until it does.
            base.Channel.EndAddOrUpdateTaskDefinition(result);
        }
        
        /// <summary>
        /// stateIds is sent as given. The client does not check for a null or empty array or for
        /// duplicate ids.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginDeleteTaskStates(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, string[] stateIds, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here belongs to this operation and must be passed to
            // EndDeleteTaskStates, not to any other End method.
            return base.Channel.BeginDeleteTaskStates(userContext, taskTypeId, stateIds, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing. Calling it only completes the delete and lets any exception from the
        /// reply reach the caller.
        /// </summary>
        void ITaskTypeService.EndDeleteTaskStates(System.IAsyncResult result) {
            base.Channel.EndDeleteTaskStates(result);
        }
        
        /// <summary>
        /// transitionIds has the same string[] shape as stateIds in BeginDeleteTaskStates, so
        /// passing state ids here by mistake still compiles and is sent as given.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginDeleteTaskStateTransitions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, string[] transitionIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTaskStateTransitions(userContext, taskTypeId, transitionIds, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the transition delete. Like the state delete, it blocks if the reply has not
        /// come back yet.
        /// </summary>
        void ITaskTypeService.EndDeleteTaskStateTransitions(System.IAsyncResult result) {
            base.Channel.EndDeleteTaskStateTransitions(result);
        }
        
        /// <summary>
        /// The four display values and the two ports are all int, so the compiler will not catch
        /// them in the wrong order. Keep the order displayX, displayY, displayWidth, displayHeight,
        /// then currentStatePort before nextStatePort.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetTaskStateAddContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, int displayX, int displayY, int displayWidth, int displayHeight, string currentStateId, int currentStatePort, int nextStatePort, System.AsyncCallback callback, object asyncState) {
            // For example, displayX 40, displayY 60, displayWidth 120 and displayHeight 30 go out
            // in that order, followed by currentStateId and then the two ports. Swapping width and
            // height would still compile and would send 30 as the width.
            return base.Channel.BeginGetTaskStateAddContext(userContext, taskTypeId, displayX, displayY, displayWidth, displayHeight, currentStateId, currentStatePort, nextStatePort, callback, asyncState);
        }
        
        /// <summary>
        /// The context comes back as a string, and this proxy does not parse it.
        /// </summary>
        string ITaskTypeService.EndGetTaskStateAddContext(System.IAsyncResult result) {
            // The string from the channel reaches the caller unchanged, so any format it has is
            // fixed by the service.
            return base.Channel.EndGetTaskStateAddContext(result);
        }
        
        /// <summary>
        /// Unlike the add context, only taskTypeId and transitionId identify the request, and no
        /// display position, size or port values are sent.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetTaskStateTransitionEditContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, string transitionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskStateTransitionEditContext(userContext, taskTypeId, transitionId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the transition edit context as the same kind of unparsed string that
        /// EndGetTaskStateAddContext returns.
        /// </summary>
        string ITaskTypeService.EndGetTaskStateTransitionEditContext(System.IAsyncResult result) {
            return base.Channel.EndGetTaskStateTransitionEditContext(result);
        }
        
        /// <summary>
        /// The priority and SLA lookups are keyed on taskTypeID. GetTaskPriorityByName and
        /// GetSLADefinitionByName add a name as the second string, after the task type id.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetAllTaskPriorities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID, System.AsyncCallback callback, object asyncState) {
            // Only userContext and taskTypeID are sent. The full array of priorities for that type
            // comes back from the End call.
            return base.Channel.BeginGetAllTaskPriorities(userContext, taskTypeID, callback, asyncState);
        }

        /// <summary>
        /// The array is returned exactly as the channel yields it. This method does not turn a null
        /// reply into an empty array.
        /// </summary>
        Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority[] ITaskTypeService.EndGetAllTaskPriorities(System.IAsyncResult result) {
            return base.Channel.EndGetAllTaskPriorities(result);
        }
        
        /// <summary>
        /// No priority name is sent, so which priority counts as the default is decided by the
        /// service.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetDefaultTaskPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultTaskPriority(userContext, taskTypeID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single TaskPriority rather than an array, unlike EndGetAllTaskPriorities.
        /// </summary>
        Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority ITaskTypeService.EndGetDefaultTaskPriority(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultTaskPriority(result);
        }
        
        /// <summary>
        /// taskTypeID and priorityName are both strings, so swapping them compiles and only shows
        /// up at run time.
        /// </summary>
        System.IAsyncResult ITaskTypeService.BeginGetTaskPriorityByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID, string priorityName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskPriorityByName(userContext, taskTypeID, priorityName, callback, asyncState);
        }
        
        /// <summary>
        /// The single TaskPriority from the channel is passed through. This method adds no check
        /// for a name that matched nothing.
        /// </summary>
        Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority ITaskTypeService.EndGetTaskPriorityByName(System.IAsyncResult result) {
            return base.Channel.EndGetTaskPriorityByName(result);
        }
        
        System.IAsyncResult ITaskTypeService.BeginGetSLADefinitionByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID, string slaDefinitionName, System.AsyncCallback callback, object asyncState) {
            // slaDefinitionName follows taskTypeID in the same position that priorityName takes in
            // BeginGetTaskPriorityByName.
            return base.Channel.BeginGetSLADefinitionByName(userContext, taskTypeID, slaDefinitionName, callback, asyncState);
        }
        
        /// <summary>
        /// The SLADefinition comes back as the channel yields it. Any handling of a name with no
        /// match is left to the service and the caller.
        /// </summary>
        Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition.SLADefinition ITaskTypeService.EndGetSLADefinitionByName(System.IAsyncResult result) {
            return base.Channel.EndGetSLADefinitionByName(result);
        }
        
        /// <summary>
        /// Adapts ICommunicationObject.BeginOpen to the BeginOperationDelegate shape that
        /// InvokeAsync expects. inValues is ignored because opening takes no arguments, and
        /// OpenAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast reaches BeginOpen through ICommunicationObject. The callback passed in
            // comes from InvokeAsync, so the open's completion goes back into InvokeAsync, which
            // then calls OnEndOpen.
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// EndOpen rethrows any open failure here, and InvokeAsync records it as the completion's
        /// Error. Null is returned because opening produces no output values for the completion
        /// args.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // A null return gives InvokeAsync no Results to carry, and OnOpenCompleted never reads
            // Results anyway.
            return null;
        }
        
        /// <summary>
        /// InvokeAsync posts this callback with its InvokeAsyncCompletedEventArgs as state, through
        /// the operation context captured when OpenAsync was called. Only Error, Cancelled and
        /// UserState are copied into the raised args, and the null Results from OnEndOpen are
        /// dropped. When openCompletedHandler is null the completion goes nowhere, including any Error.
        /// </summary>
        private void OnOpenCompleted(object state) {
            // The handler is read when the open completes, not when OpenAsync is called, so a
            // handler attached after OpenAsync but before completion still receives the event.
            if ((this.openCompletedHandler != null)) {
                // InvokeAsync hands its completion args to this callback as the state object,
                // which is why the cast to InvokeAsyncCompletedEventArgs is done here.
                System.ServiceModel.ClientBase<ITaskTypeService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITaskTypeService>.InvokeAsyncCompletedEventArgs)(state));
                // The sender is this client, so a single handler shared by several clients can
                // tell which one finished opening.
                this.openCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as OpenAsync(null), so the completion args carry a null UserState.
        /// </summary>
        public void OpenAsync() {
            // Use the overload that takes userState when several opens may be outstanding and a
            // handler needs to tell them apart.
            this.OpenAsync(null);
        }

        /// <summary>
        /// The three delegates are built on first use and kept in fields, so repeated opens reuse
        /// them instead of allocating new ones. userState comes back unchanged as UserState, which
        /// lets a caller tell apart several outstanding calls.
        /// </summary>
        public void OpenAsync(object userState) {
            // Lazy creation means the first OpenAsync allocates this delegate and later calls
            // reuse the cached one.
            if ((this.onBeginOpenDelegate == null)) {
                // It wraps OnBeginOpen, so its inValues argument is the null that InvokeAsync
                // passes along.
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ITaskTypeService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            // Cached the same way. It wraps OnEndOpen, whose null return becomes the completion's
            // Results.
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ITaskTypeService>.EndOperationDelegate(this.OnEndOpen);
            }
            // The completion delegate is cached too, so every OpenAsync on this client reports
            // through the same OnOpenCompleted method.
            if ((this.onOpenCompletedDelegate == null)) {
                // A SendOrPostCallback lets InvokeAsync post the completion through the context
                // captured when OpenAsync was called, instead of running it on the I/O thread.
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // Returns before the open completes. The outcome arrives only through OnOpenCompleted.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Mirrors OnBeginOpen for closing. inValues is ignored, and CloseAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast reaches BeginClose through ICommunicationObject, the same way OnBeginOpen
            // reaches BeginOpen, and the InvokeAsync callback returns control to InvokeAsync once
            // the close finishes.
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Any close failure thrown by EndClose becomes the completion's Error. Null is returned
        /// because closing produces no outputs.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Null matches OnEndOpen. There are no output values, and OnCloseCompleted never reads
            // Results.
            return null;
        }
        
        /// <summary>
        /// Same unwrapping as OnOpenCompleted, raised through closeCompletedHandler. When closeCompletedHandler is null, a close error is
        /// not reported.
        /// </summary>
        private void OnCloseCompleted(object state) {
            // As with open, this check runs at completion time, so the handler only has to be in
            // place by the time the close finishes.
            if ((this.closeCompletedHandler != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that InvokeAsync built for
                // this close.
                System.ServiceModel.ClientBase<ITaskTypeService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITaskTypeService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState go into the new AsyncCompletedEventArgs,
                // with this client as the sender.
                this.closeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as CloseAsync(null).
        /// </summary>
        public void CloseAsync() {
            // The completion args therefore carry a null UserState, so a handler cannot tell this
            // close apart from other closes started with no state.
            this.CloseAsync(null);
        }

        /// <summary>
        /// Caches the close delegates on first use, the same way OpenAsync does. It returns at once
        /// and reports only through OnCloseCompleted.
        /// </summary>
        public void CloseAsync(object userState) {
            // Each close delegate is created once, when CloseAsync first needs it, and stays in
            // its field for later calls.
            if ((this.onBeginCloseDelegate == null)) {
                // It wraps OnBeginClose, which ignores the null inValues passed by InvokeAsync.
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ITaskTypeService>.BeginOperationDelegate(this.OnBeginClose);
            }
            // It wraps OnEndClose, so a failure thrown by EndClose is what reaches the handler as
            // Error.
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ITaskTypeService>.EndOperationDelegate(this.OnEndClose);
            }
            // The completion callback is cached separately from the open one, so open and close
            // results reach different handlers.
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // inValues is null because closing takes no arguments. The completion is posted
            // through the context captured at this call, and userState comes back unchanged as
            // UserState.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to build the object behind base.Channel. Every forwarded Begin/End
        /// call therefore goes through a TaskTypeServiceClientChannel bound to this client.
        /// </summary>
        protected override ITaskTypeService CreateChannel() {
            // Each call builds a new channel object bound to this client. ClientBase decides when
            // to call it, and the result is what base.Channel returns.
            return new TaskTypeServiceWCFClient.TaskTypeServiceClientChannel(this);
        }
        
        /// <summary>
        /// Each synchronous wrapper below calls Begin with no callback and no state, then calls End
        /// on the same result straight away. The calling thread blocks until the reply or a fault
        /// arrives, and faults come out of End as exceptions. The methods are virtual, so a
        /// subclass can override a single operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // The cast is required because BeginGetSessionUserContext is an explicit interface
            // member and cannot be called by name on the class. Unlike most calls here, no
            // userContext is passed, only userId and password.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            // The SessionUserContext from the reply is returned, and a fault is raised here, after
            // Begin has already sent the request.
            return ((ITaskTypeService)(this)).EndGetSessionUserContext(result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            // Same shape as GetSessionUserContext, with userId and password sent as given, but it
            // returns a PasswordCredentialsUserContext.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((ITaskTypeService)(this)).EndGetPasswordUserContext(result);
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            // The only call here with no arguments besides the null callback and state.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetGuestUserContext(null, null);
            return ((ITaskTypeService)(this)).EndGetGuestUserContext(result);
        }
        
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // The bool comes straight from the reply, so an id that is null or empty is judged by
            // the service, not here.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginExists(userContext, id, null, null);
            return ((ITaskTypeService)(this)).EndExists(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            // folderID is sent as given, and the returned Folder array is passed back as is.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((ITaskTypeService)(this)).EndGetByFolderID(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // A single Folder is returned for one id. Any not-found case is decided by the
            // service.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetByID(userContext, id, null, null);
            return ((ITaskTypeService)(this)).EndGetByID(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Takes only userContext, so which folders count as all of them depends on what the
            // service allows that context.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetAll(userContext, null, null);
            return ((ITaskTypeService)(this)).EndGetAll(result);
        }
        
        /// <summary>
        /// Void operations still call End, so a server fault surfaces here instead of being lost.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            // entity is sent whole in the request, together with userContext.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginSave(userContext, entity, null, null);
            ((ITaskTypeService)(this)).EndSave(result);
        }
        
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // Only the id is sent, and End finishes the call.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginDelete(userContext, id, null, null);
            ((ITaskTypeService)(this)).EndDelete(result);
        }
        
        /// <summary>
        /// matchType is passed through unchanged. How searchFor is matched is decided by the
        /// service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            // searchFor and matchType go to BeginSearch in that order, after userContext.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((ITaskTypeService)(this)).EndSearch(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Returns the tree-shaped FolderForTree array rather than Folder objects.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((ITaskTypeService)(this)).EndGetMyRecentFoldersForTree(result);
        }
        
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Adding and removing favorites take the same arguments, so calling the wrong one
            // still compiles.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((ITaskTypeService)(this)).EndAddFolderToFavorites(result);
        }
        
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Mirrors AddFolderToFavorites with the same folderId parameter.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((ITaskTypeService)(this)).EndRemoveFolderFromFavorites(result);
        }
        
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            // The bool is the service's answer for this folderId and userContext.
            return ((ITaskTypeService)(this)).EndFolderInFavorites(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetMyFavorites(userContext, null, null);
            // Returns full Folder objects. GetMyFavoritesForTree below returns FolderForTree
            // entries instead.
            return ((ITaskTypeService)(this)).EndGetMyFavorites(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            // Same favorites request as GetMyFavorites, but the reply is in the tree form.
            return ((ITaskTypeService)(this)).EndGetMyFavoritesForTree(result);
        }
        
        /// <summary>
        /// types and filterNames are sent as given, with no client-side check for null or empty
        /// arrays.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            // The FavoriteReturn array is passed back as the channel yields it.
            return ((ITaskTypeService)(this)).EndGetMyFavoriteEntities(result);
        }
        
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginRecentIsEmpty(userContext, null, null);
            // Asks only whether the recent list is empty, which needs no folder data in the reply.
            return ((ITaskTypeService)(this)).EndRecentIsEmpty(result);
        }
        
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            // The favorites counterpart of RecentIsEmpty, with the same single userContext
            // argument.
            return ((ITaskTypeService)(this)).EndFavoritesIsEmpty(result);
        }
        
        /// <summary>
        /// Unlike the history-folder calls, this takes entityTypeName before entityId. All three
        /// are strings, so swapped arguments still compile.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            // Arguments go to the channel in the order entityTypeName, entityId, folderId.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((ITaskTypeService)(this)).EndMoveToFolder(result);
        }
        
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // EnablePermissionInheritance and DisablePermissionInheritance share one signature, so
            // choosing the wrong one compiles.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((ITaskTypeService)(this)).EndEnablePermissionInheritance(result);
        }
        
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Takes only folderId besides the context, like EnablePermissionInheritance.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((ITaskTypeService)(this)).EndDisablePermissionInheritance(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // actionTypes is sent as given, and no null or empty check is made here.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((ITaskTypeService)(this)).EndGetDefaultFolderViewDataForAccount(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // Same as the account form, but there is no accountId, only userContext and
            // actionTypes.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((ITaskTypeService)(this)).EndGetMyDefaultFolderViewData(result);
        }
        
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            // The default folder id comes back as a plain string.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((ITaskTypeService)(this)).EndGetDefaultFolderIDForAccount(result);
        }
        
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((ITaskTypeService)(this)).EndGetMyDefaultFolderID(result);
        }
        
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            // The home folder calls mirror the default folder calls: one form takes an accountId
            // and the other uses only userContext.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((ITaskTypeService)(this)).EndGetHomeFolderIDForAccount(result);
        }
        
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((ITaskTypeService)(this)).EndGetMyHomeFolderID(result);
        }
        
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // SetMyDefaultFolder, SetAccountDefaultFolder and SetGroupDefaultFolder all end with
            // folderId. The account and group forms put their own id before it.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((ITaskTypeService)(this)).EndSetMyDefaultFolder(result);
        }
        
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            // accountId comes before folderId, and both are strings, so a swap is not caught at
            // compile time.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((ITaskTypeService)(this)).EndSetAccountDefaultFolder(result);
        }
        
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            // groupId comes before folderId, in the same position accountId takes in
            // SetAccountDefaultFolder.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((ITaskTypeService)(this)).EndSetGroupDefaultFolder(result);
        }
        
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Only a folderId is sent. No account or group id is passed for the portal default.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((ITaskTypeService)(this)).EndSetPortalDefaultFolder(result);
        }
        
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // There is no folderId, because clearing needs only to know whose default to clear.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((ITaskTypeService)(this)).EndClearMyDefaultFolder(result);
        }
        
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            // Clears by groupId, the counterpart of SetGroupDefaultFolder without its folderId.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((ITaskTypeService)(this)).EndClearGroupDefaultFolder(result);
        }
        
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            // Clears by accountId, the counterpart of SetAccountDefaultFolder.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((ITaskTypeService)(this)).EndClearAccountDefaultFolder(result);
        }
        
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            // folderId, name and description are all strings and go in that order, so a swapped
            // name and description still compiles.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((ITaskTypeService)(this)).EndSetNameAndDescription(result);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            // Six arguments go to the channel in the same order: actionTypes, typeName, entityID,
            // searchActionText and searchType, after userContext.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((ITaskTypeService)(this)).EndSearchForActionsForAnyEntity(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            // Uses the same actionTypes, typeName and entityID order as
            // SearchForActionsForAnyEntity, without the search text and type.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((ITaskTypeService)(this)).EndGetDescriptionAndActionsForAnyEntity(result);
        }
        
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // The folder URL comes back as a string from the service.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((ITaskTypeService)(this)).EndGetFolderUrl(result);
        }
        
        /// <summary>
        /// entityId comes before entityTypeName here and in HasHistoryFolder, CreateHistoryFolder
        /// and CreateDefaultHistoryFolder, which is the reverse of MoveToFolder.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((ITaskTypeService)(this)).EndGetHistoryFolderId(result);
        }
        
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            // Uses the same entityId-then-entityTypeName order as GetHistoryFolderId.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((ITaskTypeService)(this)).EndHasHistoryFolder(result);
        }
        
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            // folderBehaviorType is the extra fourth string. CreateDefaultHistoryFolder below
            // leaves it out.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((ITaskTypeService)(this)).EndCreateHistoryFolder(result);
        }
        
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            // Takes no folderBehaviorType, so any behavior used for the default folder is chosen
            // by the service.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((ITaskTypeService)(this)).EndCreateDefaultHistoryFolder(result);
        }
        
        /// <summary>
        /// historyFolderId sits between entityId and entityTypeName, unlike CreateHistoryFolder,
        /// where entityTypeName follows entityId directly. All of them are strings, so a misplaced
        /// argument is not caught at compile time.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((ITaskTypeService)(this)).EndCreateHistoryFolderWithId(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            // parentFolderId comes before folderBehaviorTypeName. Both are strings.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((ITaskTypeService)(this)).EndGetFoldersByBehaviorType(result);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // Takes no folder id, unlike GetCreateSubFolderActions, which adds folderId after
            // actionTypes.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((ITaskTypeService)(this)).EndGetCreateRootFolderActions(result);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            // folderId comes last here, after actionTypes.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((ITaskTypeService)(this)).EndGetCreateSubFolderActions(result);
        }
        
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            // The DataPair array is sent as given with folderId, and End completes the commit.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((ITaskTypeService)(this)).EndCommitAdditionalFolderData(result);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            // tagName is sent as given, and the matching EntityHeaderData array is returned.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((ITaskTypeService)(this)).EndGetTaggedEntities(result);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            // Same return type as GetTaggedEntities, but it sends a tagToSearch string instead.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((ITaskTypeService)(this)).EndSearchTaggedEntities(result);
        }
        
        /// <summary>
        /// preserveSubFolders is passed through as given. DeleteFolderMoveChildFoldersToNewFolder
        /// below takes a target parent id instead of a flag.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            // preserveSubFolders goes after folderID in the request.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((ITaskTypeService)(this)).EndDeleteFolder(result);
        }
        
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            // folderID comes before newParentFolderID. Both are strings, so reversing them
            // compiles.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((ITaskTypeService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }
        
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            // isRootFolder follows name, and the bool returned is the service's answer.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((ITaskTypeService)(this)).EndEnsureFolderName(result);
        }
        
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Only folderId is sent. Compared with DeleteFolderMoveChildFoldersToNewFolder, there
            // is no target parent to give.
            System.IAsyncResult result = ((ITaskTypeService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((ITaskTypeService)(this)).EndMoveAsRootFolder(result);
        }
    }
}
