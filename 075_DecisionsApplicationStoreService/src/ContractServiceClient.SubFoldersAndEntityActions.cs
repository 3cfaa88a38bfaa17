/*
 * Forwards ContractService operations on folders, entities and actions as remote calls, one public
 * method per operation. Each method picks a binding and address, preferring the instance Binding
 * and Url and falling back to ServiceClientFactory. It then opens a ClientsProfiler item, packs
 * its arguments as named, typed WCFCallParameterInfo entries in a WCFCallInfo, and passes that to
 * WCFCallHelper.MakeWCFCall, casting the returned object to its result type. Failures are logged
 * and rethrown, and a finally block logs elapsed seconds and calls Done on both paths. Methods
 * share only Url, Binding and log, which they read but never assign.
 */
using System;
using System.Linq;
using TorveNor.Data.ORMapper;


using System.Collections.Generic;

using System.ServiceModel.Channels;
using System.ServiceModel;

using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;
using TorveNor.Utilities;
namespace Decisions.ApplicationStore.Service.AppStore
{ 
    // Debug this class for log output and call duration
    // This client is the WCF Proxy
    public class ContractServiceClient
    {
		/// <summary>
		/// Shared logger. Each method writes a calling message and an end message with the elapsed
		/// time at Debug level, and an Error entry with the exception when the remote call throws.
		/// </summary>
		Log log;
        /// <summary>
        /// Use this to specify the URL this client will call. If not set, it defaults to a URL module relative url 
        /// that is exposed via the ServiceAPI module. If you want to point this to a different URL, make sure you
        /// include the entire URL to the WCF Service.
        /// </summary>
                                                                            
        public virtual string Url { get; set; }
        /// <summary>
        /// Use this to specify the System.ServiceModel.Channels.Binding this client will call. If not set, it defaults to a binding based
        /// off the URL that is configured in the web.config. If you want to use a different binding for this default configuration (e.g. BasicHttpBinding), set
        /// this value.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding { get; set; }

        /// <summary>
        /// Sends userContext, searchFor, rootfolderId and matchType to the remote SearchSubFolders
        /// operation and returns the result as Folder[]. No argument is checked locally, so null or
        /// empty strings reach MakeWCFCall unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[]  SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            // Created before the try so the finally block can always hand it to Done. The first
            // argument is the contract interface name and the second is the operation name, which
            // is typed again as MethodName below.
            string profilerItem = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","SearchSubFolders");
            System.ServiceModel.Channels.Binding serviceUsedBinding;
            string address;
            IContractService contractService;
            DateTime start;
            // A Binding set on the instance wins; otherwise the shared
            // ServiceClientFactory.Binding is used. The choice is made again on every call, so
            // changing Binding between calls takes effect on the next one.
            if (this.Binding == null)
            {
                serviceUsedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceUsedBinding = this.Binding;
            }
            // Without an explicit Url, the address is BaseUrl plus "ContractService" by plain
            // string concatenation, which adds no separator. A BaseUrl of "a/" gives
            // "a/ContractService", while "a" gives "aContractService". A Url that has been set is
            // used whole, with nothing appended.
            if (this.Url == null)
            {
                address = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            }
            else
            {
                address = this.Url;
            }
            // Built from the resolved binding and endpoint address before start is read, so its
            // construction time is not part of the logged duration.
            contractService = new ContractServiceWCFClient(serviceUsedBinding, new EndpointAddress(address));

			// Read after binding and address resolution, so the logged time covers only the work
			// inside try, including the remote call itself.
			start = DateUtilities.Now();

            try
            {
                // The calling message and CallingApi both run inside try, so an exception from
                // either is also logged by the catch and still reaches the finally block.
                log.Debug("[CLIENT] [SearchSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerItem);
                // ServiceUrl carries the resolved address, so an overriding Url changes where the
                // request goes. MethodName is a plain string that the compiler does not tie to
                // this method, so renaming the C# method leaves the sent operation name unchanged.
                WCFCallInfo info = new WCFCallInfo();
                info.ServiceUrl = address;
                info.MethodName = "SearchSubFolders";
                // The return cast below names the same type. If MakeWCFCall returns an object of
                // another type, the cast throws InvalidCastException, which the catch logs and
                // rethrows. A null result passes the cast and is returned as null.
                info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                // Entries are added in signature order, each with the parameter name as a string,
                // its declared type and its value. Because typeof supplies the type, a null value
                // still carries one.
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextInfo);
                var searchForInfo = new WCFCallParameterInfo("searchFor", typeof(string), searchFor);
                parameterInfos.Add(searchForInfo);
                var rootfolderIdInfo = new WCFCallParameterInfo("rootfolderId", typeof(string), rootfolderId);
                parameterInfos.Add(rootfolderIdInfo);
                var matchTypeInfo = new WCFCallParameterInfo("matchType", typeof(TorveNor.Data.ORMapper.QueryMatchType), matchType);
                parameterInfos.Add(matchTypeInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                // The bare throw rethrows the original exception with its stack trace intact, so
                // callers see the failure itself rather than a wrapper. The error entry is written
                // before the finally block runs.
                log.Error(ex, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally
            {
                // Runs after the return value has been computed or the exception raised, so the
                // time includes MakeWCFCall. Rounding to two places turns 1.23456 seconds into
                // "1.23s", and a call under 0.005 seconds logs as "0s".
                log.Debug("[CLIENT] [SearchSubFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Pairs with CreateApiCall above. Being in finally, it runs on success and on
                // failure alike.
                TorveNor.ClientsProfiler.Done(profilerItem);
            }
        }        

        /// <summary>
        /// Same flow as SearchSubFolders, except that the third argument is sent under the name
        /// folderBehaviorType instead of rootfolderId. It is still typed as string, and the result
        /// is cast to Folder[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[]  SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            // The operation name appears here and again in MethodName and in each log message;
            // editing one copy does not update the others.
            string profilerItem = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","SearchForSameFolderBehaviorType");
            System.ServiceModel.Channels.Binding serviceUsedBinding;
            string address;
            IContractService contractService;
            DateTime start;
            if (this.Binding == null)
            {
                serviceUsedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceUsedBinding = this.Binding;
            }
            // Url is checked separately from Binding, so a caller may override one and keep the
            // factory default for the other.
            if (this.Url == null)
            {
                address = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            }
            else
            {
                address = this.Url;
            }
            contractService = new ContractServiceWCFClient(serviceUsedBinding, new EndpointAddress(address));

			// Taken after the client is constructed, as in every method of this class.
			start = DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [SearchForSameFolderBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerItem);
                WCFCallInfo info = new WCFCallInfo();
                info.ServiceUrl = address;
                // Sent as the operation to invoke; it is the only value besides the parameter
                // names and the third argument that separates this request from SearchSubFolders.
                info.MethodName = "SearchForSameFolderBehaviorType";
                info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextInfo);
                var searchForInfo = new WCFCallParameterInfo("searchFor", typeof(string), searchFor);
                parameterInfos.Add(searchForInfo);
                // Declared as string, so whatever text the caller passes is sent with no
                // conversion or validation.
                var folderBehaviorTypeInfo = new WCFCallParameterInfo("folderBehaviorType", typeof(string), folderBehaviorType);
                parameterInfos.Add(folderBehaviorTypeInfo);
                var matchTypeInfo = new WCFCallParameterInfo("matchType", typeof(TorveNor.Data.ORMapper.QueryMatchType), matchType);
                parameterInfos.Add(matchTypeInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // Cast to the same Folder[] type as SearchSubFolders; a null result comes back as
                // null.
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                // Logs with the exception object, then the bare throw passes the same exception on
                // to the caller.
                log.Error(ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally
            {
                // Logged on both the success and the failure path, so every call leaves exactly
                // one END line.
                log.Debug("[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerItem);
            }
        }        

        /// <summary>
        /// Sends userContext and a single id string to GetSubFoldersForTree and returns
        /// FolderForTree[], a different element type from the two search methods.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[]  GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string profilerItem = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetSubFoldersForTree");
            System.ServiceModel.Channels.Binding serviceUsedBinding;
            string address;
            IContractService contractService;
            DateTime start;
            if (this.Binding == null)
            {
                serviceUsedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceUsedBinding = this.Binding;
            }
            if (this.Url == null)
            {
                address = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            }
            else
            {
                address = this.Url;
            }
            contractService = new ContractServiceWCFClient(serviceUsedBinding, new EndpointAddress(address));

			// Timing starts here, so only the remote work is measured.
			start = DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetSubFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerItem);
                WCFCallInfo info = new WCFCallInfo();
                info.ServiceUrl = address;
                info.MethodName = "GetSubFoldersForTree";
                // ReturnType and the return cast both name FolderForTree[]; changing one without
                // the other makes the declared type and the cast disagree.
                info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextInfo);
                // Only two entries are added, so ParameterInfos ends up with length two.
                var idInfo = new WCFCallParameterInfo("id", typeof(string), id);
                parameterInfos.Add(idInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // A result of any other runtime type throws InvalidCastException here, which the
                // catch below logs.
                return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[])WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                // Rethrown unchanged after logging.
                log.Error(ex, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerItem);
            }
        }        

        /// <summary>
        /// Takes the same two arguments as GetSubFoldersForTree and differs only in operation name
        /// and in its ParentFolderData[] result type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[]  GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string profilerItem = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetParentFolders");
            System.ServiceModel.Channels.Binding serviceUsedBinding;
            string address;
            IContractService contractService;
            DateTime start;
            if (this.Binding == null)
            {
                serviceUsedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceUsedBinding = this.Binding;
            }
            if (this.Url == null)
            {
                address = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            }
            else
            {
                address = this.Url;
            }
            contractService = new ContractServiceWCFClient(serviceUsedBinding, new EndpointAddress(address));

			start = DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetParentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerItem);
                WCFCallInfo info = new WCFCallInfo();
                info.ServiceUrl = address;
                info.MethodName = "GetParentFolders";
                // Declares ParentFolderData[], which the cast on the return line must match.
                info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.ParentFolderData[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextInfo);
                var idInfo = new WCFCallParameterInfo("id", typeof(string), id);
                parameterInfos.Add(idInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // Null from MakeWCFCall passes through as a null array.
                return (TorveNor.ServiceLayer.Services.Folder.ParentFolderData[])WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                // The exception object goes to the log before the bare throw rethrows it.
                log.Error(ex, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetParentFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerItem);
            }
        }        

        /// <summary>
        /// Sends userContext and id to GetAllEntities; the result type is EntityHeaderData[] from
        /// the ORMapper namespace rather than a folder type.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[]  GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string profilerItem = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetAllEntities");
            System.ServiceModel.Channels.Binding serviceUsedBinding;
            string address;
            IContractService contractService;
            DateTime start;
            if (this.Binding == null)
            {
                serviceUsedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceUsedBinding = this.Binding;
            }
            if (this.Url == null)
            {
                address = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            }
            else
            {
                address = this.Url;
            }
            contractService = new ContractServiceWCFClient(serviceUsedBinding, new EndpointAddress(address));

			start = DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetAllEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerItem);
                WCFCallInfo info = new WCFCallInfo();
                info.ServiceUrl = address;
                info.MethodName = "GetAllEntities";
                // Declared result type, matched by the cast on the return line.
                info.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextInfo);
                var idInfo = new WCFCallParameterInfo("id", typeof(string), id);
                parameterInfos.Add(idInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // Whatever array the remote call yields, including an empty one, is returned to
                // the caller as-is.
                return (TorveNor.Data.ORMapper.EntityHeaderData[])WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally
            {
                // Elapsed time is logged here even when the call threw.
                log.Debug("[CLIENT] [GetAllEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerItem);
            }
        }        

        /// <summary>
        /// Returns a single string rather than an array. After userContext, the typeName and
        /// entityID strings are sent in that order.
        /// </summary>
        public virtual string  GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID)
        {
            string profilerItem = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding serviceUsedBinding;
            string address;
            IContractService contractService;
            DateTime start;
            if (this.Binding == null)
            {
                serviceUsedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceUsedBinding = this.Binding;
            }
            if (this.Url == null)
            {
                address = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            }
            else
            {
                address = this.Url;
            }
            contractService = new ContractServiceWCFClient(serviceUsedBinding, new EndpointAddress(address));

			start = DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetDescriptionForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerItem);
                WCFCallInfo info = new WCFCallInfo();
                info.ServiceUrl = address;
                info.MethodName = "GetDescriptionForAnyEntity";
                // Pairs with the (string) cast below. A null result casts to null without error,
                // while a non-string result throws InvalidCastException.
                info.ReturnType = typeof(string);
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextInfo);
                var typeNameInfo = new WCFCallParameterInfo("typeName", typeof(string), typeName);
                parameterInfos.Add(typeNameInfo);
                var entityIDInfo = new WCFCallParameterInfo("entityID", typeof(string), entityID);
                parameterInfos.Add(entityIDInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // The description string comes back unchanged, with no trimming or null
                // replacement.
                return (string)WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerItem);
            }
        }        

        /// <summary>
        /// Sends an EntityActionType[] filter together with typeName and entityID and returns
        /// BaseActionType[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[]  GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
        {
            string profilerItem = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetActionsForAnyEntity");
            System.ServiceModel.Channels.Binding serviceUsedBinding;
            string address;
            IContractService contractService;
            DateTime start;
            if (this.Binding == null)
            {
                serviceUsedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceUsedBinding = this.Binding;
            }
            if (this.Url == null)
            {
                address = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            }
            else
            {
                address = this.Url;
            }
            contractService = new ContractServiceWCFClient(serviceUsedBinding, new EndpointAddress(address));

			start = DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerItem);
                WCFCallInfo info = new WCFCallInfo();
                info.ServiceUrl = address;
                info.MethodName = "GetActionsForAnyEntity";
                info.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextInfo);
                // The whole array goes in as one parameter whose declared type is
                // EntityActionType[]. A null or empty array is passed through unchanged.
                var actionTypesInfo = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                parameterInfos.Add(actionTypesInfo);
                var typeNameInfo = new WCFCallParameterInfo("typeName", typeof(string), typeName);
                parameterInfos.Add(typeNameInfo);
                var entityIDInfo = new WCFCallParameterInfo("entityID", typeof(string), entityID);
                parameterInfos.Add(entityIDInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // Cast to BaseActionType[]; elements may be of derived types, since an array cast
                // checks only the array's own runtime type.
                return (TorveNor.ServiceLayer.Actions.BaseActionType[])WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                // Logged, then rethrown to the caller.
                log.Error(ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerItem);
            }
        }        

        /// <summary>
        /// Takes the action-type array and an array of EntityTypeAndId values, so one call covers
        /// several entities, and returns GroupAction[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[]  GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities)
        {
            string profilerItem = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetGroupActionsForEntities");
            System.ServiceModel.Channels.Binding serviceUsedBinding;
            string address;
            IContractService contractService;
            DateTime start;
            if (this.Binding == null)
            {
                serviceUsedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceUsedBinding = this.Binding;
            }
            if (this.Url == null)
            {
                address = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            }
            else
            {
                address = this.Url;
            }
            contractService = new ContractServiceWCFClient(serviceUsedBinding, new EndpointAddress(address));

			start = DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetGroupActionsForEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerItem);
                WCFCallInfo info = new WCFCallInfo();
                info.ServiceUrl = address;
                info.MethodName = "GetGroupActionsForEntities";
                info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.GroupAction[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextInfo);
                var actionTypesInfo = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                parameterInfos.Add(actionTypesInfo);
                // The entities array is sent as a single parameter, just as actionTypes is, with
                // no local check on its length or contents.
                var entitiesInfo = new WCFCallParameterInfo("entities", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]), entities);
                parameterInfos.Add(entitiesInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // The returned GroupAction[] is not matched back to the entities argument here;
                // any such pairing is up to the caller.
                return (TorveNor.ServiceLayer.Services.Folder.GroupAction[])WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                // Logged with the exception, then rethrown.
                log.Error(ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerItem);
            }
        }        

        /// <summary>
        /// Takes only userContext and the action-type array, with no entity arguments, and returns
        /// BaseActionType[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[]  GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string profilerItem = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetGlobalActions");
            System.ServiceModel.Channels.Binding serviceUsedBinding;
            string address;
            IContractService contractService;
            DateTime start;
            if (this.Binding == null)
            {
                serviceUsedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceUsedBinding = this.Binding;
            }
            if (this.Url == null)
            {
                address = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            }
            else
            {
                address = this.Url;
            }
            contractService = new ContractServiceWCFClient(serviceUsedBinding, new EndpointAddress(address));

			start = DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetGlobalActions] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerItem);
                WCFCallInfo info = new WCFCallInfo();
                info.ServiceUrl = address;
                info.MethodName = "GetGlobalActions";
                // Same result type as GetActionsForAnyEntity, so both results can be handled by
                // the same code.
                info.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextInfo);
                var actionTypesInfo = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                parameterInfos.Add(actionTypesInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // Null or a BaseActionType[] is returned; anything else throws in the cast.
                return (TorveNor.ServiceLayer.Actions.BaseActionType[])WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally
            {
                // Duration is logged on both the success and the failure path.
                log.Debug("[CLIENT] [GetGlobalActions] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerItem);
            }
        }        

        /// <summary>
        /// Same two arguments as GetGlobalActions, but calls the GetGlobalActionHeaders operation
        /// and returns ActionHeader[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[]  GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string profilerItem = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetGlobalActionHeaders");
            System.ServiceModel.Channels.Binding serviceUsedBinding;
            string address;
            IContractService contractService;
            DateTime start;
            if (this.Binding == null)
            {
                serviceUsedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceUsedBinding = this.Binding;
            }
            if (this.Url == null)
            {
                address = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            }
            else
            {
                address = this.Url;
            }
            contractService = new ContractServiceWCFClient(serviceUsedBinding, new EndpointAddress(address));

			start = DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetGlobalActionHeaders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerItem);
                WCFCallInfo info = new WCFCallInfo();
                info.ServiceUrl = address;
                info.MethodName = "GetGlobalActionHeaders";
                // Declares ActionHeader[], the type the return cast below relies on.
                info.ReturnType = typeof(TorveNor.ServiceLayer.Actions.ActionHeader[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextInfo);
                var actionTypesInfo = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                parameterInfos.Add(actionTypesInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // The cast must agree with ReturnType set above.
                return (TorveNor.ServiceLayer.Actions.ActionHeader[])WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                // Logged, then rethrown unchanged.
                log.Error(ex, "[CLIENT] [GetGlobalActionHeaders] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerItem);
            }
        }        

        /// <summary>
        /// Sends parentFolderId and subFolderId to AddSubFolder and returns nothing. A failure
        /// shows up only as an exception from MakeWCFCall, which is logged and rethrown.
        /// </summary>
        public virtual void  AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId)
        {
            string profilerItem = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","AddSubFolder");
            System.ServiceModel.Channels.Binding serviceUsedBinding;
            string address;
            IContractService contractService;
            DateTime start;
            if (this.Binding == null)
            {
                serviceUsedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                serviceUsedBinding = this.Binding;
            }
            if (this.Url == null)
            {
                address = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            }
            else
            {
                address = this.Url;
            }
            contractService = new ContractServiceWCFClient(serviceUsedBinding, new EndpointAddress(address));

			start = DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [AddSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerItem);
                // Unlike the other methods, ReturnType is not assigned here, matching the void
                // signature.
                WCFCallInfo info = new WCFCallInfo();
                info.ServiceUrl = address;
                info.MethodName = "AddSubFolder";
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextInfo);
                // Parent id is added before the sub-folder id, following the method signature.
                var parentFolderIdInfo = new WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
                parameterInfos.Add(parentFolderIdInfo);
                var subFolderIdInfo = new WCFCallParameterInfo("subFolderId", typeof(string), subFolderId);
                parameterInfos.Add(subFolderIdInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // Any value MakeWCFCall returns is discarded.
                WCFCallHelper.MakeWCFCall(info);
                // A return inside try still runs the finally block, so the END line and Done
                // happen on this path too.
                return;
            }
            catch (Exception ex)
            {
                // Logged with the exception and rethrown, so a caller learns of a failed add only
                // through the exception.
                log.Error(ex, "[CLIENT] [AddSubFolder] error calling");
                throw;
            }
            finally
            {
                // Elapsed time includes the whole remote call, whether it succeeded or threw.
                log.Debug("[CLIENT] [AddSubFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Pairs with CreateApiCall at the top of this method.
                TorveNor.ClientsProfiler.Done(profilerItem);
            }
        }        
    }
}
