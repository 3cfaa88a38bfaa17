/*
 * Wraps each remote asset-service operation on folders, root nodes and filtered entity lookups in
 * a blocking client call. Every method follows the same sequence: open a profiler token named by
 * the interface and operation strings, take the instance Binding and Url or fall back to the
 * shared ServiceClientFactory values, build a fresh WCF proxy, then start the asynchronous Begin
 * call and wait at once on its End call. Debug logging brackets each call with a start line and an
 * elapsed-time line. Failures are logged at error level and rethrown unchanged, and the finally
 * block closes the profiler token. The only state the methods share is the instance's Binding, Url
 * and log.
 */
namespace Decisions.TaskTracking.Service.Asset
{
    public partial class AssetServiceClient
    {
        #region IAssetService Methods

        /// <summary>
        /// Sends the user context, parent folder id, name and root flag to the service and returns
        /// the service's boolean answer unchanged. No argument is checked on the client, so null
        /// strings are forwarded as they are.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder)
        {
            // The token created here from the interface and operation names is the one handed to
            // CallingApi and Done below, which pairs those two calls for this one invocation.
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "EnsureFolderName");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            // The binding is chosen on every call rather than cached, so assigning Binding on this
            // instance takes effect from the next call. Leaving it null uses the shared factory
            // binding.
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                // The base URL and the service name are joined by plain concatenation with no
                // separator added. The factory's BaseUrl must therefore already end in a path
                // separator for the address to point at the AssetService path beneath it.
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            // A new proxy is built for each call, so nothing about the channel carries over
            // between calls except the chosen binding and address. Anything thrown here, such as
            // by EndpointAddress on a malformed URL, happens before the try block and escapes
            // without the error log or the finally block.
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                // Begin is given no callback and no state object, and End is called straight after
                // it. End blocks until the operation finishes, so the method is synchronous to its
                // caller despite the asynchronous proxy pair.
                System.IAsyncResult localAsyncResult = localProxy.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
                return localProxy.EndEnsureFolderName(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [EnsureFolderName] error calling");
                // A bare throw rethrows the same exception with its original stack trace. Callers
                // therefore see the fault exactly as End raised it, after it has been logged once
                // here.
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals, so a call lasting 2.3456 seconds logs
                // as 2.35s. Math.Round uses banker's rounding when a value falls exactly on a
                // midpoint.
                log.LogDebug(null, ("[CLIENT] [EnsureFolderName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Asks the service to move one folder, given by id, to root level and returns nothing. The
        /// method returns only once the service has answered or failed.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "MoveAsRootFolder");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            // The start time is taken after the proxy is built, so the logged duration covers the
            // remote call and its logging but not the binding, URL or proxy setup.
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                System.IAsyncResult localAsyncResult = localProxy.BeginMoveAsRootFolder(userContext, folderId, null, null);
                // End is kept even though there is no result, because it is what waits for
                // completion and raises any fault the service returned. Without it the method
                // would return before the move is done and errors would go unseen.
                localProxy.EndMoveAsRootFolder(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [MoveAsRootFolder] error calling");
                throw;
            }
            finally
            {
                // Both clock readings come from DateUtilities.Now, so the difference is measured
                // on a single time source.
                log.LogDebug(null, ("[CLIENT] [MoveAsRootFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Forwards a folder id and a state string to the service. The client passes the state text
        /// through as given and does not check it against any set of values.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetFolderState");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            // A non-null Binding wins over the factory default. This choice is independent of the
            // URL choice below, so either one can be overridden alone.
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                // An empty string is not null, so an empty Url is used as it stands rather than
                // being replaced by the default address.
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [SetFolderState] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                System.IAsyncResult localAsyncResult = localProxy.BeginSetFolderState(userContext, folderId, state, null, null);
                // Any fault from the service surfaces from this End call and is handled by the
                // catch block below.
                localProxy.EndSetFolderState(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [SetFolderState] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [SetFolderState] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                // Done runs in the finally block, so it follows the END log on success and on
                // failure alike once execution has entered the try block.
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Returns the array of entity summaries the service gives for one folder id, exactly as
        /// End hands it back. The client neither filters nor sorts it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderEntitySummaries");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                // The calling line is logged before CallingApi, so a debug trace shows the attempt
                // even if the profiler call itself throws.
                log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                System.IAsyncResult localAsyncResult = localProxy.BeginGetFolderEntitySummaries(userContext, folderId, null, null);
                // The return expression is evaluated before the finally block runs. The timing log
                // and Done therefore happen after the result is obtained but before the caller
                // receives it.
                return localProxy.EndGetFolderEntitySummaries(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                // The error entry carries the operation name in brackets, which lets failures from
                // the different wrappers in this class be told apart in the log.
                log.LogError(null, localException, "[CLIENT] [GetFolderEntitySummaries] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetFolderEntitySummaries] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Registers a folder as a root node by id together with an enabled flag. Compare
        /// AddRootNodeFolderObject, which sends a whole RootNodeFolder instead of these two values.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "AddRootNodeFolder");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                // The folder id and the flag go to the proxy in parameter order. No client-side
                // default is applied when folderID is null.
                System.IAsyncResult localAsyncResult = localProxy.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
                localProxy.EndAddRootNodeFolder(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [AddRootNodeFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [AddRootNodeFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Sends a complete RootNodeFolder object to the service rather than building one from an
        /// id and a flag. The proxy serializes the object as it stands when the call starts.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "AddRootNodeFolderObject");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                // Only the user context and the object are sent. A null rootNodeFolder is passed
                // straight to the proxy without any client-side check.
                System.IAsyncResult localAsyncResult = localProxy.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
                localProxy.EndAddRootNodeFolderObject(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [AddRootNodeFolderObject] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [AddRootNodeFolderObject] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Looks up the root node record for one folder id and returns the single RootNodeFolder
        /// the service sends back. What comes back for an unknown id is up to the service, because
        /// the client returns End's result unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetRootNodeByFolderId");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                System.IAsyncResult localAsyncResult = localProxy.BeginGetRootNodeByFolderId(userContext, folderID, null, null);
                // Returning from inside the try block still runs the finally block, so this lookup
                // is timed and its profiler token closed on the success path too.
                return localProxy.EndGetRootNodeByFolderId(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [GetRootNodeByFolderId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetRootNodeByFolderId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Takes only the user context and returns the array of root node folders the service
        /// reports. Any selection of enabled entries happens on the service side, not in this
        /// method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllEnabledRootNodeFolders");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                // With no arguments beyond the user context, the Begin call carries only that
                // context plus the null callback and null state.
                System.IAsyncResult localAsyncResult = localProxy.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
                return localProxy.EndGetAllEnabledRootNodeFolders(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Returns the service's SubFolderInfo array for the given folder id. The client adds only
        /// logging, profiling and timing around the remote call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetSubFolderInfo");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                // Callback and state are null because the result is collected synchronously by the
                // End call on the next line rather than in a completion handler.
                System.IAsyncResult localAsyncResult = localProxy.BeginGetSubFolderInfo(userContext, folderId, null, null);
                return localProxy.EndGetSubFolderInfo(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [GetSubFolderInfo] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetSubFolderInfo] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Returns the path string the service builds for a folder id. The client does not format,
        /// split or cache the path, so each call makes a fresh round trip.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Each wrapper passes its own operation name here, which keeps profiler records for
            // GetFolderPath apart from those of the other operations on the same interface.
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderPath");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderPath] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                System.IAsyncResult localAsyncResult = localProxy.BeginGetFolderPath(userContext, folderId, null, null);
                return localProxy.EndGetFolderPath(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [GetFolderPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetFolderPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Searches entities of the given types within one folder for the given text, passing the
        /// named filters along, and returns the EntityHeaderData array the service replies with.
        /// Apart from the extra search text, it takes the same arguments as GetEntitiesWithFilters.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SearchEntitiesWithFilters");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                // The five arguments go to the proxy in declared order: user context, type list,
                // folder id, search text, then filter names. Swapping textToSearch and folderId
                // would still compile because both are strings, so keep this order when editing.
                System.IAsyncResult localAsyncResult = localProxy.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
                return localProxy.EndSearchEntitiesWithFilters(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [SearchEntitiesWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [SearchEntitiesWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Fetches entity headers for the given types in one folder under the named filters, with
        /// no search text, and returns the service's array as received.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetEntitiesWithFilters");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                // Here folderId is followed directly by filterNames. Both the folder id and the
                // filter list are forwarded even when null or empty, which leaves their meaning to
                // the service.
                System.IAsyncResult localAsyncResult = localProxy.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
                return localProxy.EndGetEntitiesWithFilters(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [GetEntitiesWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetEntitiesWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Returns root-level Folder objects for the given entity types and filter names. Unlike
        /// GetSubFoldersWithFilters, it takes no folder id, so none is sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetRootFoldersWithFilters");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                // Only the type list and the filter names go with the user context in this
                // request.
                System.IAsyncResult localAsyncResult = localProxy.BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
                return localProxy.EndGetRootFoldersWithFilters(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [GetRootFoldersWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetRootFoldersWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Returns the Folder objects the service gives for one folder id, filtered by entity types
        /// and filter names. It takes the same arguments as GetRootFoldersWithFilters plus a
        /// folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetSubFoldersWithFilters");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                // The argument order matches GetEntitiesWithFilters: types, then folder id, then
                // filter names.
                System.IAsyncResult localAsyncResult = localProxy.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
                return localProxy.EndGetSubFoldersWithFilters(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [GetSubFoldersWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetSubFoldersWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Sends one entity id and a list of filter names and returns the service's boolean
        /// verdict. The client does not combine or evaluate the filters itself.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "FilterEntity");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [FilterEntity] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                System.IAsyncResult localAsyncResult = localProxy.BeginFilterEntity(userContext, entityId, filterNames, null, null);
                // A failed call raises an exception rather than returning false. A false result
                // therefore always comes from the service's reply, never from a lost connection.
                return localProxy.EndFilterEntity(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [FilterEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [FilterEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Returns the FolderSummary array the service produces for a folder id.
        /// GetFolderStateSummary takes the same arguments but returns FolderStateSummary records.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderSummary");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                System.IAsyncResult localAsyncResult = localProxy.BeginGetFolderSummary(userContext, folderID, null, null);
                // The array comes straight from End, so a null or empty reply reaches the caller
                // unchanged.
                return localProxy.EndGetFolderSummary(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                log.LogError(null, localException, "[CLIENT] [GetFolderSummary] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetFolderSummary] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        /// <summary>
        /// Returns the FolderStateSummary array the service reports for one folder id. The client
        /// builds none of it and only times, logs and profiles the request.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string localApiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderStateSummary");
            System.ServiceModel.Channels.Binding localBinding;
            string localUrl;
            Decisions.TaskTracking.Service.Asset.IAssetService localProxy;
            System.DateTime localStart;
            if ((this.Binding == null))
            {
                localBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                localBinding = this.Binding;
            }
            if ((this.Url == null))
            {
                localUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else
            {
                localUrl = this.Url;
            }
            // As in every wrapper here, the proxy is created for this call and not reused, so this
            // method does not depend on the order in which the others were called.
            localProxy = new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            localStart = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(localApiToken);
                System.IAsyncResult localAsyncResult = localProxy.BeginGetFolderStateSummary(userContext, folderID, null, null);
                return localProxy.EndGetFolderStateSummary(localAsyncResult);
            }
            catch (System.Exception localException)
            {
                // The fault is logged here before being rethrown, so an upstream handler that also
                // logs will record it a second time.
                log.LogError(null, localException, "[CLIENT] [GetFolderStateSummary] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, ("[CLIENT] [GetFolderStateSummary] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - localStart).TotalSeconds, 2) + "s"), new object[0]);
                // Done closes the token opened at the start of this method. Because it sits in
                // finally, a fault from the state summary request still closes the token.
                TorveNor.ClientsProfiler.Done(localApiToken);
            }
        }

        #endregion
    }
}
