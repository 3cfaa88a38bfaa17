/*
 * Exposes each operation of the IFixtureService contract as a blocking method on
 * FixtureServiceClient, one method per operation. Every method follows the same sequence: open a
 * profiler entry, then use the client's own Binding and Url or fall back to the shared values on
 * ServiceClientFactory, then build a fresh FixtureServiceWCFClient proxy. Inside try it logs,
 * marks the profiler entry as calling and pairs Begin with End on that proxy. Exceptions are
 * logged and rethrown unchanged, and a finally block logs elapsed seconds, closes the profiler
 * entry and hands the proxy to CloseClient. Between calls, no state is touched except the Binding,
 * Url and log members these methods read.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor.SL;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    using System.ServiceModel.Description;
    using TorveNor;

    
    // CommunicatiaionInterface = Decisions.Tasks.Service.CMDB.IFixtureService
    public partial class FixtureServiceClient
    {
        /// <summary>
        /// Returns the accounts found under the given path. Follows the same pattern as every
        /// method in this class: resolve binding and URL, build a proxy, call synchronously, log
        /// and profile.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            // The profiler entry is created before any setup, so a failure while building the
            // proxy still leaves an entry that is never marked as calling.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllUsersByPath");
            // The resolved binding lives in this local for the rest of the call, so the proxy and
            // every later step use the one value chosen here.
            System.ServiceModel.Channels.Binding actual_Binding;
            // A null Binding on this client means the shared binding from ServiceClientFactory is
            // used; set Binding to override it for this client only.
            if ((Binding == null))
            {
                // The shared fallback is read again on every call, so replacing
                // ServiceClientFactory.Binding affects every FixtureServiceClient whose own
                // Binding is still null, starting with its next call.
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            // Url is resolved separately from Binding, so a client may override one and keep the
            // shared value for the other.
            string actual_Url;
            // Only null triggers the fallback; an empty string in Url is not treated as unset and
            // is passed to EndpointAddress as it stands.
            if ((Url == null))
            {
                // The service name is appended with no separator, so BaseUrl must already end in a
                // slash for FixtureService to become its own path segment; without it the two run
                // together into one segment.
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                // A value set on Url is used verbatim as the full endpoint address, with nothing
                // appended, so it must already include the FixtureService part itself.
                actual_Url = Url;
            }
            // A new proxy is built on every call, so a change to Binding or Url takes effect on
            // the next call without rebuilding this client.
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            // The start time is taken just before the try block so the finally block always has a
            // value to subtract from.
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            // From here to the end of finally everything is guarded: an exception from a log call,
            // the profiler or the service passes through the catch below, and finally runs in
            // every case.
            try
            {
                // Each call's log output is bracketed by this "calling" line and the "[END]" line
                // from finally, both tagged with the method name as a literal string; renaming the
                // method does not update these tags, so they must be edited by hand.
                this.log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");
                // CallingApi marks the moment the request is sent, separate from creation, so
                // setup and wire time can be told apart.
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                // Begin is followed at once by End on the same result, so the call waits until the
                // service replies and a fault from the service surfaces here as an exception.
                System.IAsyncResult ar = proxy.BeginGetAllUsersByPath(userContext, path, null, null);
                // End must receive the same IAsyncResult that Begin returned; passing any other
                // result or calling End twice is not valid for a WCF async pair.
                return proxy.EndGetAllUsersByPath(ar
                            );
            }
            catch (System.Exception e)
            {
                // The error is logged here before it propagates, so a caller that also logs will
                // record the same failure twice.
                this.log.LogError(null, e, "[CLIENT] [GetAllUsersByPath] error calling");
                // A bare throw rethrows the same exception with its stack trace, so callers see
                // the service fault rather than a wrapped one.
                throw;
            }
            finally
            {
                // The elapsed time is measured from just after the proxy is built, so binding and
                // endpoint setup are not counted. It is rounded to two decimals, for example 1.236
                // seconds is logged as "1.24s".
                this.log.LogDebug(null, (("[CLIENT] [GetAllUsersByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                // Done runs in finally so every profiler entry opened by CreateApiCall is closed,
                // whether the call returns or throws.
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                // CloseClient runs last, after the elapsed time has already been logged, so the
                // cost of closing the proxy is never included in the logged seconds.
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Returns only the user IDs under the given path, a lighter result than GetAllUsersByPath
        /// for the same path.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            // The operation name passed to the profiler is a literal that must match this method;
            // a copied method that keeps a stale name would file its timings under another
            // operation.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllUsersIDsByPath");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            // Each call owns its proxy: it is created here, used for exactly one Begin/End pair
            // and passed to CloseClient in finally, and it is never stored on this client.
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            // The start time comes from DateUtilities.Now, and finally subtracts it from a second
            // Now reading to get the elapsed span.
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
                // CallingApi sits inside try, so an exception from the profiler itself is logged
                // by the catch and rethrown just like one from the service.
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                // Arguments are passed to the service in the same order as the contract's Begin
                // method; reordering them here would send values to the wrong parameters.
                System.IAsyncResult ar = proxy.BeginGetAllUsersIDsByPath(userContext, path, null, null);
                // The array is returned exactly as EndGetAllUsersIDsByPath produces it, with no
                // null check here, so a null or empty reply reaches the caller unchanged.
                return proxy.EndGetAllUsersIDsByPath(ar
                            );
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetAllUsersIDsByPath] error calling");
                // Because the exception is rethrown, this method never returns an empty array on
                // failure; callers must catch it to tell a failed call apart from a path with no
                // users.
                throw;
            }
            finally
            {
                // The same elapsed time rounding applies here and in every method below, so log
                // lines from all calls compare directly.
                this.log.LogDebug(null, (("[CLIENT] [GetAllUsersIDsByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Searches entities with many optional filters. Nullable dates and the nullable folder
        /// search type are passed through as given, so null leaves that filter to the service's own
        /// handling.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
        {
            // Fourteen caller arguments plus the null callback and state pair are forwarded, and
            // none of them are checked or defaulted in this method.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SearchEntities");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            // Proxy construction happens before the try block, so an exception while building the
            // EndpointAddress or the proxy skips both the error log in catch and the finally
            // block.
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                // This argument list must stay in step with the contract's BeginSearchEntities;
                // several adjacent parameters share a type, so a swap would still compile.
                System.IAsyncResult ar = proxy.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
                // The headers are returned as the service matched them; this client applies no
                // further filtering, sorting or trimming.
                return proxy.EndSearchEntities(ar
                            );
            }
            catch (System.Exception e)
            {
                // The error line carries the exception object as well as the method tag, so the
                // details of what failed are in the log before the rethrow.
                this.log.LogError(null, e, "[CLIENT] [SearchEntities] error calling");
                throw;
            }
            finally
            {
                // Seconds are rounded to two places and concatenated as a double, so 0.004 seconds
                // logs as "0s" and 2.5 seconds as "2.5s" with no trailing zero; the decimal
                // separator follows the current culture.
                this.log.LogDebug(null, (("[CLIENT] [SearchEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Same filters as SearchEntities plus desiredResultCount, and it returns platform entity
        /// data rather than entity headers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount)
        {
            // This method shares SearchEntities' filter list but differs in its return type and
            // the extra desiredResultCount, so the two Begin calls cannot be swapped even though
            // their leading arguments match.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SearchPlatformEntity");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                // desiredResultCount is the last value before the callback and state arguments; it
                // is forwarded unchanged.
                System.IAsyncResult ar = proxy.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
                // desiredResultCount is only sent as a request; nothing here compares the length
                // of the returned array with it or trims the result.
                return proxy.EndSearchPlatformEntity(ar
                            );
            }
            catch (System.Exception e)
            {
                // The catch takes any System.Exception, so communication errors, timeouts and
                // service faults reported by WCF all take the same log-and-rethrow path.
                this.log.LogError(null, e, "[CLIENT] [SearchPlatformEntity] error calling");
                throw;
            }
            finally
            {
                // The timed span covers the two calls made in try before Begin, then the Begin/End
                // round trip and the error log if one is written; it starts after proxy
                // construction.
                this.log.LogDebug(null, (("[CLIENT] [SearchPlatformEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Resolves the ID of one of the system folders named by the SystemFolder value.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
        {
            // The SystemFolder enum value is forwarded without a range check, so any value the
            // enum type can hold, named or not, is sent to the service.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetSystemFolderID");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                // Only the context and the enum value are sent; the callback and state slots are
                // null because completion is observed only through EndGetSystemFolderID.
                System.IAsyncResult ar = proxy.BeginGetSystemFolderID(userContext, systemFolder, null, null);
                return proxy.EndGetSystemFolderID(ar
                            );
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetSystemFolderID] error calling");
                // No fallback folder ID is returned on failure; the caller receives the original
                // exception.
                throw;
            }
            finally
            {
                this.log.LogDebug(null, (("[CLIENT] [GetSystemFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Returns the view data for a folder, with actions limited to the given action types.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            // folderID and actionTypes are forwarded as given; a null or empty actionTypes array
            // is sent unchanged, and its meaning is left to the service.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFolderViewData");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                System.IAsyncResult ar = proxy.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
                // The single FolderViewData object comes straight back from End, and nothing on
                // this side checks it or adds to it.
                return proxy.EndGetFolderViewData(ar
                            );
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetFolderViewData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, (("[CLIENT] [GetFolderViewData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Loads the header of a single entity by its ID.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID)
        {
            // This method looks up a single ID; for several IDs, GetEntitiesEnsuringPermission
            // sends them all in one round trip, whereas calling this once per ID builds one proxy
            // and makes one request per ID.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetEntityByID");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                // A null result from EndGetEntityByID is passed back as null; this method raises
                // no not-found exception of its own.
                System.IAsyncResult ar = proxy.BeginGetEntityByID(userContext, entityID, null, null);
                return proxy.EndGetEntityByID(ar
                            );
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetEntityByID] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, (("[CLIENT] [GetEntityByID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Loads headers for several entity IDs in one call; the array is sent as given, including
        /// when it is empty.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID)
        {
            // Even an empty entityID array costs a full round trip, since nothing returns early
            // before the proxy is built and Begin is called.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetEntitiesEnsuringPermission");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                // The whole entityID array travels as one argument, so the service receives all
                // IDs in a single request.
                System.IAsyncResult ar = proxy.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
                return proxy.EndGetEntitiesEnsuringPermission(ar
                            );
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, (("[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Lists entities in a folder filtered by type, with desiredCount passed to the service as
        /// the requested size.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount)
        {
            // desiredCount travels with folderid and typeNames and is not validated here, so zero
            // or a negative count is sent as it is.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetEntitiesForFolder");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                // folderid, typeNames and desiredCount must keep the contract's order; only
                // desiredCount has a type unlike its neighbours, so that is the only argument the
                // compiler would catch if moved.
                System.IAsyncResult ar = proxy.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
                return proxy.EndGetEntitiesForFolder(ar
                            );
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetEntitiesForFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, (("[CLIENT] [GetEntitiesForFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Like GetEntitiesForFolder but also filtered by element types.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
        {
            // This call adds an ElementType[] filter between types and desiredCount; everything
            // else matches GetEntitiesForFolder, including the EntitySearchReturn result.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetElementRegistrationEntitiesForFolder");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                // types and elementTypes are different array types, so swapping them would not
                // compile, and desiredCount stays last before the null callback and state.
                System.IAsyncResult ar = proxy.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
                return proxy.EndGetElementRegistrationEntitiesForFolder(ar
                            );
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, (("[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Returns entities of the named type as untyped objects; callers must cast each element to
        /// the type they expect.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName)
        {
            // The type is named by a plain string, so a misspelt or unknown name is not caught
            // here; it shows up only in what the service returns or throws.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetTypeEntities");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                System.IAsyncResult ar = proxy.BeginGetTypeEntities(userContext, typeName, null, null);
                // The object[] is returned without casting or checking the element types.
                return proxy.EndGetTypeEntities(ar
                            );
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetTypeEntities] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, (("[CLIENT] [GetTypeEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Asks the service whether the folder has any subfolders beneath it.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // A yes-or-no query still pays for a full proxy build and round trip, so a caller
            // testing many folders makes one request per folder.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "HasSubFoldersInTree");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                System.IAsyncResult ar = proxy.BeginHasSubFoldersInTree(userContext, folderId, null, null);
                // The bool comes only from the service reply; a failure is never turned into
                // false, because the catch rethrows.
                return proxy.EndHasSubFoldersInTree(ar
                            );
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [HasSubFoldersInTree] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, (("[CLIENT] [HasSubFoldersInTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Looks up an action by its unique name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName)
        {
            // The declared result is BaseActionType, so a caller that needs members of a more
            // specific action type must cast the returned object itself.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetActionByUniqueName");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                // actionUniqueName is the only lookup key sent alongside the context.
                System.IAsyncResult ar = proxy.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
                return proxy.EndGetActionByUniqueName(ar
                            );
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetActionByUniqueName] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, (("[CLIENT] [GetActionByUniqueName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Returns the recent folders for the user in the given context; the context is the only
        /// argument sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // The user is identified only by userContext, and nothing user-specific is read from
            // the client here, so the same client instance can serve different users when they
            // pass different contexts.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetMyRecentFolders");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                System.IAsyncResult ar = proxy.BeginGetMyRecentFolders(userContext, null, null);
                return proxy.EndGetMyRecentFolders(ar
                            );
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetMyRecentFolders] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, (("[CLIENT] [GetMyRecentFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Creates a record from the given Fixture in the parent folder and returns the string the
        /// service hands back.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.Tasks.Service.CMDB.Fixture data)
        {
            // Unlike the lookup methods, this one names its first parameter context rather than
            // userContext; it still fills the first slot of BeginCreate.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "Create");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            // The proxy for Create is built the same way as for the lookups, so on a client with
            // its own Url, Create is sent to that endpoint rather than the shared one.
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [Create] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                // name, description and parentFolderID are all strings, so their order here must
                // match BeginCreate exactly.
                System.IAsyncResult ar = proxy.BeginCreate(context, name, description, parentFolderID, data, null, null);
                // The string returned by EndCreate is passed straight back; it is not parsed or
                // checked here.
                return proxy.EndCreate(ar
                            );
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [Create] error calling");
                // The call is attempted exactly once with no retry, so a failure reaches the
                // caller at once as the rethrown exception.
                throw;
            }
            finally
            {
                this.log.LogDebug(null, (("[CLIENT] [Create] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                CloseClient(proxy);
            }
        }

        /// <summary>
        /// Loads the Fixture stored under the given folder entity ID.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.Fixture FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
        {
            // FetchData takes a folderEntityID and returns a Fixture, the same type that Create
            // sends, and like Create it names its first parameter context.
            string profiler_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "FetchData");
            System.ServiceModel.Channels.Binding actual_Binding;
            if ((Binding == null))
            {
                actual_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                actual_Binding = Binding;
            }
            string actual_Url;
            if ((Url == null))
            {
                actual_Url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService");
            }
            else
            {
                actual_Url = Url;
            }
            IFixtureService proxy = new FixtureServiceWCFClient(actual_Binding, new System.ServiceModel.EndpointAddress(actual_Url));
            System.DateTime appCall_start_time = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [FetchData] calling");
                TorveNor.ClientsProfiler.CallingApi(profiler_call_id);
                // folderEntityID is forwarded without a null or empty check, so such values reach
                // the service as given.
                System.IAsyncResult ar = proxy.BeginFetchData(context, folderEntityID, null, null);
                return proxy.EndFetchData(ar
                            );
            }
            catch (System.Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [FetchData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, (("[CLIENT] [FetchData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - appCall_start_time).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(profiler_call_id);
                // As in every method here, the proxy is closed even when EndFetchData throws,
                // because CloseClient sits in finally.
                CloseClient(proxy);
            }
        }
    }
}
