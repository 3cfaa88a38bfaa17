/*
 * Exposes each operation of the IFurnitureService contract as a synchronous method on the partial
 * FurnitureServiceClient class. Every method follows the same sequence: it registers a profiler
 * step, picks the binding and endpoint from the instance's Binding and Url or from the
 * ServiceClientFactory defaults, builds a fresh FurnitureServiceWCFClient, then issues the Begin
 * call and immediately waits on the matching End call. Errors are logged and rethrown unchanged.
 * The finally block logs the elapsed seconds, closes the profiler step and passes the proxy to
 * CloseWcfClient. No proxy is kept between calls, so each call opens its own channel.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor.Utilities;
    using TorveNor;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.SL;
    
    
    public partial class FurnitureServiceClient
    {
        /// <summary>
        /// Returns the accounts the service reports for path. The result is exactly the array
        /// produced by EndGetAllUsersByPath, with no filtering here, so an empty or null reply
        /// reaches the caller as it is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(AbstractUserContext userContext, string path)
        {
        	// The step name created here is passed again to CallingApi and Done, which ties those
        	// two later calls to this operation. A maintainer adding a method must keep the
        	// interface and operation names in this call in step with the method itself.
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllUsersByPath");
            Binding binding;
            // Binding is read on every call rather than cached. Assigning the instance property
            // between calls therefore changes the transport used by the next call, and leaving it
            // null selects the factory default.
            if ((this.Binding == null))
            {
                // The default comes from a static member of ServiceClientFactory, so every client
                // without its own Binding draws on the same process-wide setting.
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            // Url is checked independently of Binding, so a custom Url can be combined with the
            // default binding and a custom binding with the default address.
            if ((this.Url == null))
            {
                // The fallback address is a plain string concatenation with no separator inserted.
                // BaseUrl is expected to end with the path separator already; a base ending in a
                // slash yields that base followed directly by FurnitureService.
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            // A new proxy is built for this call alone and is handed to CloseWcfClient in the
            // finally block, so no channel state carries over from one call to the next.
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	// The start time is taken after the proxy is built, so the logged duration covers the
        	// try block and finally logging point, not binding or endpoint setup.
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [GetAllUsersByPath] calling");

            	// CallingApi sits inside the try, so if it throws, the error is logged and the
            	// finally block still calls Done and CloseWcfClient for this step.
            	ClientsProfiler.CallingApi(clientProfileStepName);
                // The callback and state arguments are both null. Instead of waiting for a
                // callback, the method calls End right away, which under the Begin/End pattern
                // blocks until the reply arrives or the operation fails. This turns the
                // asynchronous contract into a synchronous call.
                IAsyncResult asyncResult = client.BeginGetAllUsersByPath(userContext, path, null, null);
                TorveNor.ServiceLayer.Services.Accounts.Account[] result = client.EndGetAllUsersByPath(asyncResult);
                return result;
            }
			catch(Exception ex){
				// Any exception, including faults raised by the End call, is logged with its
				// details and then rethrown with a bare throw, which keeps the original stack
				// trace and exception type for the caller.
				log.LogError((string)null, ex, "[CLIENT] [GetAllUsersByPath] error calling");
				throw;
            }
            finally
            {
            	// Runs on success and on failure. The elapsed time is rounded to two decimals with
            	// Math.Round's default round-half-to-even rule, so 1.234 seconds logs as 1.23s and
            	// exactly 0.125 seconds logs as 0.12s.
            	log.LogDebug((string)null, "[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				// Closing comes last, after the profiler step is marked done, and it also runs
				// after a failed call, so every path that enters the try hands this proxy to
				// CloseWcfClient.
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Uses the same request shape as GetAllUsersByPath, but the service returns identifiers as
        /// strings rather than Account objects. The array from EndGetAllUsersIDsByPath is returned
        /// as is.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(AbstractUserContext userContext, string path)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllUsersIDsByPath");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            // Building the proxy and endpoint happens before the try. An exception thrown here
            // propagates without the error log, the END log or the call to ClientsProfiler.Done
            // for the step already created.
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [GetAllUsersIDsByPath] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                // path travels unchanged to the service. This client does not check whether it is
                // null or empty, so the remote side alone decides how such values are handled.
                IAsyncResult asyncResult = client.BeginGetAllUsersIDsByPath(userContext, path, null, null);
                string[] result = client.EndGetAllUsersIDsByPath(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [GetAllUsersIDsByPath] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Forwards all fourteen arguments to the remote SearchEntities unchanged. The nullable
        /// DateTime and FolderSearchType parameters let a caller pass null to omit a value, and how
        /// the service treats an omitted value is decided remotely.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<DateTime> createdBefore, System.Nullable<DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<DateTime> updatedAfter, System.Nullable<DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SearchEntities");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [SearchEntities] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                // Arguments are passed by position in the same order as the method signature, and
                // the final two nulls are the callback and state. Several neighbours share a type,
                // such as createdBefore and createdAfter or createdByMe and lastUpdatedByMe. If
                // the order here drifted from the contract, their values would be swapped with no
                // compile error.
                IAsyncResult asyncResult = client.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
                TorveNor.Data.ORMapper.EntityHeaderData[] result = client.EndSearchEntities(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [SearchEntities] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [SearchEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Takes the same criteria as SearchEntities plus desiredResultCount, and returns
        /// PlatformEntityData items instead of EntityHeaderData.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<DateTime> createdBefore, System.Nullable<DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<DateTime> updatedAfter, System.Nullable<DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SearchPlatformEntity");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [SearchPlatformEntity] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                // desiredResultCount is the one argument SearchEntities lacks. It sits just before
                // the callback and state nulls and is sent as given, with no check here for zero
                // or negative values.
                IAsyncResult asyncResult = client.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
                TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] result = client.EndSearchPlatformEntity(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [SearchPlatformEntity] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [SearchPlatformEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Resolves the systemFolder argument to a folder ID string through the service. The
        /// argument is sent without any translation in this client.
        /// </summary>
        public virtual string GetSystemFolderID(AbstractUserContext userContext, SystemFolder systemFolder)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetSystemFolderID");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [GetSystemFolderID] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                IAsyncResult asyncResult = client.BeginGetSystemFolderID(userContext, systemFolder, null, null);
                // The ID string is taken straight from EndGetSystemFolderID, with no check here
                // for null or empty values, so callers that build further requests from it must
                // handle those cases themselves.
                string result = client.EndGetSystemFolderID(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [GetSystemFolderID] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [GetSystemFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Fetches the view data for folderID together with the requested actionTypes. A null or
        /// empty actionTypes array is passed through to the service as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFolderViewData");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [GetFolderViewData] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);

                // This Begin call carries three operation arguments ahead of the callback and
                // state nulls, in signature order: userContext, folderID, actionTypes.
                IAsyncResult asyncResult = client.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
                TorveNor.ServiceLayer.Services.Folder.FolderViewData result = client.EndGetFolderViewData(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [GetFolderViewData] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [GetFolderViewData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Looks up a single entity by entityID and returns one EntityHeaderData rather than an
        /// array. A missing entity shows up either as a null result or as an exception from the End
        /// call, depending on the service.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(AbstractUserContext userContext, string entityID)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetEntityByID");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [GetEntityByID] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                IAsyncResult asyncResult = client.BeginGetEntityByID(userContext, entityID, null, null);
                TorveNor.Data.ORMapper.EntityHeaderData result = client.EndGetEntityByID(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [GetEntityByID] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [GetEntityByID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Takes an array of IDs, despite the singular parameter name entityID, and returns an
        /// array of EntityHeaderData. This method only forwards the IDs; any permission checking
        /// happens on the service side.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(AbstractUserContext userContext, string[] entityID)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetEntitiesEnsuringPermission");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                // The whole ID array goes in one request rather than one call per ID, so a single
                // failure aborts the request for every ID in it.
                IAsyncResult asyncResult = client.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
                TorveNor.Data.ORMapper.EntityHeaderData[] result = client.EndGetEntitiesEnsuringPermission(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Lists entities in folderid, restricted to typeNames and bounded by desiredCount. It
        /// returns an EntitySearchReturn wrapper rather than a bare array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetEntitiesForFolder");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [GetEntitiesForFolder] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                // desiredCount is forwarded as given. No clamping of zero or negative counts
                // happens in this client.
                IAsyncResult asyncResult = client.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn result = client.EndGetEntitiesForFolder(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [GetEntitiesForFolder] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Extends GetEntitiesForFolder with an elementTypes filter. All five operation arguments
        /// reach the service in signature order, followed by the callback and state nulls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetElementRegistrationEntitiesForFolder");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                // types and elementTypes are two arrays of different element types, so a swap
                // between them would fail to compile. folderid and desiredCount keep the same
                // positions as in GetEntitiesForFolder.
                IAsyncResult asyncResult = client.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn result = client.EndGetElementRegistrationEntitiesForFolder(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Returns a loosely typed object array for typeName, so callers must cast each element
        /// themselves. The runtime element types depend on what the service sends back.
        /// </summary>
        public virtual object[] GetTypeEntities(AbstractUserContext userContext, string typeName)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetTypeEntities");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [GetTypeEntities] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                IAsyncResult asyncResult = client.BeginGetTypeEntities(userContext, typeName, null, null);
                object[] result = client.EndGetTypeEntities(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [GetTypeEntities] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Returns the service's boolean for folderId. A failure is rethrown, never turned into
        /// false, so callers can tell an answer of no subfolders apart from an error.
        /// </summary>
        public virtual bool HasSubFoldersInTree(AbstractUserContext userContext, string folderId)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "HasSubFoldersInTree");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [HasSubFoldersInTree] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                IAsyncResult asyncResult = client.BeginHasSubFoldersInTree(userContext, folderId, null, null);
                // bool cannot be null, so unlike the array-returning methods, this value needs no
                // null handling by the caller.
                bool result = client.EndHasSubFoldersInTree(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Looks up an action by its unique name and returns it typed as BaseActionType. Callers
        /// needing a specific action kind must test or cast the runtime type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(AbstractUserContext userContext, string actionUniqueName)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetActionByUniqueName");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [GetActionByUniqueName] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                IAsyncResult asyncResult = client.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
                TorveNor.ServiceLayer.Actions.BaseActionType result = client.EndGetActionByUniqueName(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Takes no operation argument besides userContext. Any difference in the returned folders
        /// between users therefore rests on that context or on state held by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(AbstractUserContext userContext)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetMyRecentFolders");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [GetMyRecentFolders] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                // With no other operation arguments, the Begin call carries only userContext ahead
                // of the callback and state nulls.
                IAsyncResult asyncResult = client.BeginGetMyRecentFolders(userContext, null, null);
                TorveNor.ServiceLayer.Services.Folder.Folder[] result = client.EndGetMyRecentFolders(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Sends a new Furniture record with its name, description and parent folder ID, and
        /// returns the string the service replies with. The context parameter has the same
        /// AbstractUserContext type that the other methods call userContext.
        /// </summary>
        public virtual string Create(AbstractUserContext context, string name, string description, string parentFolderID, Furniture data)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "Create");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [Create] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                // If this call fails, the exception is logged and rethrown and the caller receives
                // no string. Whether the service stored anything before the failure cannot be told
                // from this client.
                IAsyncResult asyncResult = client.BeginCreate(context, name, description, parentFolderID, data, null, null);
                string result = client.EndCreate(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [Create] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [Create] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }
        /// <summary>
        /// Reads a Furniture record identified by folderEntityID. The object returned is the one
        /// EndFetchData yields, with no defaulting here when the reply is null.
        /// </summary>
        public virtual Furniture FetchData(AbstractUserContext context, string folderEntityID)
        {
        	string clientProfileStepName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "FetchData");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService");
            }
            else
            {
                url = this.Url;
            }
            IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
        	DateTime nowForTiming = TorveNor.Utilities.DateUtilities.Now();

            try
            {
            	log.LogDebug((string)null, "[CLIENT] [FetchData] calling");

            	ClientsProfiler.CallingApi(clientProfileStepName);
                // The operation name in the profiler step, the log messages and this Begin/End
                // pair all read FetchData. Renaming the operation requires changing all of them
                // together, or the logs and profiler entries will no longer match the call.
                IAsyncResult asyncResult = client.BeginFetchData(context, folderEntityID, null, null);
                Furniture result = client.EndFetchData(asyncResult);
                return result;
            }
			catch(Exception ex){
				log.LogError((string)null, ex, "[CLIENT] [FetchData] error calling");
				throw;
            }
            finally
            {
            	log.LogDebug((string)null, "[CLIENT] [FetchData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - nowForTiming).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(clientProfileStepName);
				CloseWcfClient(client);
            }            
        }

    }
}
