/*
 * Wraps each operation of the remote ISoftwareService contract in a blocking client call. Every
 * method resolves a binding and an endpoint address, opens a fresh SoftwareServiceWCFClient
 * channel, runs the contract's Begin/End pair back to back and returns the End result to the
 * caller. All seventeen methods share one shape: a profiler key from
 * ClientsProfiler.CreateApiCall, then a debug line and CallingApi before the request. On failure
 * the error is logged and rethrown, and a finally block writes an elapsed-time debug line, calls
 * ClientsProfiler.Done and calls CloseClient. No channel outlives its call; only the Binding and
 * Url members and log are shared instance state.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;

using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.RootNodes;


namespace Decisions.Tasks.Service.CMDB {
    public partial class SoftwareServiceClient {


		/// <summary>
		/// Sends parentFolderId, name and isRootFolder with the user context to the
		/// EnsureFolderName operation and returns the boolean the service answers. Nothing is
		/// checked on the client side, so null or empty arguments travel as they are and any rule
		/// about them is applied remotely. The method is virtual, like every call here, so a
		/// subclass can replace one remote call without touching the others.
		/// </summary>
		public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String name, System.Boolean isRootFolder)
        {
            // The profiler key is created first so the same ak value can be handed to CallingApi
            // and later to Done; the two strings identify the contract and the operation to the
            // profiler.
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "EnsureFolderName");

            Binding binding;

            // When set, the Binding member overrides the factory-wide default. It is read on every
            // call, so a change affects the next call and never a channel already open.
            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            // When Url is null, the address is BaseUrl with the service name joined by plain
            // concatenation, so BaseUrl must already end with its path separator. A BaseUrl ending
            // in "/services/" yields ".../services/SoftwareService", while one ending in
            // "/services" would yield ".../servicesSoftwareService".
            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            // Each call builds its own channel from the resolved binding and address. This happens
            // before the try block, so if construction throws, for example when EndpointAddress
            // rejects a malformed url, the exception leaves without the error log, the end log,
            // ClientsProfiler.Done or CloseClient.
            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            // The start time is taken after the channel exists, so the elapsed time logged in
            // finally covers the logging, the remote call and the error path, but not channel
            // construction.
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "EnsureFolderName"));
                // CallingApi is balanced by Done in the finally block through the same ak; because
                // both sit inside the try/finally, every call that reaches this line also reaches
                // Done.
                TorveNor.ClientsProfiler.CallingApi(ak);
                // The asynchronous Begin/End pair is used synchronously. Begin gets no callback
                // and no state object (both null), and End is called at once on the returned
                // IAsyncResult, which blocks this thread until the service replies or fails.
                var result = channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
                // End yields the service's answer and also rethrows any fault or communication
                // error raised during the call, which is why it sits inside the try. The returned
                // value is captured before the finally block runs, so closing the channel there
                // does not affect it.
                return channel.EndEnsureFolderName(result);
            }
            catch (Exception error)
            {
                // Catching Exception takes in every failure, including faults from the service,
                // but none is swallowed: each is logged with the operation name and then rethrown.
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "EnsureFolderName"));
                // A bare throw keeps the original exception and its stack trace, so callers see
                // the service or channel error itself rather than a wrapper.
                throw;
            }
            finally
            {
                // Runs on success and on failure. Elapsed seconds are rounded to two places with
                // Math.Round's default round-half-to-even rule, so 1.2349 s logs as "1.23s" and
                // exactly 0.125 s as "0.12s". ToString uses the current culture, so the decimal
                // separator may be a comma.
                log.LogDebug(null, "[CLIENT] [" + "" + "EnsureFolderName] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                // The channel is released last, after timing and profiling, on every path that
                // entered the try block.
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Sends folderId with the user context to MoveAsRootFolder. Nothing is returned, so
		/// success shows only as a normal return and failure only as an exception.
		/// </summary>
		public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "MoveAsRootFolder");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "MoveAsRootFolder"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                var result = channel.BeginMoveAsRootFolder(userContext, folderId, null, null);
                // End must be called even with nothing to return. It waits for the operation to
                // finish and surfaces any fault; without it the method could return before the
                // service had acted, and errors would go unseen.
                channel.EndMoveAsRootFolder(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "MoveAsRootFolder"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "MoveAsRootFolder] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Forwards folderId and the state string to SetFolderState unchanged. The client does not
		/// validate state, so a value the service rejects comes back as an exception from End.
		/// </summary>
		public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String state)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SetFolderState");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "SetFolderState"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                // Begin's arguments follow the contract's order (context, folder id, state),
                // followed by the null callback and state object. Both strings share a type, so
                // swapping them would still compile and send each to the wrong parameter.
                var result = channel.BeginSetFolderState(userContext, folderId, state, null, null);
                channel.EndSetFolderState(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "SetFolderState"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "SetFolderState] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Asks the service for the entity summaries of folderId and returns the array End yields
		/// with no further processing. Whether an empty folder gives an empty array or null is
		/// decided by the service.
		/// </summary>
		public virtual FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFolderEntitySummaries");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "GetFolderEntitySummaries"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                var result = channel.BeginGetFolderEntitySummaries(userContext, folderId, null, null);
                // The return statement is inside the try, so the logging, Done and CloseClient in
                // finally still run after the array is produced and before the caller receives it.
                return channel.EndGetFolderEntitySummaries(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "GetFolderEntitySummaries"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "GetFolderEntitySummaries] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Sends folderID and isEnabled to AddRootNodeFolder. This parameter is spelled folderID
		/// while several neighbouring methods use folderId, so callers using named arguments must
		/// match each method's own spelling.
		/// </summary>
		public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean isEnabled)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "AddRootNodeFolder");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            // A new channel is made for every call, so consecutive calls from this instance share
            // no channel object.
            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "AddRootNodeFolder"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                var result = channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
                channel.EndAddRootNodeFolder(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "AddRootNodeFolder"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "AddRootNodeFolder] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Sends a whole RootNodeFolder object rather than separate fields. The call blocks until
		/// End returns, so changes the caller makes to the object afterwards do not reach the
		/// service through this request.
		/// </summary>
		public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RootNodeFolder rootNodeFolder)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "AddRootNodeFolderObject");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "AddRootNodeFolderObject"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                // Unlike AddRootNodeFolder, which sends an id and a flag, this sends the single
                // object, so whatever the service needs must already be set on it.
                var result = channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
                channel.EndAddRootNodeFolderObject(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "AddRootNodeFolderObject"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "AddRootNodeFolderObject] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Returns the RootNodeFolder the service gives for folderID exactly as End delivers it.
		/// The client adds no null check, so callers must handle whatever the service returns for
		/// an unknown id.
		/// </summary>
		public virtual RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetRootNodeByFolderId");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "GetRootNodeByFolderId"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                var result = channel.BeginGetRootNodeByFolderId(userContext, folderID, null, null);
                return channel.EndGetRootNodeByFolderId(result);
            }
            catch (Exception error)
            {
                // The error line names only the operation, not the arguments, so the folder id
                // involved in a failure has to be found in the caller's own logs.
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "GetRootNodeByFolderId"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "GetRootNodeByFolderId] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// The only call here that sends nothing but the user context; which root node folders come
		/// back, and in what order, is decided entirely by the service.
		/// </summary>
		public virtual RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllEnabledRootNodeFolders");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "GetAllEnabledRootNodeFolders"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                var result = channel.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
                return channel.EndGetAllEnabledRootNodeFolders(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "GetAllEnabledRootNodeFolders"));
                throw;
            }
            finally
            {
                // The end line is written after any error line, so a failed call leaves an error
                // entry followed by its [END] timing entry.
                log.LogDebug(null, "[CLIENT] [" + "" + "GetAllEnabledRootNodeFolders] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Returns the service's SubFolderInfo array for folderId without reshaping or filtering
		/// it.
		/// </summary>
		public virtual SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetSubFolderInfo");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "GetSubFolderInfo"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                var result = channel.BeginGetSubFolderInfo(userContext, folderId, null, null);
                return channel.EndGetSubFolderInfo(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "GetSubFolderInfo"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "GetSubFolderInfo] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Returns the path string the service builds for folderId. Its format and separators are
		/// produced remotely, so any code that parses it depends on the service, not on this
		/// client.
		/// </summary>
		public virtual System.String GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFolderPath");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "GetFolderPath"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                var result = channel.BeginGetFolderPath(userContext, folderId, null, null);
                return channel.EndGetFolderPath(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "GetFolderPath"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "GetFolderPath] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Sends types, folderId, textToSearch and filterNames, the same arguments as
		/// GetEntitiesWithFilters plus textToSearch placed between folderId and filterNames. The
		/// arrays are passed through as the caller built them.
		/// </summary>
		public virtual EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, EntityTypeInfo[] types, System.String folderId, System.String textToSearch, System.String[] filterNames)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SearchEntitiesWithFilters");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "SearchEntitiesWithFilters"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                // folderId and textToSearch are adjacent string parameters, so only their position
                // against the contract keeps them apart; the compiler cannot catch a swap.
                var result = channel.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
                return channel.EndSearchEntitiesWithFilters(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "SearchEntitiesWithFilters"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "SearchEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Sends the entity types, the folder id and the filter names. Null or empty arrays are
		/// passed through unchanged, and their meaning is set by the service.
		/// </summary>
		public virtual EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, EntityTypeInfo[] types, System.String folderId, System.String[] filterNames)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetEntitiesWithFilters");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "GetEntitiesWithFilters"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                var result = channel.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
                return channel.EndGetEntitiesWithFilters(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "GetEntitiesWithFilters"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "GetEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Sends only the types and filterNames, with no folder id, and returns the service's
		/// Folder array. The return type is written with its full namespace,
		/// TorveNor.ServiceLayer.Services.Folder.Folder.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, EntityTypeInfo[] types, System.String[] filterNames)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetRootFoldersWithFilters");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "GetRootFoldersWithFilters"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                var result = channel.BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
                return channel.EndGetRootFoldersWithFilters(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "GetRootFoldersWithFilters"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "GetRootFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                // Done still runs if End threw, so the profiler sees a finished call for every
                // started one, whatever the outcome.
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Sends types, folderId and filterNames and returns the service's Folder array. It has the
		/// same shape as GetRootFoldersWithFilters, with the folder id added between the two
		/// arrays.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, EntityTypeInfo[] types, System.String folderId, System.String[] filterNames)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetSubFoldersWithFilters");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "GetSubFoldersWithFilters"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                var result = channel.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
                return channel.EndGetSubFoldersWithFilters(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "GetSubFoldersWithFilters"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "GetSubFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Sends one entityId with filterNames and returns the boolean the service computes. The
		/// client attaches no meaning to true or false and only passes the value on.
		/// </summary>
		public virtual System.Boolean FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String[] filterNames)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "FilterEntity");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "FilterEntity"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                var result = channel.BeginFilterEntity(userContext, entityId, filterNames, null, null);
                return channel.EndFilterEntity(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "FilterEntity"));
                throw;
            }
            finally
            {
                // The timing line is built by string concatenation rather than string.Format, but
                // it carries the same operation name as the calling and error lines, so the three
                // entries of one call can be matched.
                log.LogDebug(null, "[CLIENT] [" + "" + "FilterEntity] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Returns the service's FolderSummary array for folderID; the method name is singular, but
		/// the result is an array passed on as End delivers it.
		/// </summary>
		public virtual FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFolderSummary");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "GetFolderSummary"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                var result = channel.BeginGetFolderSummary(userContext, folderID, null, null);
                return channel.EndGetFolderSummary(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "GetFolderSummary"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "GetFolderSummary] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}


		/// <summary>
		/// Sends folderID and returns the FolderStateSummary array. Like every method above, it
		/// follows the profile, log, call and close sequence, so any change to that sequence has to
		/// be repeated in each method.
		/// </summary>
		public virtual FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
        {
            string ak = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFolderStateSummary");

            Binding binding;

            if (Binding == null)
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                binding = Binding;

            string url;

            if (Url == null)
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService";
            else
                url = Url;

            ISoftwareService channel = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime logDT = DateUtilities.Now();
            try
            {
                log.LogDebug(null, string.Format("[CLIENT] [{0}] calling", "" + "GetFolderStateSummary"));
                TorveNor.ClientsProfiler.CallingApi(ak);
                var result = channel.BeginGetFolderStateSummary(userContext, folderID, null, null);
                // End's result goes straight back to the caller; no conversion between service and
                // client types happens here.
                return channel.EndGetFolderStateSummary(result);
            }
            catch (Exception error)
            {
                log.LogError(null, error, string.Format("[CLIENT] [{0}] error calling",  "" + "GetFolderStateSummary"));
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "" + "GetFolderStateSummary] [END] : " + Math.Round((DateUtilities.Now() - logDT).TotalSeconds, 2).ToString() + "s");
                TorveNor.ClientsProfiler.Done(ak);
                CloseClient(channel);
            }
		}

    }
}
