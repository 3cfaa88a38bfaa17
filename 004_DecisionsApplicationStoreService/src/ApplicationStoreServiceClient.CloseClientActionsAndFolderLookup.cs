/*
 * Performs each application store service operation as one blocking remote call on a fresh WCF
 * client that is discarded afterwards. Each public method resolves a binding and endpoint from the
 * instance's Binding and Url when they are set, otherwise from the shared ServiceClientFactory
 * defaults. It then starts the operation with its Begin method and waits on the matching End
 * method. Every call is bracketed by profiler calls keyed by a per-call code and by debug log
 * lines giving the elapsed seconds. Exceptions are logged and rethrown unchanged, and a finally
 * block always releases the channel through CloseClient.
 */
using System;
using System.ServiceModel;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Releases a channel after one call. It takes object because the generated client is held
        /// through the service interface, which is not statically an ICommunicationObject. A
        /// faulted channel is aborted rather than closed. Communication and timeout errors raised
        /// while closing are absorbed by aborting, so a failure here cannot replace the exception
        /// from the call in the caller's finally block.
        /// </summary>
        private static void CloseClient(object client)
        {
            // The as-cast yields null instead of throwing when the object is not a communication
            // object.
            System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
            if (channel == null)
            {
                // There is nothing to close or abort, so the method returns silently.
                return;
            }
            try
            {
                // Close on a Faulted channel throws in WCF, so Abort is the only way to drop it.
                if (channel.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    channel.Abort();
                }
                else
                {
                    // A graceful close can block until the binding's close timeout and can throw
                    // the two exception types handled below.
                    channel.Close();
                }
            }
            catch (System.ServiceModel.CommunicationException)
            {
                // Aborting after a failed Close still frees the channel, and swallowing the
                // exception keeps any exception already propagating from the caller's try block
                // intact.
                channel.Abort();
            }
            catch (System.TimeoutException)
            {
                // A close that outruns its timeout is handled like a communication failure.
                // Exception types other than these two still escape to the caller.
                channel.Abort();
            }
        }
        /// <summary>
        /// Get All Folders and ApplicationStore Entities
        /// </summary>
        /// <param name="id">The folder ID to filter on. If null or empty then return root
        ///  entities</param>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            // The profiler handle is built from the contract name and the operation name. It is
            // passed to CallingApi just before the request and to Done in the finally block, so
            // each started call is marked done whether it succeeds or throws.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEntities");
            System.ServiceModel.Channels.Binding _binding;
			// Binding is read from the instance on every call, so assigning it affects only calls
			// that start afterwards. Null means the factory-wide default binding is used.
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				// The service name is appended by plain concatenation with no separator inserted,
				// so BaseUrl must already end with whatever separator the path needs.
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			// A new client is built per call and never reused. It is created before the try block,
			// so an exception from construction or from EndpointAddress propagates before any
			// error log, CloseClient or Done runs.
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			// The start time uses the local clock. The finally block subtracts it to report the
			// duration.
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // A null callback and state mean nothing is notified on completion. The End call
                // below blocks until the reply arrives, so this method is synchronous despite
                // using the asynchronous pair.
                System.IAsyncResult iar = client.BeginGetAllEntities(userContext, id, null, null);
                // End also rethrows any fault or transport error raised by the service, and that
                // exception reaches the catch below.
                return client.EndGetAllEntities(iar);
            }
			catch(System.Exception e)
			{
				// Every exception type is logged with the operation name. The bare throw rethrows
				// the same exception with its original stack trace.
				this.log.LogError(null, e, "[CLIENT] [GetAllEntities] error calling");
				throw;
			}
			finally
			{
				// Elapsed time is rounded to two decimals, so 1.2367 seconds is logged as 1.24s.
				// This line runs on success and failure alike, and before the channel is closed,
				// so the time does not include closing.
				this.log.LogDebug(null, ("[CLIENT] [GetAllEntities] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				// Closing comes after the end log and before the profiler is told the call is
				// done.
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Gets the description for any entity (such as a folder)
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID)
        {
            // The operation name in this literal is the only thing that separates this method's
            // profiler entries from the others, and it matches the name used in the log tags
            // below.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding _binding;
			// The binding and URL fallbacks repeat the same rules as in every other method here.
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // typeName and entityID are sent in that order after the user context, without any
                // local check for null or empty values.
                System.IAsyncResult iar = client.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
                return client.EndGetDescriptionForAnyEntity(iar);
            }
			catch(System.Exception e)
			{
				// Failures from the service or the transport surface here and are rethrown after
				// logging.
				this.log.LogError(null, e, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [GetDescriptionForAnyEntity] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                // Done is reached even when CloseClient had to abort a faulted channel, because
                // CloseClient absorbs its own communication and timeout errors.
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Gets the list of actions that can be executed on the given entity.
        /// </summary>
		/// <param name="actionTypes">The type of actions (decision) to get</param>
        /// <param name="typeName">The name of the type to find the action for</param>
        /// <param name="entityID">The entity ID of the entity that we're looking for
        ///  compatible actions for</param>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
        {
            // The profiler code is created before the binding is resolved, so it exists for the
            // whole lifetime of the call.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetActionsForAnyEntity");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			// Each call opens its own channel, so concurrent calls on one instance do not share a
			// client.
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // The actionTypes array is forwarded as given. This wrapper does no filtering or
                // validation, so any handling of null or empty arrays is left to the service.
                System.IAsyncResult iar = client.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                return client.EndGetActionsForAnyEntity(iar);
            }
			catch(System.Exception e)
			{
				// The error log does not include the arguments, only the operation name and the
				// exception.
				this.log.LogError(null, e, "[CLIENT] [GetActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [GetActionsForAnyEntity] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Gets the list of group actions that can be executed on the given entities.
        /// </summary>
		/// <param name="actionTypes">The type of actions (decision) to get</param>
		/// <param name="entities">The list of id/entity type pairs to get the common actions</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities)
        {
            // The profiler and log name for this method is GetGroupActionsForEntities.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupActionsForEntities");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // All entity type and id pairs travel in one request, so a group of any size costs
                // a single round trip.
                System.IAsyncResult iar = client.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
                return client.EndGetGroupActionsForEntities(iar);
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetGroupActionsForEntities] error calling");
				// The rethrow leaves the caller to decide whether a failed group lookup is fatal.
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [GetGroupActionsForEntities] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Gets the list of actions that aren't specific to any entity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            // The profiler and log name for this method is GetGlobalActions.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGlobalActions");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // Only the action types are sent. No type name or entity id is passed, unlike the
                // per-entity lookups above.
                System.IAsyncResult iar = client.BeginGetGlobalActions(userContext, actionTypes, null, null);
                return client.EndGetGlobalActions(iar);
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetGlobalActions] error calling");
				// The exception is rethrown after logging, so no empty array is substituted on
				// failure.
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [GetGlobalActions] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Add a SubFolder by specifying parent and sub folder ids
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId)
        {
            // The profiler and log name for this method is AddSubFolder, which returns nothing.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddSubFolder");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // The parent id comes first and the sub folder id second. CreateSubFolder below
                // takes its parent id last.
                System.IAsyncResult iar = client.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
                // End is still required for a void operation, because it waits for completion and
                // surfaces any fault. Skipping it would let the channel close while the request is
                // still pending.
                client.EndAddSubFolder(iar);
                // The return sits inside the try block so the finally block runs before control
                // leaves.
                return;
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [AddSubFolder] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [AddSubFolder] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Return a folder with a given name inside a parent folder (specified by ID)
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            // The profiler and log name for this method is GetFolderByParentIDAndName.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // The folder name is sent exactly as given. No trimming or case change happens on
                // this side.
                System.IAsyncResult iar = client.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                // Whatever Folder the service returns is passed back unchanged.
                return client.EndGetFolderByParentIDAndName(iar);
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetFolderByParentIDAndName] error calling");
				throw;
			}
			finally
			{
				// This end log also runs after a failure has been logged, so a failed call
				// produces an error entry followed by an END entry.
				this.log.LogDebug(null, ("[CLIENT] [GetFolderByParentIDAndName] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Return true if folder with a given name inside a parent folder exists (specified by ID)
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            // The profiler and log name for this method is ExistsFolderByParentIDAndName.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ExistsFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                System.IAsyncResult iar = client.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                // On a transport or service failure no false is returned. The exception
                // propagates, so callers cannot read an exception as meaning that the folder is
                // absent.
                return client.EndExistsFolderByParentIDAndName(iar);
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Return a folder with a given name if it's a root folder
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName)
        {
            // The profiler and log name for this method is GetRootFolderByName.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootFolderByName");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // Only a name is sent. No parent id is passed, so the lookup is scoped by the
                // service rather than by the caller.
                System.IAsyncResult iar = client.BeginGetRootFolderByName(userContext, folderName, null, null);
                return client.EndGetRootFolderByName(iar);
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetRootFolderByName] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [GetRootFolderByName] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Retrieves a folder based on the specified path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            // The profiler and log name for this method is GetFolderByPath.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderByPath");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // The path is forwarded without splitting or normalising. Its format is
                // interpreted entirely by the service.
                System.IAsyncResult iar = client.BeginGetFolderByPath(userContext, folderPath, null, null);
                return client.EndGetFolderByPath(iar);
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetFolderByPath] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [GetFolderByPath] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Retrieves a folder if it exists and user has access or returns null if user
        ///  does not have access.
        /// </summary>
		/// <param name="folderPath">Folder path excluding root</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            // The profiler and log name for this method is GetFolderByPathIfHaveAccess.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderByPathIfHaveAccess");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                System.IAsyncResult iar = client.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
                // The result is returned without a null check, so a null from the service reaches
                // the caller unchanged.
                return client.EndGetFolderByPathIfHaveAccess(iar);
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
				// Failures are rethrown rather than turned into a null result, so a null from this
				// method and an exception are two distinct outcomes.
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Retrieves true if folder exists and user has access, false otherwise
        /// </summary>
		/// <param name="folderPath">Folder path excluding root</param>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            // The profiler and log name for this method is VerifyFolderPathExistsAndHaveAccess.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "VerifyFolderPathExistsAndHaveAccess");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                System.IAsyncResult iar = client.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
                // A communication failure throws instead of returning false, so false only ever
                // comes from the service's own answer.
                return client.EndVerifyFolderPathExistsAndHaveAccess(iar);
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Retrieves subfolders based on the specified path.
        /// </summary>
		/// <param name="path">The path to get the folders by.</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            // The profiler and log name for this method is GetFoldersByPath.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFoldersByPath");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                System.IAsyncResult iar = client.BeginGetFoldersByPath(userContext, path, null, null);
                // The SubFolderData array from the service is returned as is. This wrapper does
                // not copy or sort it.
                return client.EndGetFoldersByPath(iar);
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetFoldersByPath] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [GetFoldersByPath] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Create a root folder
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)
        {
            // The profiler and log name for this method is CreateRootFolder.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateRootFolder");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // folderId, name and folderBehaviorType are passed positionally. Swapping two of
                // these strings would compile without error.
                System.IAsyncResult iar = client.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
                // The string the service returns is passed back without inspection.
                return client.EndCreateRootFolder(iar);
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [CreateRootFolder] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [CreateRootFolder] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Create a subfolder
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId)
        {
            // The profiler and log name for this method is CreateSubFolder.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateSubFolder");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // parentFolderId is the last argument here, after folderBehaviorType, unlike
                // AddSubFolder, which takes the parent first.
                System.IAsyncResult iar = client.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
                return client.EndCreateSubFolder(iar);
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [CreateSubFolder] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [CreateSubFolder] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Add a permission for a particular folder for an account
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            // The profiler and log name for this method is AddAccountPermission.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddAccountPermission");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // The FolderPermission value is sent exactly as given, with no local range check.
                System.IAsyncResult iar = client.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
                // The End call waits for the service to finish applying the permission before this
                // method returns.
                client.EndAddAccountPermission(iar);
                return;
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [AddAccountPermission] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [AddAccountPermission] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Add a permission for a particular folder for a group
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            // The profiler and log name for this method is AddGroupPermission.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddGroupPermission");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // The call has the same shape as the account version, with a group id in place of
                // the account id.
                System.IAsyncResult iar = client.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
                client.EndAddGroupPermission(iar);
                return;
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [AddGroupPermission] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [AddGroupPermission] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
        
        /// <summary>
        /// Revoke all permissions for a particular account for a particular folder
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
        {
            // The profiler and log name for this method is RevokeAccountPermission.
            string userCode = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RevokeAccountPermission");
            System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null))
			{
				_binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				_binding = this.Binding;
			}
			string _url;
			if ((this.Url == null))
			{
				_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				_url = this.Url;
			}
			Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService client = new ApplicationStoreServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
			System.DateTime startTime = DateTime.Now;
            try
            {
				this.log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(userCode);
                // No permission type is sent, unlike the add methods. Only the folder id and
                // account id identify what is revoked.
                System.IAsyncResult iar = client.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
                client.EndRevokeAccountPermission(iar);
                return;
            }
			catch(System.Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [RevokeAccountPermission] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, ("[CLIENT] [RevokeAccountPermission] [END] : " + System.Math.Round(System.DateTime.Now.Subtract(startTime).TotalSeconds, 2) + "s"));
				CloseClient(client);
                // Done closes the profiler entry opened for this revoke, whether or not the
                // service call succeeded.
                TorveNor.ClientsProfiler.Done(userCode);
			}
        }
    }
}
