/*
 * Wraps remote calls to the IUPSService contract, one public virtual method per operation, each
 * forwarding its arguments unchanged and returning the reply as received. Every method follows the
 * same sequence. It registers a profiler call, then resolves the binding and endpoint address from
 * the instance's Binding and Url, or from ServiceClientFactory defaults when they are null. It
 * builds a fresh UPSServiceWCFClient, issues the Begin call and blocks at once on the matching End
 * call. Failures are logged and rethrown unchanged, and the finally block then logs elapsed
 * seconds, marks the profiler call done and passes the channel to CloseProxy. No channel or result
 * is kept between calls; the state the methods read in common is Binding, Url, log and the factory
 * defaults, all read afresh on each call.
 */
using System.ServiceModel;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;


namespace Decisions.Tasks.Service.CMDB
{
    public partial class UPSServiceClient
    {

        /// <summary>
        /// Sends a folder's new name and description and returns nothing. The reply carries no
        /// value, but EndSetNameAndDescription is still awaited so that a fault raised by the
        /// operation reaches the caller here as an exception.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String name, System.String description)
        {

			// The profiler call is created before any channel work, keyed by the contract name and
			// the operation name. The returned ID links the CallingApi and Done calls below. Done
			// sits in finally, so a call created here is closed whether the remote call returns or
			// throws, once the try block has been entered.
			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SetNameAndDescription");

            // Binding is read on every call, so assigning the instance's Binding later affects
            // only later calls; calls already in progress keep the binding they started with.
            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                // A null Binding falls back to the shared default held by ServiceClientFactory,
                // read at this moment rather than captured once.
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            // When Url is null the address is built by plain concatenation with no separator
            // inserted. A BaseUrl of "base/" gives "base/UPSService", while "base" would give
            // "baseUPSService", so BaseUrl has to end with whatever separator the endpoint path
            // needs.
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                // A non-null Url is used exactly as given; the "UPSService" suffix is not appended
                // to it, so it must already name the full endpoint.
                currentUrl = Url;
            }
            // A new UPSServiceWCFClient is built for every call and never reused, so concurrent
            // calls on one UPSServiceClient do not share a channel. This line runs before the try
            // block, so an exception from building the EndpointAddress or the client skips the
            // error log, the END log, Done and CloseProxy.
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            // The start time is taken after the binding, address and channel are set up. The
            // elapsed seconds logged in finally therefore cover the debug log, the profiler
            // notification and the remote call, but not that setup.
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
                // CallingApi is invoked just before the request, after the channel exists, and
                // uses the same profileCallID as CreateApiCall and Done.
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                // Null is passed for both the AsyncCallback and the state object, and End is
                // called on the next line. Together these turn the asynchronous Begin/End pair
                // into a blocking call: EndSetNameAndDescription waits on the IAsyncResult until
                // the operation completes.
                var result = channel.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
                        // End must receive the exact IAsyncResult its own Begin returned. It
                        // rethrows any fault from the operation, and that is what lets the catch
                        // below see service-side errors.
                        channel.EndSetNameAndDescription(result);
            }
            catch (System.Exception exception)
            {
                // The error entry is written before finally runs, so in the log it always precedes
                // the END line of the same failed call.
                log.LogError(null, exception, "[CLIENT] [SetNameAndDescription] error calling");
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the same exception the channel raised and not a wrapper.
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals with Math.Round's default
                // midpoint-to-even rule, so 1.23456 s logs as 1.23 and 0.125 s as 0.12. The END
                // line is written on success and on failure alike.
                log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");

				TorveNor.ClientsProfiler.Done(profileCallID);
				// CloseProxy runs last, after the profiler has been told the call is done, and
				// receives the channel created above whether or not the call succeeded.
				CloseProxy(channel);
            }
        }

        /// <summary>
        /// Forwards the action-type filter, entity type name, entity ID, search text array and
        /// search type in the order the Begin method declares them. It returns the BaseActionType
        /// array exactly as the End call yields it; a null or empty reply is passed through without
        /// substitution.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID, System.String[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SearchForActionsForAnyEntity");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                // Same fallback as in every wrapper here: the factory's shared binding is used
                // only when this instance has none of its own.
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                var result = channel.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
                        // Returning from inside try still runs finally before the caller receives
                        // the array. The END log, Done and CloseProxy therefore happen after the
                        // reply has been read but before control leaves the method.
                        return channel.EndSearchForActionsForAnyEntity(result);
            }
            catch (System.Exception exception)
            {
                // Each method's log tags and CreateApiCall carry its own operation name as a
                // literal. When this pattern is copied for a new operation, all of them must be
                // changed together, or entries are attributed to the wrong operation.
                log.LogError(null, exception, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// Returns the description and the actions together as one EntityDescriptionAndActions
        /// object from a single Begin/End exchange, with the same action-type filter, type name and
        /// entity ID order as the search variant above.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetDescriptionAndActionsForAnyEntity");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            // Each method builds its own channel even when calls follow one another closely.
            // Calling this method and SearchForActionsForAnyEntity back to back opens two separate
            // channels, each passed to CloseProxy.
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                var result = channel.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                        return channel.EndGetDescriptionAndActionsForAnyEntity(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// Returns the string from EndGetFolderUrl unchanged. The client does not combine it with
        /// BaseUrl or Url, so the value is whatever the service produced.
        /// </summary>
        public virtual System.String GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFolderUrl");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                // folderId is the only argument besides userContext. The trailing nulls are the
                // callback and the state, which stay null because completion is awaited by the End
                // call on the next line.
                var result = channel.BeginGetFolderUrl(userContext, folderId, null, null);
                        return channel.EndGetFolderUrl(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetFolderUrl] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderUrl] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// Takes entityId before entityTypeName, the same order used by HasHistoryFolder and
        /// CreateDefaultHistoryFolder. Both are strings, so swapping them compiles but sends the
        /// wrong values.
        /// </summary>
        public virtual System.String GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetHistoryFolderId");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                // The history folder ID comes back as a string from the End call; the client does
                // not check it for null or emptiness before returning it.
                var result = channel.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
                        return channel.EndGetHistoryFolderId(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetHistoryFolderId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// The bool is whatever EndHasHistoryFolder returns. A channel or service failure does not
        /// become false; it propagates as an exception after being logged.
        /// </summary>
        public virtual System.Boolean HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "HasHistoryFolder");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                var result = channel.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
                        // A true or false result is returned only after the reply arrives; there
                        // is no timeout handling here beyond what the binding itself applies.
                        return channel.EndHasHistoryFolder(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [HasHistoryFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [HasHistoryFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// Passes folderBehaviorType as a plain string after the entity type name and returns the
        /// string that EndCreateHistoryFolder yields.
        /// </summary>
        public virtual System.String CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName, System.String folderBehaviorType)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "CreateHistoryFolder");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                var result = channel.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
                        // The End call blocks until the service replies, so a slow create holds
                        // the calling thread, and that time appears in the END log line.
                        return channel.EndCreateHistoryFolder(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [CreateHistoryFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// Same argument order as GetHistoryFolderId. The client sends only the entity ID and type
        /// name and adds no behavior type of its own.
        /// </summary>
        public virtual System.String CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "CreateDefaultHistoryFolder");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                var result = channel.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
                        return channel.EndCreateDefaultHistoryFolder(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// Here historyFolderId sits between entityId and entityTypeName, unlike
        /// CreateHistoryFolder where the type name directly follows entityId. Callers switching
        /// between the two must reorder their arguments, since all four are strings and a mismatch
        /// still compiles.
        /// </summary>
        public virtual System.String CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String historyFolderId, System.String entityTypeName, System.String folderBehaviorType)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "CreateHistoryFolderWithId");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                // The four strings go to the Begin call in exactly the parameter order above, so
                // the service receives entityId, historyFolderId, entityTypeName and
                // folderBehaviorType in that sequence.
                var result = channel.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
                        return channel.EndCreateHistoryFolderWithId(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [CreateHistoryFolderWithId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// Sends parentFolderId and the behavior type name and returns the Folder array from the
        /// End call, with no filtering or sorting on the client side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String folderBehaviorTypeName)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFoldersByBehaviorType");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                var result = channel.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
                        return channel.EndGetFoldersByBehaviorType(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetFoldersByBehaviorType] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// Takes only the action-type filter and no folder ID. The array is passed to the Begin
        /// call as given, including when it is null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetCreateRootFolderActions");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                var result = channel.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
                        return channel.EndGetCreateRootFolderActions(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetCreateRootFolderActions] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// Differs from the root-folder variant only by the folderId sent after actionTypes; the
        /// call sequence, logging and cleanup are identical.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String folderId)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetCreateSubFolderActions");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                var result = channel.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
                        return channel.EndGetCreateSubFolderActions(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetCreateSubFolderActions] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// Sends the DataPair array for folderId and returns nothing; the array is forwarded as
        /// given, without being copied or checked here.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "CommitAdditionalFolderData");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                var result = channel.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
                        // EndCommitAdditionalFolderData has no result to return but is still
                        // called to wait for completion. Without it, the method would return
                        // before the commit finished, and any fault from it would not reach the
                        // caller.
                        channel.EndCommitAdditionalFolderData(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [CommitAdditionalFolderData] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// Sends a single tag name and returns the EntityHeaderData array from the End call
        /// unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String tagName)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetTaggedEntities");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                var result = channel.BeginGetTaggedEntities(userContext, tagName, null, null);
                        return channel.EndGetTaggedEntities(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetTaggedEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetTaggedEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// Same shape as GetTaggedEntities but invokes the separate SearchTaggedEntities operation
        /// with tagToSearch; the client does no matching of its own.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String tagToSearch)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SearchTaggedEntities");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                var result = channel.BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
                        return channel.EndSearchTaggedEntities(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [SearchTaggedEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// preserveSubFolders is forwarded as given. The client does not inspect it, so what
        /// happens to child folders is decided by the remote operation.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean preserveSubFolders)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "DeleteFolder");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                var result = channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
                        // Because the End call is awaited here, a normal return from DeleteFolder
                        // means the remote operation has finished, and a failure arrives as an
                        // exception.
                        channel.EndDeleteFolder(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [DeleteFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }

        /// <summary>
        /// Forwards folderID and then newParentFolderID. Both are strings, so swapping them still
        /// compiles but names the wrong folder as the one to delete.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.String newParentFolderID)
        {

			string profileCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "DeleteFolderMoveChildFoldersToNewFolder");

            System.ServiceModel.Channels.Binding currentBinding;
            if ((Binding == null))
            {
                currentBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                currentBinding = Binding;
            }
            string currentUrl;
            if ((Url == null))
            {
                currentUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            }
            else
            {
                currentUrl = Url;
            }
            IUPSService channel = new UPSServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallID);
                var result = channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
                        // As with the other void wrappers, the End call is made only to wait for
                        // completion and surface faults; nothing is returned to the caller.
                        channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
            }
            catch (System.Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
                throw;
            }
            finally
            {
                // The END line is logged even when the delete failed, so a failed call produces
                // both an error entry and a timing entry.
                log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallID);
                CloseProxy(channel);
            }
        }
    }
}
