/*
 * Forwards folder, folder-state, root-node and entity-search requests to the remote
 * ApplicationStoreService. Each method packs its arguments into a WCFCallInfo, passes it to
 * WCFCallHelper.MakeWCFCall, and casts the returned object to its own declared return type. Every
 * method runs the same steps in the same order: open a profiler call id, pick the endpoint from
 * the instance Url or the factory base URL, log and mark the start, build named parameter
 * descriptors in signature order, then invoke. Failures are logged and rethrown unchanged. A
 * finally block logs elapsed seconds and closes the profiler entry whether the call succeeded or
 * threw.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Asks the service about a folder name under parentFolderId, passing isRootFolder along,
        /// and returns the bool the service sends back. Nothing is checked locally, so a null or
        /// empty name or parent id is forwarded exactly as given. Being virtual, a subclass can
        /// replace the remote call entirely.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
                // The id returned here ties together the later CallingApi and Done calls for this
                // one invocation. It is created before the try, so if CreateApiCall itself throws,
                // the catch does not log it and the finally does not call Done.
                string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "EnsureFolderName");
                System.ServiceModel.Channels.Binding binding;
                if (Binding != null)
                    binding = Binding;
                else
                    binding = TorveNor.ServiceClientFactory.Binding;
                // Only a null Url falls back to the factory's BaseUrl. Plain concatenation adds no
                // separator, so the service name is appended directly to whatever BaseUrl ends
                // with.
                string url;
                if (Url != null)
                    url = Url;
                else
                    url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                // Captured before the try, so the elapsed time logged in the finally covers
                // parameter building and logging as well as the remote call itself.
                System.DateTime tracebegin = TorveNor.Utilities.DateUtilities.Now();
                try
                {
                        log.Debug("[CLIENT] [EnsureFolderName] calling");
                        // Placed inside the try, so an exception from the profiler here is logged
                        // by the catch, and Done still runs in the finally.
                        TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                        TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                        call.ServiceUrl = url;
                        call.MethodName = "EnsureFolderName";
                        // Records bool as the expected result type on the call descriptor,
                        // matching the unboxing cast on the return line.
                        call.ReturnType = typeof(bool);
                        System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        // Parameter names are string literals, so renaming a C# parameter does not
                        // change the name sent. Each descriptor also carries the declared type
                        // explicitly rather than the runtime type of the value.
                        TorveNor.Net.WCFCallParameterInfo userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameters.Add(userContextInfo);
                        TorveNor.Net.WCFCallParameterInfo parentFolderIdInfo = new TorveNor.Net.WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
                        parameters.Add(parentFolderIdInfo);
                        TorveNor.Net.WCFCallParameterInfo nameInfo = new TorveNor.Net.WCFCallParameterInfo("name", typeof(string), name);
                        parameters.Add(nameInfo);
                        TorveNor.Net.WCFCallParameterInfo isRootFolderInfo = new TorveNor.Net.WCFCallParameterInfo("isRootFolder", typeof(bool), isRootFolder);
                        parameters.Add(isRootFolderInfo);
                        // ToArray keeps insertion order, so ParameterInfos lists userContext,
                        // parentFolderId, name and isRootFolder in signature order.
                        call.ParameterInfos = parameters.ToArray();
                        // The returned object is unboxed to bool. A null result would throw
                        // NullReferenceException here, and a boxed value of any other type would
                        // throw InvalidCastException; either exception goes through the catch
                        // below.
                        return (bool)TorveNor.Net.WCFCallHelper.MakeWCFCall(call);
                    }
                catch(System.Exception ex)
                {
                    // Logs with the exception attached, then the bare throw rethrows the same
                    // exception with its stack trace intact. The caller still sees the failure,
                    // and the finally runs after this, so the error line precedes the END line.
                    log.Error(ex, "[CLIENT] [EnsureFolderName] error calling");
                    throw;
                }
                finally
                {
                    // Runs on success and on failure alike. The elapsed seconds are rounded to two
                    // decimals, so 1.2345 s is logged as "1.23s".
                    var traceelapsed = TorveNor.Utilities.DateUtilities.Now() - tracebegin;
                    log.Debug("[CLIENT] [EnsureFolderName] [END] : " + System.Math.Round(traceelapsed.TotalSeconds, 2) + "s");
                    // Closes the profiler entry opened by CreateApiCall, using the same id, on
                    // every path that entered the try.
                    TorveNor.ClientsProfiler.Done(clientApiCallId);
                }
            }
        
        /// <summary>
        /// Sends a folder id to be moved as a root folder and returns nothing. Success is signalled
        /// only by the absence of an exception, since any failure from the helper is logged and
        /// rethrown.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
                string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "MoveAsRootFolder");
                System.ServiceModel.Channels.Binding binding;
                if (Binding != null)
                    binding = Binding;
                else
                    binding = TorveNor.ServiceClientFactory.Binding;
                string url;
                if (Url != null)
                    url = Url;
                else
                    url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                System.DateTime tracebegin = TorveNor.Utilities.DateUtilities.Now();
                try
                {
                        log.Debug("[CLIENT] [MoveAsRootFolder] calling");
                        TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                        // Unlike the value-returning methods in this class, no ReturnType is
                        // assigned on this descriptor.
                        TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                        call.ServiceUrl = url;
                        call.MethodName = "MoveAsRootFolder";
                        System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        TorveNor.Net.WCFCallParameterInfo userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameters.Add(userContextInfo);
                        // The name string "folderId" here matches the one used by the other
                        // folder-id methods, except the two root-node methods that send
                        // "folderID".
                        TorveNor.Net.WCFCallParameterInfo folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                        parameters.Add(folderIdInfo);
                        call.ParameterInfos = parameters.ToArray();
                        // Whatever MakeWCFCall returns is discarded, so this method only waits for
                        // the call to complete or throw.
                        TorveNor.Net.WCFCallHelper.MakeWCFCall(call);
                    }
                catch(System.Exception ex)
                {
                    // Same log-and-rethrow pattern as the other methods. The exception type the
                    // caller receives is whatever the helper raised.
                    log.Error(ex, "[CLIENT] [MoveAsRootFolder] error calling");
                    throw;
                }
                finally
                {
                    // Elapsed time is logged even when the call threw, so every START line has a
                    // matching END line.
                    var traceelapsed = TorveNor.Utilities.DateUtilities.Now() - tracebegin;
                    log.Debug("[CLIENT] [MoveAsRootFolder] [END] : " + System.Math.Round(traceelapsed.TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientApiCallId);
                }
            }
        
        /// <summary>
        /// Sends a folder id and a state string to the service, with no local check of which state
        /// values are allowed. Any string, including null, is forwarded unchanged, and the method
        /// returns nothing.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
                string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetFolderState");
                System.ServiceModel.Channels.Binding binding;
                if (Binding != null)
                    binding = Binding;
                else
                    binding = TorveNor.ServiceClientFactory.Binding;
                string url;
                if (Url != null)
                    url = Url;
                else
                    url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                System.DateTime tracebegin = TorveNor.Utilities.DateUtilities.Now();
                try
                {
                        log.Debug("[CLIENT] [SetFolderState] calling");
                        TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                        // No ReturnType is set here, because the result is not read.
                        TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                        call.ServiceUrl = url;
                        call.MethodName = "SetFolderState";
                        System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        TorveNor.Net.WCFCallParameterInfo userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameters.Add(userContextInfo);
                        TorveNor.Net.WCFCallParameterInfo folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                        parameters.Add(folderIdInfo);
                        // The state is declared as a string, so the descriptor records
                        // typeof(string) whatever text is passed.
                        TorveNor.Net.WCFCallParameterInfo stateInfo = new TorveNor.Net.WCFCallParameterInfo("state", typeof(string), state);
                        parameters.Add(stateInfo);
                        call.ParameterInfos = parameters.ToArray();
                        // The result is dropped, so a failure is seen only as the rethrown
                        // exception.
                        TorveNor.Net.WCFCallHelper.MakeWCFCall(call);
                    }
                catch(System.Exception ex)
                {
                    // The error line names this method, so failures can be told apart from the
                    // other calls in the log.
                    log.Error(ex, "[CLIENT] [SetFolderState] error calling");
                    throw;
                }
                finally
                {
                    var traceelapsed = TorveNor.Utilities.DateUtilities.Now() - tracebegin;
                    log.Debug("[CLIENT] [SetFolderState] [END] : " + System.Math.Round(traceelapsed.TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientApiCallId);
                }
            }
        
        /// <summary>
        /// Looks up a folder state keyed by a process id rather than by a folder id, and returns
        /// the string the service sends back.
        /// </summary>
        public virtual string GetFolderStateByProcessId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string processId) {
                string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderStateByProcessId");
                System.ServiceModel.Channels.Binding binding;
                if (Binding != null)
                    binding = Binding;
                else
                    binding = TorveNor.ServiceClientFactory.Binding;
                string url;
                if (Url != null)
                    url = Url;
                else
                    url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                System.DateTime tracebegin = TorveNor.Utilities.DateUtilities.Now();
                try
                {
                        log.Debug("[CLIENT] [GetFolderStateByProcessId] calling");
                        TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                        TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                        call.ServiceUrl = url;
                        call.MethodName = "GetFolderStateByProcessId";
                        // Declares string as the expected type, matching the reference cast on the
                        // return line.
                        call.ReturnType = typeof(string);
                        System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        TorveNor.Net.WCFCallParameterInfo userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameters.Add(userContextInfo);
                        // Only userContext and processId are sent. The descriptor name is
                        // "processId" as written.
                        TorveNor.Net.WCFCallParameterInfo processIdInfo = new TorveNor.Net.WCFCallParameterInfo("processId", typeof(string), processId);
                        parameters.Add(processIdInfo);
                        call.ParameterInfos = parameters.ToArray();
                        // A reference-type cast, so a null result passes through as null instead
                        // of throwing. A non-string result throws InvalidCastException, which the
                        // catch logs and rethrows.
                        return (string)TorveNor.Net.WCFCallHelper.MakeWCFCall(call);
                    }
                catch(System.Exception ex)
                {
                    log.Error(ex, "[CLIENT] [GetFolderStateByProcessId] error calling");
                    throw;
                }
                finally
                {
                    // Measured from tracebegin, so any time spent in the profiler or in logging
                    // before the call is included.
                    var traceelapsed = TorveNor.Utilities.DateUtilities.Now() - tracebegin;
                    log.Debug("[CLIENT] [GetFolderStateByProcessId] [END] : " + System.Math.Round(traceelapsed.TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientApiCallId);
                }
            }
        
        /// <summary>
        /// Fetches entity summaries for one folder as an array. The cast passes a null result
        /// through as null, so callers cannot assume they always get an array back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
                string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderEntitySummaries");
                System.ServiceModel.Channels.Binding binding;
                if (Binding != null)
                    binding = Binding;
                else
                    binding = TorveNor.ServiceClientFactory.Binding;
                string url;
                if (Url != null)
                    url = Url;
                else
                    url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                System.DateTime tracebegin = TorveNor.Utilities.DateUtilities.Now();
                try
                {
                        log.Debug("[CLIENT] [GetFolderEntitySummaries] calling");
                        TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                        TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                        call.ServiceUrl = url;
                        call.MethodName = "GetFolderEntitySummaries";
                        // The expected type is the array type itself, not its element type,
                        // because the whole array is cast at once below.
                        call.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[]);
                        System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        TorveNor.Net.WCFCallParameterInfo userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameters.Add(userContextInfo);
                        // The folder id is forwarded as given. An unknown or null id is left for
                        // the service to handle.
                        TorveNor.Net.WCFCallParameterInfo folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                        parameters.Add(folderIdInfo);
                        call.ParameterInfos = parameters.ToArray();
                        // The cast is to the exact array type. An array of another element type
                        // that is not reference-compatible would throw InvalidCastException.
                        return (TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])TorveNor.Net.WCFCallHelper.MakeWCFCall(call);
                    }
                catch(System.Exception ex)
                {
                    // Logged before the rethrow, so the failure shows up in the log even if the
                    // caller swallows it.
                    log.Error(ex, "[CLIENT] [GetFolderEntitySummaries] error calling");
                    throw;
                }
                finally
                {
                    var traceelapsed = TorveNor.Utilities.DateUtilities.Now() - tracebegin;
                    log.Debug("[CLIENT] [GetFolderEntitySummaries] [END] : " + System.Math.Round(traceelapsed.TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientApiCallId);
                }
            }
        
        /// <summary>
        /// Registers a folder as a root node from just its id and an enabled flag.
        /// AddRootNodeFolderObject sends a whole RootNodeFolder instead, and this method returns
        /// nothing.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
                string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddRootNodeFolder");
                System.ServiceModel.Channels.Binding binding;
                if (Binding != null)
                    binding = Binding;
                else
                    binding = TorveNor.ServiceClientFactory.Binding;
                string url;
                if (Url != null)
                    url = Url;
                else
                    url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                System.DateTime tracebegin = TorveNor.Utilities.DateUtilities.Now();
                try
                {
                        log.Debug("[CLIENT] [AddRootNodeFolder] calling");
                        TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                        TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                        call.ServiceUrl = url;
                        call.MethodName = "AddRootNodeFolder";
                        System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        TorveNor.Net.WCFCallParameterInfo userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameters.Add(userContextInfo);
                        // The parameter name is sent as "folderID", with a capital D, unlike
                        // "folderId" in most methods here. The string goes out exactly as written.
                        TorveNor.Net.WCFCallParameterInfo folderIDInfo = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
                        parameters.Add(folderIDInfo);
                        // The flag is recorded as typeof(bool). Since the value is a bool, it is
                        // boxed into the descriptor.
                        TorveNor.Net.WCFCallParameterInfo isEnabledInfo = new TorveNor.Net.WCFCallParameterInfo("isEnabled", typeof(bool), isEnabled);
                        parameters.Add(isEnabledInfo);
                        call.ParameterInfos = parameters.ToArray();
                        // No ReturnType is set and the result is ignored, so completion without an
                        // exception is the only success signal.
                        TorveNor.Net.WCFCallHelper.MakeWCFCall(call);
                    }
                catch(System.Exception ex)
                {
                    log.Error(ex, "[CLIENT] [AddRootNodeFolder] error calling");
                    throw;
                }
                finally
                {
                    // Runs after the catch, so a failed call logs its error first and then its
                    // duration.
                    var traceelapsed = TorveNor.Utilities.DateUtilities.Now() - tracebegin;
                    log.Debug("[CLIENT] [AddRootNodeFolder] [END] : " + System.Math.Round(traceelapsed.TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientApiCallId);
                }
            }
        
        /// <summary>
        /// Sends a complete RootNodeFolder object rather than separate id and flag values. The
        /// object reference is handed to the descriptor as is; nothing here copies or validates it.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
                string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddRootNodeFolderObject");
                System.ServiceModel.Channels.Binding binding;
                if (Binding != null)
                    binding = Binding;
                else
                    binding = TorveNor.ServiceClientFactory.Binding;
                string url;
                if (Url != null)
                    url = Url;
                else
                    url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                System.DateTime tracebegin = TorveNor.Utilities.DateUtilities.Now();
                try
                {
                        log.Debug("[CLIENT] [AddRootNodeFolderObject] calling");
                        TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                        TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                        call.ServiceUrl = url;
                        call.MethodName = "AddRootNodeFolderObject";
                        System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        TorveNor.Net.WCFCallParameterInfo userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameters.Add(userContextInfo);
                        // The declared type recorded is RootNodeFolder even if the runtime object
                        // is a subclass, because typeof uses the static parameter type.
                        TorveNor.Net.WCFCallParameterInfo rootNodeFolderInfo = new TorveNor.Net.WCFCallParameterInfo("rootNodeFolder", typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder), rootNodeFolder);
                        parameters.Add(rootNodeFolderInfo);
                        call.ParameterInfos = parameters.ToArray();
                        // The result is discarded, so nothing about the stored root node comes
                        // back to the caller.
                        TorveNor.Net.WCFCallHelper.MakeWCFCall(call);
                    }
                catch(System.Exception ex)
                {
                    log.Error(ex, "[CLIENT] [AddRootNodeFolderObject] error calling");
                    throw;
                }
                finally
                {
                    // The END log and Done run even if serializing or sending the object throws.
                    var traceelapsed = TorveNor.Utilities.DateUtilities.Now() - tracebegin;
                    log.Debug("[CLIENT] [AddRootNodeFolderObject] [END] : " + System.Math.Round(traceelapsed.TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientApiCallId);
                }
            }
        
        /// <summary>
        /// Retrieves the root-node record for a folder id. Its descriptor uses the name "folderID",
        /// the same spelling as AddRootNodeFolder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
                string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootNodeByFolderId");
                System.ServiceModel.Channels.Binding binding;
                if (Binding != null)
                    binding = Binding;
                else
                    binding = TorveNor.ServiceClientFactory.Binding;
                string url;
                if (Url != null)
                    url = Url;
                else
                    url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                System.DateTime tracebegin = TorveNor.Utilities.DateUtilities.Now();
                try
                {
                        log.Debug("[CLIENT] [GetRootNodeByFolderId] calling");
                        TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                        TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                        call.ServiceUrl = url;
                        call.MethodName = "GetRootNodeByFolderId";
                        // Matches the reference cast on the return line, which yields the record
                        // or null.
                        call.ReturnType = typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder);
                        System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        TorveNor.Net.WCFCallParameterInfo userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameters.Add(userContextInfo);
                        // "folderID" is spelled with a capital D here, as in AddRootNodeFolder.
                        // Each name string is passed exactly as written.
                        TorveNor.Net.WCFCallParameterInfo folderIDInfo = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
                        parameters.Add(folderIDInfo);
                        call.ParameterInfos = parameters.ToArray();
                        // A null result, for example when the service returns no record, passes
                        // through the cast as null rather than throwing.
                        return (TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)TorveNor.Net.WCFCallHelper.MakeWCFCall(call);
                    }
                catch(System.Exception ex)
                {
                    log.Error(ex, "[CLIENT] [GetRootNodeByFolderId] error calling");
                    throw;
                }
                finally
                {
                    // Uses the same rounding as the other methods: 0.006 s is logged as "0.01s".
                    var traceelapsed = TorveNor.Utilities.DateUtilities.Now() - tracebegin;
                    log.Debug("[CLIENT] [GetRootNodeByFolderId] [END] : " + System.Math.Round(traceelapsed.TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientApiCallId);
                }
            }
        
        /// <summary>
        /// Returns the root-node folders the service reports as enabled. The only argument sent is
        /// the user context, so the filtering happens on the remote side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
                string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEnabledRootNodeFolders");
                System.ServiceModel.Channels.Binding binding;
                if (Binding != null)
                    binding = Binding;
                else
                    binding = TorveNor.ServiceClientFactory.Binding;
                string url;
                if (Url != null)
                    url = Url;
                else
                    url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                System.DateTime tracebegin = TorveNor.Utilities.DateUtilities.Now();
                try
                {
                        log.Debug("[CLIENT] [GetAllEnabledRootNodeFolders] calling");
                        TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                        TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                        call.ServiceUrl = url;
                        call.MethodName = "GetAllEnabledRootNodeFolders";
                        // The expected type is the RootNodeFolder array, the same type the cast
                        // below uses.
                        call.ReturnType = typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[]);
                        System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        // This is the only parameter, so ParameterInfos becomes a one-element
                        // array.
                        TorveNor.Net.WCFCallParameterInfo userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameters.Add(userContextInfo);
                        call.ParameterInfos = parameters.ToArray();
                        // A null result stays null. Callers should not assume an empty array when
                        // the service returns nothing.
                        return (TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(call);
                    }
                catch(System.Exception ex)
                {
                    log.Error(ex, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
                    throw;
                }
                finally
                {
                    // Timing covers this call alone. The profiler id used by Done is the one
                    // created at the start of this method.
                    var traceelapsed = TorveNor.Utilities.DateUtilities.Now() - tracebegin;
                    log.Debug("[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + System.Math.Round(traceelapsed.TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientApiCallId);
                }
            }
        
        /// <summary>
        /// Gets sub-folder information for one folder id as a SubFolderInfo array, following the
        /// same request steps as the other methods.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
                string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFolderInfo");
                System.ServiceModel.Channels.Binding binding;
                if (Binding != null)
                    binding = Binding;
                else
                    binding = TorveNor.ServiceClientFactory.Binding;
                string url;
                if (Url != null)
                    url = Url;
                else
                    url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                System.DateTime tracebegin = TorveNor.Utilities.DateUtilities.Now();
                try
                {
                        log.Debug("[CLIENT] [GetSubFolderInfo] calling");
                        TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                        TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                        call.ServiceUrl = url;
                        call.MethodName = "GetSubFolderInfo";
                        // Declares the array type so the descriptor and the return cast agree.
                        call.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[]);
                        System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        TorveNor.Net.WCFCallParameterInfo userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameters.Add(userContextInfo);
                        // The folder id is sent under the name "folderId".
                        TorveNor.Net.WCFCallParameterInfo folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                        parameters.Add(folderIdInfo);
                        call.ParameterInfos = parameters.ToArray();
                        // The array is cast as a whole. A null result passes through as null.
                        return (TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])TorveNor.Net.WCFCallHelper.MakeWCFCall(call);
                    }
                catch(System.Exception ex)
                {
                    log.Error(ex, "[CLIENT] [GetSubFolderInfo] error calling");
                    throw;
                }
                finally
                {
                    // Elapsed time and Done run even when the cast above throws, because that cast
                    // is inside the try.
                    var traceelapsed = TorveNor.Utilities.DateUtilities.Now() - tracebegin;
                    log.Debug("[CLIENT] [GetSubFolderInfo] [END] : " + System.Math.Round(traceelapsed.TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientApiCallId);
                }
            }
        
        /// <summary>
        /// Asks the service for the path of a folder and returns it as a string. Nothing is built
        /// or formatted locally.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
                string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderPath");
                System.ServiceModel.Channels.Binding binding;
                if (Binding != null)
                    binding = Binding;
                else
                    binding = TorveNor.ServiceClientFactory.Binding;
                string url;
                if (Url != null)
                    url = Url;
                else
                    url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                System.DateTime tracebegin = TorveNor.Utilities.DateUtilities.Now();
                try
                {
                        log.Debug("[CLIENT] [GetFolderPath] calling");
                        TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                        TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                        call.ServiceUrl = url;
                        call.MethodName = "GetFolderPath";
                        // Declares string, matching the cast on the return line.
                        call.ReturnType = typeof(string);
                        System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        TorveNor.Net.WCFCallParameterInfo userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameters.Add(userContextInfo);
                        TorveNor.Net.WCFCallParameterInfo folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                        parameters.Add(folderIdInfo);
                        call.ParameterInfos = parameters.ToArray();
                        // A null path from the service is returned as null, and a non-string
                        // result throws InvalidCastException.
                        return (string)TorveNor.Net.WCFCallHelper.MakeWCFCall(call);
                    }
                catch(System.Exception ex)
                {
                    // Uses the same log-and-rethrow pattern, keeping the original exception and
                    // stack trace for the caller.
                    log.Error(ex, "[CLIENT] [GetFolderPath] error calling");
                    throw;
                }
                finally
                {
                    var traceelapsed = TorveNor.Utilities.DateUtilities.Now() - tracebegin;
                    log.Debug("[CLIENT] [GetFolderPath] [END] : " + System.Math.Round(traceelapsed.TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientApiCallId);
                }
            }
        
        /// <summary>
        /// Searches entities in a folder by text, limited to the given entity types and named
        /// filters, and returns entity headers. It sends the most parameters in this class, five in
        /// total, two of them arrays; null or empty arrays and text are forwarded unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
                string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchEntitiesWithFilters");
                System.ServiceModel.Channels.Binding binding;
                if (Binding != null)
                    binding = Binding;
                else
                    binding = TorveNor.ServiceClientFactory.Binding;
                string url;
                if (Url != null)
                    url = Url;
                else
                    url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                System.DateTime tracebegin = TorveNor.Utilities.DateUtilities.Now();
                try
                {
                        log.Debug("[CLIENT] [SearchEntitiesWithFilters] calling");
                        TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                        TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                        call.ServiceUrl = url;
                        call.MethodName = "SearchEntitiesWithFilters";
                        // The result type is an EntityHeaderData array, matching the cast on the
                        // return line.
                        call.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
                        System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        TorveNor.Net.WCFCallParameterInfo userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameters.Add(userContextInfo);
                        // The declared type is the EntityTypeInfo array. The array reference is
                        // handed over as given, without being checked for null or emptiness.
                        TorveNor.Net.WCFCallParameterInfo typesInfo = new TorveNor.Net.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                        parameters.Add(typesInfo);
                        TorveNor.Net.WCFCallParameterInfo folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                        parameters.Add(folderIdInfo);
                        TorveNor.Net.WCFCallParameterInfo textToSearchInfo = new TorveNor.Net.WCFCallParameterInfo("textToSearch", typeof(string), textToSearch);
                        parameters.Add(textToSearchInfo);
                        // Filter names travel as a string array under the name "filterNames".
                        // Duplicates or nulls inside it are not removed here.
                        TorveNor.Net.WCFCallParameterInfo filterNamesInfo = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
                        parameters.Add(filterNamesInfo);
                        // ToArray preserves order, so the five descriptors appear as userContext,
                        // types, folderId, textToSearch, filterNames.
                        call.ParameterInfos = parameters.ToArray();
                        // The result array is cast as a whole. A null result passes through as
                        // null, and an incompatible type throws InvalidCastException into the
                        // catch.
                        return (TorveNor.Data.ORMapper.EntityHeaderData[])TorveNor.Net.WCFCallHelper.MakeWCFCall(call);
                    }
                catch(System.Exception ex)
                {
                    // The error is logged once here and then rethrown, so a caller that also logs
                    // will record it twice.
                    log.Error(ex, "[CLIENT] [SearchEntitiesWithFilters] error calling");
                    throw;
                }
                finally
                {
                    // Search time is measured from before the parameters were built until the call
                    // ended, whether it succeeded or failed.
                    var traceelapsed = TorveNor.Utilities.DateUtilities.Now() - tracebegin;
                    log.Debug("[CLIENT] [SearchEntitiesWithFilters] [END] : " + System.Math.Round(traceelapsed.TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientApiCallId);
                }
            }
    }
}
