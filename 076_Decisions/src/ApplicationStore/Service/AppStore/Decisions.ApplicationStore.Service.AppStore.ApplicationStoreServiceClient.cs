/*
 * Wraps each remote operation of the application store service in a local method that describes
 * the call and hands it to WCFCallHelper.MakeWCFCall. Each method picks the endpoint URL from its
 * own Url, or from the static ServiceClientFactory.BaseUrl plus the service path. It packs its
 * arguments into a WCFCallInfo as named, typed parameters in a fixed order. Around the call, every
 * method runs the same sequence: ClientsProfiler.CreateApiCall before the try, CallingApi inside
 * it, and Done in the finally, with debug log lines at the start and end. Failures are logged with
 * their exception and rethrown unchanged. Methods with a result set ReturnType and cast the
 * helper's object result to their declared type, while the five void methods leave ReturnType
 * unset.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// This is a client proxy for invoking web services using the WCF Apis.
    /// </summary>
    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Sends the remote SetPortalDefaultFolder operation with userContext and folderId. Being
        /// virtual, the method can be overridden in a subclass. It returns once MakeWCFCall
        /// finishes, and reports failure only through the rethrown exception.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // CreateApiCall runs before the try so that the name it returns is in scope in the
            // finally block, which passes it to Done. CallingApi inside the try uses the same
            // name, so all three profiler calls refer to one entry.
            string _profilerMethodName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetPortalDefaultFolder");
            System.ServiceModel.Channels.Binding usebinding;
            if ((this.Binding == null))
            {
                usebinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                usebinding = this.Binding;
            }
            string useurl;
            // A null Url falls back to the factory base with the service path appended by plain
            // concatenation, with no separator added. A base of "svc/" gives
            // "svc/ApplicationStoreService", while a base of "svc" gives
            // "svcApplicationStoreService", so the base must end with whatever separator the path
            // needs.
            if ((this.Url == null))
            {
                useurl = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                useurl = this.Url;
            }
            // The start time is taken before the try so that the finally block can compute a
            // duration whether the call returns normally or throws.
            System.DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [SetPortalDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerMethodName);
                // The call description carries the chosen endpoint, the operation name as a plain
                // string, and the ordered parameter list built below. Nothing on this side checks
                // that the name matches an operation the service exposes.
                TorveNor.Net.WCFCallInfo call_info = new TorveNor.Net.WCFCallInfo();
                call_info.ServiceUrl = useurl;
                call_info.MethodName = "SetPortalDefaultFolder";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // Each parameter is described by a literal wire name, a declared type and a value.
                // Renaming the C# argument does not change the name the helper receives. The
                // declared type is the static parameter type given by typeof, not the runtime type
                // of the value passed in.
                TorveNor.Net.WCFCallParameterInfo call_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_paramInfos.Add(call_userContext);
                TorveNor.Net.WCFCallParameterInfo call_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                call_paramInfos.Add(call_folderId);
                // ToArray keeps insertion order, so the order of the Add calls is the order the
                // helper receives: userContext first, then folderId.
                call_info.ParameterInfos = call_paramInfos.ToArray();
                // ReturnType is left unset for this void operation, and whatever object
                // MakeWCFCall returns is discarded.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(call_info);
                // Returning from inside the try still runs the finally block, so the END log line
                // and ClientsProfiler.Done happen on success as well as on failure.
                return;
            }
            catch (System.Exception ex)
            {
                // The exception object is logged, then rethrown with a bare throw, which keeps its
                // original type and stack trace. Nothing is swallowed, so callers must handle the
                // failure themselves.
                this.log.Error(ex, "[CLIENT] [SetPortalDefaultFolder] error calling");
                throw;
            }
            finally
            {
                // The elapsed time is rounded to two decimals: a call lasting 1.2345 s logs the
                // number 1.23 followed by "s", and one under 0.005 s logs 0. On failure the catch
                // runs first, so the error line is written before this END line.
                this.log.Debug((("[CLIENT] [SetPortalDefaultFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2)) 
                            + "s"));
                // Done sits in the finally, so it runs on both the success path and the failure
                // path, pairing with the CreateApiCall made before the try.
                TorveNor.ClientsProfiler.Done(_profilerMethodName);
            }
        }
        
        /// <summary>
        /// Sends ClearMyDefaultFolder with only the user context. This is the only operation in
        /// this client with a single parameter, so its ParameterInfos array has exactly one
        /// element.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // The operation name appears in three literals in this method: the profiler call, the
            // log text and MethodName. Only MethodName goes into the call description, so a rename
            // must update all three to keep the profiler entries and log lines matched to the call
            // actually made.
            string _profilerMethodName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ClearMyDefaultFolder");
            System.ServiceModel.Channels.Binding usebinding;
            if ((this.Binding == null))
            {
                usebinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                usebinding = this.Binding;
            }
            string useurl;
            // A non-null Url is used exactly as given, without the service path appended, so it
            // must already be the complete endpoint for this service.
            if ((this.Url == null))
            {
                useurl = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                useurl = this.Url;
            }
            // The timer covers wall time on the DateUtilities clock. That includes the debug log,
            // the profiler call and building the parameter list inside the try, not just the
            // remote round trip.
            System.DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [ClearMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerMethodName);
                TorveNor.Net.WCFCallInfo call_info = new TorveNor.Net.WCFCallInfo();
                call_info.ServiceUrl = useurl;
                call_info.MethodName = "ClearMyDefaultFolder";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo call_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_paramInfos.Add(call_userContext);
                // With only userContext added, ToArray yields a one-element array. An empty array
                // would only result if that Add were removed.
                call_info.ParameterInfos = call_paramInfos.ToArray();
                TorveNor.Net.WCFCallHelper.MakeWCFCall(call_info);
                return;
            }
            catch (System.Exception ex)
            {
                // The error message names the operation, so a failure can be matched to the
                // earlier "calling" line in the same log.
                this.log.Error(ex, "[CLIENT] [ClearMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                this.log.Debug((("[CLIENT] [ClearMyDefaultFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2)) 
                            + "s"));
                TorveNor.ClientsProfiler.Done(_profilerMethodName);
            }
        }
        
        /// <summary>
        /// Same call shape as SetPortalDefaultFolder, but the second argument is sent under the
        /// name "groupId". The helper receives only the name, type and value, so what the id refers
        /// to is settled on the service side.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId)
        {
            string _profilerMethodName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ClearGroupDefaultFolder");
            System.ServiceModel.Channels.Binding usebinding;
            if ((this.Binding == null))
            {
                usebinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                usebinding = this.Binding;
            }
            string useurl;
            if ((this.Url == null))
            {
                // ServiceClientFactory.BaseUrl is read on every call rather than stored. A change
                // to it affects the next call of any client whose Url is null, including calls
                // made through this same instance.
                useurl = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                useurl = this.Url;
            }
            System.DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [ClearGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerMethodName);
                TorveNor.Net.WCFCallInfo call_info = new TorveNor.Net.WCFCallInfo();
                call_info.ServiceUrl = useurl;
                call_info.MethodName = "ClearGroupDefaultFolder";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo call_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_paramInfos.Add(call_userContext);
                // A null groupId is still added as a parameter with declared type string. None of
                // the arguments in this client are checked for null or emptiness before they are
                // handed to the helper.
                TorveNor.Net.WCFCallParameterInfo call_groupId = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
                call_paramInfos.Add(call_groupId);
                call_info.ParameterInfos = call_paramInfos.ToArray();
                // A void operation, so ReturnType stays unset and the helper's result is not used.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(call_info);
                return;
            }
            catch (System.Exception ex)
            {
                // Any exception in the try, including one from building the parameter list or from
                // the profiler, is logged under this same "error calling" message before being
                // rethrown.
                this.log.Error(ex, "[CLIENT] [ClearGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                // This END line is written on both paths, so a log reader sees it even after an
                // error line. The elapsed seconds are measured from the callStart taken before the
                // try.
                this.log.Debug((("[CLIENT] [ClearGroupDefaultFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2)) 
                            + "s"));
                TorveNor.ClientsProfiler.Done(_profilerMethodName);
            }
        }
        
        /// <summary>
        /// Sends ClearAccountDefaultFolder with userContext and accountId. It follows the same void
        /// pattern: no ReturnType, the helper's result discarded, and errors logged and rethrown.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            string _profilerMethodName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ClearAccountDefaultFolder");
            System.ServiceModel.Channels.Binding usebinding;
            if ((this.Binding == null))
            {
                usebinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                usebinding = this.Binding;
            }
            string useurl;
            if ((this.Url == null))
            {
                // Every method builds the fallback endpoint with the same
                // "ApplicationStoreService" suffix, so all operations in this client target one
                // service path and differ only in MethodName.
                useurl = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                useurl = this.Url;
            }
            System.DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [ClearAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerMethodName);
                TorveNor.Net.WCFCallInfo call_info = new TorveNor.Net.WCFCallInfo();
                call_info.ServiceUrl = useurl;
                call_info.MethodName = "ClearAccountDefaultFolder";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo call_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_paramInfos.Add(call_userContext);
                // The wire name "accountId" is the only thing that distinguishes this argument
                // from groupId in ClearGroupDefaultFolder; both are declared as string.
                TorveNor.Net.WCFCallParameterInfo call_accountId = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
                call_paramInfos.Add(call_accountId);
                call_info.ParameterInfos = call_paramInfos.ToArray();
                TorveNor.Net.WCFCallHelper.MakeWCFCall(call_info);
                // The explicit return leaves the try; the finally then logs END and calls Done
                // before control reaches the caller.
                return;
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [ClearAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                this.log.Debug((("[CLIENT] [ClearAccountDefaultFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2)) 
                            + "s"));
                TorveNor.ClientsProfiler.Done(_profilerMethodName);
            }
        }
        
        /// <summary>
        /// Sends four parameters in this order: userContext, folderId, name and description. It has
        /// the most arguments of the void methods. Each string, whether null or empty, goes
        /// straight into its parameter description with no check.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description)
        {
            string _profilerMethodName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetNameAndDescription");
            System.ServiceModel.Channels.Binding usebinding;
            if ((this.Binding == null))
            {
                usebinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                usebinding = this.Binding;
            }
            string useurl;
            if ((this.Url == null))
            {
                useurl = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                useurl = this.Url;
            }
            System.DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [SetNameAndDescription] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerMethodName);
                TorveNor.Net.WCFCallInfo call_info = new TorveNor.Net.WCFCallInfo();
                call_info.ServiceUrl = useurl;
                // MethodName is the string the helper receives to identify the operation; the C#
                // method name itself is not used.
                call_info.MethodName = "SetNameAndDescription";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo call_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_paramInfos.Add(call_userContext);
                TorveNor.Net.WCFCallParameterInfo call_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                call_paramInfos.Add(call_folderId);
                TorveNor.Net.WCFCallParameterInfo call_name = new TorveNor.Net.WCFCallParameterInfo("name", typeof(string), name);
                call_paramInfos.Add(call_name);
                // description is added last, after name, so the array has four entries at indexes
                // 0 to 3 in the order of the Add calls.
                TorveNor.Net.WCFCallParameterInfo call_description = new TorveNor.Net.WCFCallParameterInfo("description", typeof(string), description);
                call_paramInfos.Add(call_description);
                call_info.ParameterInfos = call_paramInfos.ToArray();
                TorveNor.Net.WCFCallHelper.MakeWCFCall(call_info);
                return;
            }
            catch (System.Exception ex)
            {
                // Because the catch rethrows, a failed update leaves the caller to decide whether
                // to retry; this method makes no second attempt.
                this.log.Error(ex, "[CLIENT] [SetNameAndDescription] error calling");
                throw;
            }
            finally
            {
                this.log.Debug((("[CLIENT] [SetNameAndDescription] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2)) 
                            + "s"));
                TorveNor.ClientsProfiler.Done(_profilerMethodName);
            }
        }
        
        /// <summary>
        /// Sends six parameters and returns the service's BaseActionType array. The arrays
        /// actionTypes and searchActionText each go out as a single parameter under their array
        /// types, and searchType goes out under its declared ActionSearchType type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
        {
            string _profilerMethodName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchForActionsForAnyEntity");
            System.ServiceModel.Channels.Binding usebinding;
            if ((this.Binding == null))
            {
                usebinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                usebinding = this.Binding;
            }
            string useurl;
            if ((this.Url == null))
            {
                useurl = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                useurl = this.Url;
            }
            System.DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [SearchForActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerMethodName);
                TorveNor.Net.WCFCallInfo call_info = new TorveNor.Net.WCFCallInfo();
                call_info.ServiceUrl = useurl;
                call_info.MethodName = "SearchForActionsForAnyEntity";
                // ReturnType is set before the call and tells the helper which type the result
                // should have. The method then casts the returned object to BaseActionType[]
                // itself.
                call_info.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo call_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_paramInfos.Add(call_userContext);
                // actionTypes is described as EntityActionType[], so the whole array, empty or
                // null included, is one parameter rather than one entry per element.
                TorveNor.Net.WCFCallParameterInfo call_actionTypes = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                call_paramInfos.Add(call_actionTypes);
                TorveNor.Net.WCFCallParameterInfo call_typeName = new TorveNor.Net.WCFCallParameterInfo("typeName", typeof(string), typeName);
                call_paramInfos.Add(call_typeName);
                TorveNor.Net.WCFCallParameterInfo call_entityID = new TorveNor.Net.WCFCallParameterInfo("entityID", typeof(string), entityID);
                call_paramInfos.Add(call_entityID);
                // searchActionText is declared as string[], so several search terms travel
                // together as one parameter. An array of three terms still adds just one entry to
                // the list.
                TorveNor.Net.WCFCallParameterInfo call_searchActionText = new TorveNor.Net.WCFCallParameterInfo("searchActionText", typeof(string[]), searchActionText);
                call_paramInfos.Add(call_searchActionText);
                TorveNor.Net.WCFCallParameterInfo call_searchType = new TorveNor.Net.WCFCallParameterInfo("searchType", typeof(TorveNor.ServiceLayer.Actions.ActionSearchType), searchType);
                call_paramInfos.Add(call_searchType);
                call_info.ParameterInfos = call_paramInfos.ToArray();
                // A null result casts to a null array, and an object of an unrelated type throws
                // InvalidCastException. The cast sits inside the try, so such a failure is logged
                // with the same error message as a failed remote call.
                return ((TorveNor.ServiceLayer.Actions.BaseActionType[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(call_info)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                this.log.Debug((("[CLIENT] [SearchForActionsForAnyEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2)) 
                            + "s"));
                TorveNor.ClientsProfiler.Done(_profilerMethodName);
            }
        }
        
        /// <summary>
        /// Takes the first four parameters of SearchForActionsForAnyEntity, with the same names and
        /// declared types. It returns a single EntityDescriptionAndActions object instead of an
        /// array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
        {
            string _profilerMethodName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDescriptionAndActionsForAnyEntity");
            System.ServiceModel.Channels.Binding usebinding;
            if ((this.Binding == null))
            {
                usebinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                usebinding = this.Binding;
            }
            string useurl;
            if ((this.Url == null))
            {
                useurl = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                useurl = this.Url;
            }
            System.DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerMethodName);
                TorveNor.Net.WCFCallInfo call_info = new TorveNor.Net.WCFCallInfo();
                call_info.ServiceUrl = useurl;
                call_info.MethodName = "GetDescriptionAndActionsForAnyEntity";
                // The declared result type here is a single object, not an array, and it must
                // match the cast below.
                call_info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo call_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_paramInfos.Add(call_userContext);
                // The parameter list is built in the same order as in
                // SearchForActionsForAnyEntity, stopping after entityID, so the two calls share
                // their first four entries.
                TorveNor.Net.WCFCallParameterInfo call_actionTypes = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                call_paramInfos.Add(call_actionTypes);
                TorveNor.Net.WCFCallParameterInfo call_typeName = new TorveNor.Net.WCFCallParameterInfo("typeName", typeof(string), typeName);
                call_paramInfos.Add(call_typeName);
                TorveNor.Net.WCFCallParameterInfo call_entityID = new TorveNor.Net.WCFCallParameterInfo("entityID", typeof(string), entityID);
                call_paramInfos.Add(call_entityID);
                call_info.ParameterInfos = call_paramInfos.ToArray();
                // A reference cast of null yields null, so if the helper returns nothing, the
                // caller receives null rather than an exception.
                return ((TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)(TorveNor.Net.WCFCallHelper.MakeWCFCall(call_info)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                this.log.Debug((("[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2)) 
                            + "s"));
                TorveNor.ClientsProfiler.Done(_profilerMethodName);
            }
        }
        
        /// <summary>
        /// Sends GetFolderUrl with userContext and folderId and returns the string result. That
        /// string is whatever the helper returns; it is not combined with this client's Url or the
        /// factory base.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string _profilerMethodName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderUrl");
            System.ServiceModel.Channels.Binding usebinding;
            if ((this.Binding == null))
            {
                usebinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                usebinding = this.Binding;
            }
            string useurl;
            if ((this.Url == null))
            {
                useurl = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                useurl = this.Url;
            }
            System.DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFolderUrl] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerMethodName);
                TorveNor.Net.WCFCallInfo call_info = new TorveNor.Net.WCFCallInfo();
                call_info.ServiceUrl = useurl;
                call_info.MethodName = "GetFolderUrl";
                // ReturnType typeof(string) pairs with the string cast below; the two must change
                // together if the result type changes.
                call_info.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo call_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_paramInfos.Add(call_userContext);
                TorveNor.Net.WCFCallParameterInfo call_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                call_paramInfos.Add(call_folderId);
                call_info.ParameterInfos = call_paramInfos.ToArray();
                // Casting null to string gives null, so a missing result comes back as null rather
                // than an empty string. A non-string result throws InvalidCastException inside the
                // try, where it is logged and rethrown.
                return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(call_info)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetFolderUrl] error calling");
                throw;
            }
            finally
            {
                this.log.Debug((("[CLIENT] [GetFolderUrl] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2)) 
                            + "s"));
                TorveNor.ClientsProfiler.Done(_profilerMethodName);
            }
        }
        
        /// <summary>
        /// Sends userContext, entityId and entityTypeName in that order. HasHistoryFolder,
        /// CreateHistoryFolder and CreateDefaultHistoryFolder send the same three leading
        /// parameters under the same names and declared types.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string _profilerMethodName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetHistoryFolderId");
            System.ServiceModel.Channels.Binding usebinding;
            if ((this.Binding == null))
            {
                usebinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                usebinding = this.Binding;
            }
            string useurl;
            if ((this.Url == null))
            {
                useurl = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                useurl = this.Url;
            }
            System.DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetHistoryFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerMethodName);
                TorveNor.Net.WCFCallInfo call_info = new TorveNor.Net.WCFCallInfo();
                call_info.ServiceUrl = useurl;
                call_info.MethodName = "GetHistoryFolderId";
                call_info.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo call_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_paramInfos.Add(call_userContext);
                TorveNor.Net.WCFCallParameterInfo call_entityId = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(string), entityId);
                call_paramInfos.Add(call_entityId);
                // entityTypeName is sent as a plain string, so no type lookup or validation of the
                // name happens on this side.
                TorveNor.Net.WCFCallParameterInfo call_entityTypeName = new TorveNor.Net.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
                call_paramInfos.Add(call_entityTypeName);
                call_info.ParameterInfos = call_paramInfos.ToArray();
                // As in GetFolderUrl, a null result is returned as null and a result of another
                // type raises InvalidCastException.
                return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(call_info)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetHistoryFolderId] error calling");
                throw;
            }
            finally
            {
                this.log.Debug((("[CLIENT] [GetHistoryFolderId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2)) 
                            + "s"));
                TorveNor.ClientsProfiler.Done(_profilerMethodName);
            }
        }
        
        /// <summary>
        /// Sends userContext, entityId and entityTypeName and returns the service's answer as a
        /// bool.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string _profilerMethodName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "HasHistoryFolder");
            System.ServiceModel.Channels.Binding usebinding;
            if ((this.Binding == null))
            {
                usebinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                usebinding = this.Binding;
            }
            string useurl;
            if ((this.Url == null))
            {
                useurl = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                useurl = this.Url;
            }
            System.DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [HasHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerMethodName);
                TorveNor.Net.WCFCallInfo call_info = new TorveNor.Net.WCFCallInfo();
                call_info.ServiceUrl = useurl;
                call_info.MethodName = "HasHistoryFolder";
                // ReturnType typeof(bool) is a value type, so the helper's result comes back boxed
                // in an object and must be unboxed below.
                call_info.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo call_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_paramInfos.Add(call_userContext);
                TorveNor.Net.WCFCallParameterInfo call_entityId = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(string), entityId);
                call_paramInfos.Add(call_entityId);
                TorveNor.Net.WCFCallParameterInfo call_entityTypeName = new TorveNor.Net.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
                call_paramInfos.Add(call_entityTypeName);
                call_info.ParameterInfos = call_paramInfos.ToArray();
                // The bool cast unboxes the helper's object. A null result throws
                // NullReferenceException, and a boxed value of another type, such as an int,
                // throws InvalidCastException; both are logged and rethrown. Unlike the
                // string-returning methods, this one cannot report a missing result as a null
                // value.
                return ((bool)(TorveNor.Net.WCFCallHelper.MakeWCFCall(call_info)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [HasHistoryFolder] error calling");
                throw;
            }
            finally
            {
                this.log.Debug((("[CLIENT] [HasHistoryFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2)) 
                            + "s"));
                TorveNor.ClientsProfiler.Done(_profilerMethodName);
            }
        }
        
        /// <summary>
        /// Sends the same three parameters as CreateDefaultHistoryFolder plus a fourth string,
        /// folderBehaviorType, added last. It returns the service's string result.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType)
        {
            string _profilerMethodName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateHistoryFolder");
            System.ServiceModel.Channels.Binding usebinding;
            if ((this.Binding == null))
            {
                usebinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                usebinding = this.Binding;
            }
            string useurl;
            if ((this.Url == null))
            {
                useurl = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                useurl = this.Url;
            }
            System.DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [CreateHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerMethodName);
                TorveNor.Net.WCFCallInfo call_info = new TorveNor.Net.WCFCallInfo();
                call_info.ServiceUrl = useurl;
                call_info.MethodName = "CreateHistoryFolder";
                call_info.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo call_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_paramInfos.Add(call_userContext);
                TorveNor.Net.WCFCallParameterInfo call_entityId = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(string), entityId);
                call_paramInfos.Add(call_entityId);
                TorveNor.Net.WCFCallParameterInfo call_entityTypeName = new TorveNor.Net.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
                call_paramInfos.Add(call_entityTypeName);
                // folderBehaviorType is a free-form string passed through as given; it is not
                // checked or mapped to any type before sending.
                TorveNor.Net.WCFCallParameterInfo call_folderBehaviorType = new TorveNor.Net.WCFCallParameterInfo("folderBehaviorType", typeof(string), folderBehaviorType);
                call_paramInfos.Add(call_folderBehaviorType);
                call_info.ParameterInfos = call_paramInfos.ToArray();
                // The string result goes through the same null-tolerant cast as the other
                // string-returning methods, so a null from the helper reaches the caller as null.
                return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(call_info)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [CreateHistoryFolder] error calling");
                throw;
            }
            finally
            {
                this.log.Debug((("[CLIENT] [CreateHistoryFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2)) 
                            + "s"));
                TorveNor.ClientsProfiler.Done(_profilerMethodName);
            }
        }
        
        /// <summary>
        /// Sends the same three parameters as GetHistoryFolderId under a different operation name.
        /// On this side the two methods differ only in the MethodName, profiler and log strings.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string _profilerMethodName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateDefaultHistoryFolder");
            System.ServiceModel.Channels.Binding usebinding;
            if ((this.Binding == null))
            {
                usebinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                usebinding = this.Binding;
            }
            string useurl;
            if ((this.Url == null))
            {
                useurl = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                useurl = this.Url;
            }
            System.DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [CreateDefaultHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerMethodName);
                TorveNor.Net.WCFCallInfo call_info = new TorveNor.Net.WCFCallInfo();
                call_info.ServiceUrl = useurl;
                call_info.MethodName = "CreateDefaultHistoryFolder";
                // ReturnType string, matching the cast on the return line below.
                call_info.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo call_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_paramInfos.Add(call_userContext);
                TorveNor.Net.WCFCallParameterInfo call_entityId = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(string), entityId);
                call_paramInfos.Add(call_entityId);
                TorveNor.Net.WCFCallParameterInfo call_entityTypeName = new TorveNor.Net.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
                call_paramInfos.Add(call_entityTypeName);
                call_info.ParameterInfos = call_paramInfos.ToArray();
                // The helper's object is cast to string inside the try. A null result is returned
                // as null, and a mismatched type is logged and rethrown as InvalidCastException.
                return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(call_info)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
                throw;
            }
            finally
            {
                // As in every method here, the END log line and the elapsed seconds are written
                // whether the call succeeded or threw.
                this.log.Debug((("[CLIENT] [CreateDefaultHistoryFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2)) 
                            + "s"));
                // Done closes the profiler entry opened by CreateApiCall at the top of this
                // method, matching the CallingApi made inside the try.
                TorveNor.ClientsProfiler.Done(_profilerMethodName);
            }
        }
    }
}
