/*
 * Each public method makes one blocking call to the remote monitor service and hands back its
 * reply, through the same sequence of steps. It builds a fresh WCF client from this instance's
 * Binding and Url, or the ServiceClientFactory defaults when those are null. It registers the call
 * with ClientsProfiler, starts the operation with its Begin method and waits on the matching End
 * method. Failures are logged and rethrown, and a finally block always logs the elapsed time,
 * marks the profiler entry done and passes the client to CloseClient. Calls share no channel, only
 * the Binding, Url and log members.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.SL;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class MonitorServiceClient
    {
        /// <summary>
        /// Sends the parent folder id, name and root flag to the service and returns the service's
        /// bool reply unchanged. The method is virtual so a subclass can replace this single call;
        /// the steps below are the template every other method in this class repeats.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder)
        {
            // The id returned here ties three profiler calls together: CallingApi just before the
            // request and Done in the finally block. All three must use this same _apicallId so
            // the entry is opened and closed as one call.
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","EnsureFolderName");
        
            // A Binding set on this instance wins; only when it is null does the shared
            // ServiceClientFactory binding apply.
            var binding = Binding ?? ServiceClientFactory.Binding;
            // Because ?? binds more loosely than +, this reads as Url ?? (BaseUrl +
            // "MonitorService"). A set Url is used whole and nothing is appended to it. Otherwise
            // the service name is joined with no separator, so a base of "X/" yields
            // "X/MonitorService", and a base without the trailing slash would run the two parts
            // together.
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            // A new client is built on every call and is never stored in a field, so concurrent
            // calls on one MonitorServiceClient each get their own channel. The variable is typed
            // as the interface, so only its Begin/End pairs are reachable.
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            // The start time is taken after the client is built, so the logged duration covers the
            // remote call and not channel construction.
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // No callback and no state object are passed, because the result is collected at
                // once by End on the next line rather than asynchronously.
                var _result = monitorServiceWCF.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
                // End blocks until the reply arrives, which makes the public method synchronous. A
                // fault returned by the service surfaces as an exception here.
                return monitorServiceWCF.EndEnsureFolderName(_result);
            }
            catch(Exception ex)
            {
                // The exception is logged before `throw;` rethrows it with its stack trace intact,
                // so callers still see the original failure. Because finally runs afterwards, the
                // error entry always precedes the [END] entry in the log.
                log.LogError(null, ex, "[CLIENT] [EnsureFolderName] error calling");
                throw;
            }
            finally
            {
                // The duration is rounded to two decimals before formatting; for example an
                // elapsed span of 1.2345 seconds is logged as "1.23s". This line runs on success
                // and on failure alike.
                log.LogDebug(null, "[CLIENT] [EnsureFolderName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                // Closing happens last, after the timing log and the profiler Done, so the client
                // is handed to CloseClient whether End returned a value or threw.
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Forwards a single folder id and returns nothing. The same build, profile, Begin/End and
        /// finally steps as the other methods apply.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","MoveAsRootFolder");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // Even with no return value, End must still be called. Without it the method would
                // return before the service replied, and any fault from the service would never
                // reach the caller.
                var _result = monitorServiceWCF.BeginMoveAsRootFolder(userContext, folderId, null, null);
                monitorServiceWCF.EndMoveAsRootFolder(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [MoveAsRootFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Passes the folder id and the state string through unchanged. No value is checked on the
        /// client side, so null or empty strings reach the service as given.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","SetFolderState");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // There is no result to return, so End is called only to wait for completion and
                // to raise any service fault.
                var _result = monitorServiceWCF.BeginSetFolderState(userContext, folderId, state, null, null);
                monitorServiceWCF.EndSetFolderState(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetFolderState] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetFolderState] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Returns the array produced by the service's End call as it is, with no copying or
        /// filtering on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetFolderEntitySummaries");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // Both the Begin call and the End call go through the same client instance, which
                // must stay open until End returns. This is why closing is deferred to the finally
                // block.
                var _result = monitorServiceWCF.BeginGetFolderEntitySummaries(userContext, folderId, null, null);
                return monitorServiceWCF.EndGetFolderEntitySummaries(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderEntitySummaries] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Takes a folder id and an enabled flag, where AddRootNodeFolderObject below takes a whole
        /// RootNodeFolder object. Both forward their arguments unchanged.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","AddRootNodeFolder");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // The folderID and isEnabled arguments are passed in the same order as the method
                // parameters, followed by the null callback and null state.
                var _result = monitorServiceWCF.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
                monitorServiceWCF.EndAddRootNodeFolder(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddRootNodeFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Sends a complete RootNodeFolder object rather than separate fields. The object is
        /// serialized by the WCF binding for the request.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","AddRootNodeFolderObject");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // No result is expected here, so End is called only to block until the add
                // finishes and to surface any error from the service.
                var _result = monitorServiceWCF.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
                monitorServiceWCF.EndAddRootNodeFolderObject(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddRootNodeFolderObject] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Looks up a root node by folder id and returns whatever RootNodeFolder the service's End
        /// call yields, including null if that is what the service returns.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetRootNodeByFolderId");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // The lookup result comes only from End; nothing is cached on this side, so each
                // call goes to the service again.
                var _result = monitorServiceWCF.BeginGetRootNodeByFolderId(userContext, folderID, null, null);
                return monitorServiceWCF.EndGetRootNodeByFolderId(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetRootNodeByFolderId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// This is the only method in this class whose request carries just the user context, with
        /// no folder id or filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetAllEnabledRootNodeFolders");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // Begin receives only userContext followed by the null callback and null state.
                var _result = monitorServiceWCF.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
                return monitorServiceWCF.EndGetAllEnabledRootNodeFolders(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Forwards one folder id and returns the service's SubFolderInfo array unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetSubFolderInfo");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // When the service fails, the exception from End is logged under the
                // GetSubFolderInfo tag and rethrown to the caller.
                var _result = monitorServiceWCF.BeginGetSubFolderInfo(userContext, folderId, null, null);
                return monitorServiceWCF.EndGetSubFolderInfo(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFolderInfo] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Returns the string reply from the service as is; any formatting of the path is decided
        /// by the service, not by this client.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetFolderPath");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // A string result is returned straight from End, so a null or empty reply is
                // passed on to the caller without any change.
                var _result = monitorServiceWCF.BeginGetFolderPath(userContext, folderId, null, null);
                return monitorServiceWCF.EndGetFolderPath(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Differs from GetEntitiesWithFilters below only by the extra textToSearch argument. The
        /// types and filterNames arrays are forwarded as given, and null arrays are not checked
        /// here.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","SearchEntitiesWithFilters");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // The argument order here must match the Begin signature exactly: types, folderId,
                // textToSearch, filterNames, and then the callback and state.
                var _result = monitorServiceWCF.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
                return monitorServiceWCF.EndSearchEntitiesWithFilters(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchEntitiesWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Takes the same types, folder and filter arguments as the search variant above, but with
        /// no search text.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetEntitiesWithFilters");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // The two arrays and the folder id are passed through in the same order as the
                // method parameters.
                var _result = monitorServiceWCF.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
                return monitorServiceWCF.EndGetEntitiesWithFilters(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetEntitiesWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Takes entity types and filter names but no folder id, unlike GetSubFoldersWithFilters,
        /// which adds one.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetRootFoldersWithFilters");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // The returned Folder array comes directly from End and is neither copied nor
                // sorted on this side.
                var _result = monitorServiceWCF.BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
                return monitorServiceWCF.EndGetRootFoldersWithFilters(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetRootFoldersWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Forwards the types, the folder id and the filter names, and returns the Folder array
        /// from the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetSubFoldersWithFilters");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                // As in every method here, a fault from the service is raised by End and not by
                // Begin, so the try block must wrap both calls.
                var _result = monitorServiceWCF.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
                return monitorServiceWCF.EndGetSubFoldersWithFilters(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFoldersWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Returns the service's bool reply for one entity id against the given filter names.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","FilterEntity");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [FilterEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                var _result = monitorServiceWCF.BeginFilterEntity(userContext, entityId, filterNames, null, null);
                // The bool comes only from End; if the call fails, no value is returned and the
                // exception propagates after logging.
                return monitorServiceWCF.EndFilterEntity(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [FilterEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [FilterEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Forwards a folder id and returns the FolderSummary array from the service as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetFolderSummary");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                var _result = monitorServiceWCF.BeginGetFolderSummary(userContext, folderID, null, null);
                // The log and profiler entries are tagged GetFolderSummary, which keeps this call
                // apart from GetFolderStateSummary below.
                return monitorServiceWCF.EndGetFolderSummary(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderSummary] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }

        /// <summary>
        /// Follows the same pattern as GetFolderSummary but returns a FolderStateSummary array for
        /// the given folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string _apicallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetFolderStateSummary");
        
            var binding = Binding ?? ServiceClientFactory.Binding;
            var url = Url ?? ServiceClientFactory.BaseUrl + "MonitorService";
            IMonitorService monitorServiceWCF = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            var _startTimestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(_apicallId);
                var _result = monitorServiceWCF.BeginGetFolderStateSummary(userContext, folderID, null, null);
                // The result comes straight from End; the finally block still runs after the
                // return value is taken, so the client is closed before control returns to the
                // caller.
                return monitorServiceWCF.EndGetFolderStateSummary(_result);
            }
            catch(Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummary] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _startTimestamp).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apicallId);
                CloseClient(monitorServiceWCF);
            }
        }
    }
}
