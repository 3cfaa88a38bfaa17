/*
 * Forwards entity, action and folder requests to a remote application store service, with one
 * client method per remote operation. Each method follows the same sequence: it registers a
 * profiler call, takes the target URL from this client's Url or from the factory's BaseUrl, and
 * describes the operation as a WCFCallInfo. That description holds the method name, the expected
 * return type and an ordered list of named, typed parameters, and it is passed to
 * WCFCallHelper.MakeWCFCall, whose object result is then cast. Failures are logged and rethrown
 * unchanged. A finally block logs the elapsed seconds and closes the profiler entry whether the
 * call succeeded or not.
 */
using System;
using Decisions.ApplicationStore.Service.AppStore;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Data.ORMapper;
using System.Collections.Generic;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Net;


namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Asks the remote service for entity headers tied to id, sending the caller's user context
        /// alongside it. The result is whatever object the helper returns, cast to
        /// EntityHeaderData[]. A null result comes back as null, while an object of another type
        /// makes the cast throw InvalidCastException, which the catch block logs and rethrows. The
        /// method is virtual, so a subclass can override it and replace the remote call.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            // The callId is created before the try block, so if CreateApiCall itself throws, the
            // finally never runs and no Done call follows. Once it succeeds, Done in the finally
            // closes this same entry on every path.
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEntities");
            System.ServiceModel.Channels.Binding binding = null;
            if (this.Binding == null)
                binding = TorveNor.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url = null;
            // With no Url set on this client, the address is the factory's BaseUrl with the
            // service name appended directly. No separator is inserted, so whatever BaseUrl ends
            // with is joined straight to ApplicationStoreService.
            if (this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = this.Url;
            // The start time is taken before the try, so the logged duration covers building the
            // call description, the remote round trip and the cast, not just the network call.
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEntities] calling");
                // CallingApi marks the profiler entry as started. It sits inside the try, so even
                // if it throws, the finally still calls Done for the same callId.
                TorveNor.ClientsProfiler.CallingApi(callId);
                TorveNor.Net.WCFCallInfo callInfoGetAllEntities = new TorveNor.Net.WCFCallInfo();
                callInfoGetAllEntities.ServiceUrl = url;
                callInfoGetAllEntities.MethodName = "GetAllEntities";
                // ReturnType records the expected result type next to the method name. It has to
                // stay in step with the cast on the return line, since both describe the same
                // EntityHeaderData[].
                callInfoGetAllEntities.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
                List<TorveNor.Net.WCFCallParameterInfo> parGetAllEntities = new List<TorveNor.Net.WCFCallParameterInfo>();
                // Each parameter carries its name, a declared type written out with typeof, and
                // the value. Because the type is given explicitly rather than read from the value,
                // a null userContext or id still travels with a known type.
                TorveNor.Net.WCFCallParameterInfo parUserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parGetAllEntities.Add(parUserContext);
                TorveNor.Net.WCFCallParameterInfo parId = new TorveNor.Net.WCFCallParameterInfo("id", typeof(string), id);
                parGetAllEntities.Add(parId);
                // The list becomes an array only after every parameter is added, and the array
                // keeps insertion order: userContext first, then id, which matches the method
                // signature.
                callInfoGetAllEntities.ParameterInfos = parGetAllEntities.ToArray();
                return (TorveNor.Data.ORMapper.EntityHeaderData[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfoGetAllEntities);
            }
            catch (Exception e)
            {
                // The exception is logged with the method name and then rethrown with a bare
                // throw, which keeps the original stack trace. Callers therefore see the helper's
                // own exception rather than a wrapped one.
                log.Error(e, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally
            {
                // Runs on both success and failure; after an exception the catch logs first and
                // this line follows it. Elapsed time is rounded to two decimals, so 1.23456
                // seconds is logged as 1.23s and a 0.004 second call as 0s.
                log.Debug("[CLIENT] [GetAllEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }

        /// <summary>
        /// Fetches a description string for the entity named by typeName and entityID, sending the
        /// type as a plain string rather than a typed key so one method serves every entity type.
        /// Three parameters go out in signature order. If the helper returns null, the string cast
        /// passes it through and the caller receives null.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding binding = null;
            if (this.Binding == null)
                binding = TorveNor.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url = null;
            if (this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = this.Url;
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetDescriptionForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                TorveNor.Net.WCFCallInfo callInfoGetDescriptionForAnyEntity = new TorveNor.Net.WCFCallInfo();
                callInfoGetDescriptionForAnyEntity.ServiceUrl = url;
                callInfoGetDescriptionForAnyEntity.MethodName = "GetDescriptionForAnyEntity";
                callInfoGetDescriptionForAnyEntity.ReturnType = typeof(string);
                List<TorveNor.Net.WCFCallParameterInfo> parGetDescriptionForAnyEntity = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parUserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parGetDescriptionForAnyEntity.Add(parUserContext);
                TorveNor.Net.WCFCallParameterInfo parTypeName = new TorveNor.Net.WCFCallParameterInfo("typeName", typeof(string), typeName);
                parGetDescriptionForAnyEntity.Add(parTypeName);
                // typeName and entityID are both sent as plain strings, so swapping them at a call
                // site still compiles. Nothing in this method checks which argument is which.
                TorveNor.Net.WCFCallParameterInfo parEntityID = new TorveNor.Net.WCFCallParameterInfo("entityID", typeof(string), entityID);
                parGetDescriptionForAnyEntity.Add(parEntityID);
                callInfoGetDescriptionForAnyEntity.ParameterInfos = parGetDescriptionForAnyEntity.ToArray();
                return (string)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfoGetDescriptionForAnyEntity);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }

        /// <summary>
        /// Requests image information for an entity of any type, adding imageType as a fourth
        /// parameter after typeName and entityID. The response is cast to ImageInfo, and a null
        /// from the helper is returned as null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Image.ImageInfo GetImageForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, TorveNor.ServiceLayer.EntityImageType imageType)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetImageForAnyEntity");
            System.ServiceModel.Channels.Binding binding = null;
            if (this.Binding == null)
                binding = TorveNor.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url = null;
            if (this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = this.Url;
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetImageForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                TorveNor.Net.WCFCallInfo callInfoGetImageForAnyEntity = new TorveNor.Net.WCFCallInfo();
                callInfoGetImageForAnyEntity.ServiceUrl = url;
                callInfoGetImageForAnyEntity.MethodName = "GetImageForAnyEntity";
                callInfoGetImageForAnyEntity.ReturnType = typeof(TorveNor.ServiceLayer.Services.Image.ImageInfo);
                List<TorveNor.Net.WCFCallParameterInfo> parGetImageForAnyEntity = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parUserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parGetImageForAnyEntity.Add(parUserContext);
                TorveNor.Net.WCFCallParameterInfo parTypeName = new TorveNor.Net.WCFCallParameterInfo("typeName", typeof(string), typeName);
                parGetImageForAnyEntity.Add(parTypeName);
                TorveNor.Net.WCFCallParameterInfo parEntityID = new TorveNor.Net.WCFCallParameterInfo("entityID", typeof(string), entityID);
                parGetImageForAnyEntity.Add(parEntityID);
                // imageType is an enum value, so it is boxed into the parameter's value. The
                // declared EntityImageType travels alongside it rather than being taken from the
                // boxed value.
                TorveNor.Net.WCFCallParameterInfo parImageType = new TorveNor.Net.WCFCallParameterInfo("imageType", typeof(TorveNor.ServiceLayer.EntityImageType), imageType);
                parGetImageForAnyEntity.Add(parImageType);
                callInfoGetImageForAnyEntity.ParameterInfos = parGetImageForAnyEntity.ToArray();
                return (TorveNor.ServiceLayer.Services.Image.ImageInfo)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfoGetImageForAnyEntity);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetImageForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetImageForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }

        /// <summary>
        /// Returns the actions available for one entity, filtered by the requested actionTypes. The
        /// parameter order here is userContext, actionTypes, typeName, entityID. In
        /// GetDescriptionForAnyEntity, by contrast, the type and id follow the context directly.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding = null;
            if (this.Binding == null)
                binding = TorveNor.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url = null;
            if (this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = this.Url;
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                TorveNor.Net.WCFCallInfo callInfoGetActionsForAnyEntity = new TorveNor.Net.WCFCallInfo();
                callInfoGetActionsForAnyEntity.ServiceUrl = url;
                callInfoGetActionsForAnyEntity.MethodName = "GetActionsForAnyEntity";
                callInfoGetActionsForAnyEntity.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
                List<TorveNor.Net.WCFCallParameterInfo> parGetActionsForAnyEntity = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parUserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parGetActionsForAnyEntity.Add(parUserContext);
                // The whole actionTypes array is one parameter declared as EntityActionType[]. Its
                // elements are not unpacked into separate entries, and a null or empty array is
                // forwarded with no local check.
                TorveNor.Net.WCFCallParameterInfo parActionTypes = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                parGetActionsForAnyEntity.Add(parActionTypes);
                TorveNor.Net.WCFCallParameterInfo parTypeName = new TorveNor.Net.WCFCallParameterInfo("typeName", typeof(string), typeName);
                parGetActionsForAnyEntity.Add(parTypeName);
                TorveNor.Net.WCFCallParameterInfo parEntityID = new TorveNor.Net.WCFCallParameterInfo("entityID", typeof(string), entityID);
                parGetActionsForAnyEntity.Add(parEntityID);
                callInfoGetActionsForAnyEntity.ParameterInfos = parGetActionsForAnyEntity.ToArray();
                return (TorveNor.ServiceLayer.Actions.BaseActionType[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfoGetActionsForAnyEntity);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }

        /// <summary>
        /// Looks up a single action rather than a list. It sends the same four values as
        /// GetActionsForAnyEntity plus clientActionId as a fifth, and it casts the response to one
        /// BaseActionType instead of an array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByClientActionId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string clientActionId)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetActionByClientActionId");
            System.ServiceModel.Channels.Binding binding = null;
            if (this.Binding == null)
                binding = TorveNor.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url = null;
            if (this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = this.Url;
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetActionByClientActionId] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                TorveNor.Net.WCFCallInfo callInfoGetActionByClientActionId = new TorveNor.Net.WCFCallInfo();
                callInfoGetActionByClientActionId.ServiceUrl = url;
                callInfoGetActionByClientActionId.MethodName = "GetActionByClientActionId";
                // This single-object ReturnType differs from the array type used by
                // GetActionsForAnyEntity. Copying that method's line unchanged would describe the
                // wrong result type and would not match the cast below.
                callInfoGetActionByClientActionId.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType);
                List<TorveNor.Net.WCFCallParameterInfo> parGetActionByClientActionId = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parUserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parGetActionByClientActionId.Add(parUserContext);
                TorveNor.Net.WCFCallParameterInfo parActionTypes = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                parGetActionByClientActionId.Add(parActionTypes);
                TorveNor.Net.WCFCallParameterInfo parTypeName = new TorveNor.Net.WCFCallParameterInfo("typeName", typeof(string), typeName);
                parGetActionByClientActionId.Add(parTypeName);
                TorveNor.Net.WCFCallParameterInfo parEntityID = new TorveNor.Net.WCFCallParameterInfo("entityID", typeof(string), entityID);
                parGetActionByClientActionId.Add(parEntityID);
                // clientActionId is appended last, after entityID, which keeps the parameter list
                // in signature order.
                TorveNor.Net.WCFCallParameterInfo parClientActionId = new TorveNor.Net.WCFCallParameterInfo("clientActionId", typeof(string), clientActionId);
                parGetActionByClientActionId.Add(parClientActionId);
                callInfoGetActionByClientActionId.ParameterInfos = parGetActionByClientActionId.ToArray();
                return (TorveNor.ServiceLayer.Actions.BaseActionType)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfoGetActionByClientActionId);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetActionByClientActionId] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetActionByClientActionId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }

        /// <summary>
        /// Asks for actions that apply to a group of entities at once. Instead of separate typeName
        /// and entityID strings, the entities travel as one EntityTypeAndId[] parameter, so a batch
        /// of N entities costs a single remote call. The result is cast to GroupAction[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupActionsForEntities");
            System.ServiceModel.Channels.Binding binding = null;
            if (this.Binding == null)
                binding = TorveNor.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url = null;
            if (this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = this.Url;
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGroupActionsForEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                TorveNor.Net.WCFCallInfo callInfoGetGroupActionsForEntities = new TorveNor.Net.WCFCallInfo();
                callInfoGetGroupActionsForEntities.ServiceUrl = url;
                callInfoGetGroupActionsForEntities.MethodName = "GetGroupActionsForEntities";
                callInfoGetGroupActionsForEntities.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.GroupAction[]);
                List<TorveNor.Net.WCFCallParameterInfo> parGetGroupActionsForEntities = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parUserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parGetGroupActionsForEntities.Add(parUserContext);
                TorveNor.Net.WCFCallParameterInfo parActionTypes = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                parGetGroupActionsForEntities.Add(parActionTypes);
                // entities is declared as EntityTypeAndId[] and passed whole. A null or empty
                // array is forwarded without local validation.
                TorveNor.Net.WCFCallParameterInfo parEntities = new TorveNor.Net.WCFCallParameterInfo("entities", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]), entities);
                parGetGroupActionsForEntities.Add(parEntities);
                callInfoGetGroupActionsForEntities.ParameterInfos = parGetGroupActionsForEntities.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.GroupAction[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfoGetGroupActionsForEntities);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }

        /// <summary>
        /// Requests actions that are not bound to a particular entity. Its only inputs are the user
        /// context and the actionTypes filter, two parameters in total. The response is cast to
        /// BaseActionType[], the same element type that GetActionsForAnyEntity returns.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGlobalActions");
            System.ServiceModel.Channels.Binding binding = null;
            if (this.Binding == null)
                binding = TorveNor.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url = null;
            if (this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = this.Url;
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGlobalActions] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                TorveNor.Net.WCFCallInfo callInfoGetGlobalActions = new TorveNor.Net.WCFCallInfo();
                callInfoGetGlobalActions.ServiceUrl = url;
                callInfoGetGlobalActions.MethodName = "GetGlobalActions";
                callInfoGetGlobalActions.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
                List<TorveNor.Net.WCFCallParameterInfo> parGetGlobalActions = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parUserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parGetGlobalActions.Add(parUserContext);
                TorveNor.Net.WCFCallParameterInfo parActionTypes = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                parGetGlobalActions.Add(parActionTypes);
                callInfoGetGlobalActions.ParameterInfos = parGetGlobalActions.ToArray();
                return (TorveNor.ServiceLayer.Actions.BaseActionType[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfoGetGlobalActions);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetGlobalActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }

        /// <summary>
        /// Takes the same two inputs as GetGlobalActions, but the result is declared and cast as
        /// ActionHeader[] instead of BaseActionType[]. The two methods differ only in the method
        /// name used for logging, profiling and the call, and in ReturnType and the cast.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGlobalActionHeaders");
            System.ServiceModel.Channels.Binding binding = null;
            if (this.Binding == null)
                binding = TorveNor.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url = null;
            if (this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = this.Url;
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGlobalActionHeaders] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                TorveNor.Net.WCFCallInfo callInfoGetGlobalActionHeaders = new TorveNor.Net.WCFCallInfo();
                callInfoGetGlobalActionHeaders.ServiceUrl = url;
                callInfoGetGlobalActionHeaders.MethodName = "GetGlobalActionHeaders";
                callInfoGetGlobalActionHeaders.ReturnType = typeof(TorveNor.ServiceLayer.Actions.ActionHeader[]);
                List<TorveNor.Net.WCFCallParameterInfo> parGetGlobalActionHeaders = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parUserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parGetGlobalActionHeaders.Add(parUserContext);
                TorveNor.Net.WCFCallParameterInfo parActionTypes = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                parGetGlobalActionHeaders.Add(parActionTypes);
                callInfoGetGlobalActionHeaders.ParameterInfos = parGetGlobalActionHeaders.ToArray();
                return (TorveNor.ServiceLayer.Actions.ActionHeader[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfoGetGlobalActionHeaders);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetGlobalActionHeaders] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }

        /// <summary>
        /// Asks the remote service to place subFolderId under parentFolderId and returns nothing.
        /// Success is signalled only by the absence of an exception, and any failure raised by the
        /// helper is logged and rethrown as in the other methods.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddSubFolder");
            System.ServiceModel.Channels.Binding binding = null;
            if (this.Binding == null)
                binding = TorveNor.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url = null;
            if (this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = this.Url;
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [AddSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                TorveNor.Net.WCFCallInfo callInfoAddSubFolder = new TorveNor.Net.WCFCallInfo();
                callInfoAddSubFolder.ServiceUrl = url;
                // No ReturnType is set here, unlike the other methods, since there is no result to
                // cast.
                callInfoAddSubFolder.MethodName = "AddSubFolder";
                List<TorveNor.Net.WCFCallParameterInfo> parAddSubFolder = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parUserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parAddSubFolder.Add(parUserContext);
                TorveNor.Net.WCFCallParameterInfo parParentFolderId = new TorveNor.Net.WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
                parAddSubFolder.Add(parParentFolderId);
                TorveNor.Net.WCFCallParameterInfo parSubFolderId = new TorveNor.Net.WCFCallParameterInfo("subFolderId", typeof(string), subFolderId);
                parAddSubFolder.Add(parSubFolderId);
                callInfoAddSubFolder.ParameterInfos = parAddSubFolder.ToArray();
                // Whatever the helper returns is discarded. The explicit return inside the try
                // still lets the finally block log the duration and close the profiler entry.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfoAddSubFolder);
                return;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [AddSubFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [AddSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }

        /// <summary>
        /// Fetches the folder named folderName directly under parentFolderId. The name is sent as
        /// given, with no local trimming or case change. If the helper returns null, the Folder
        /// cast passes it through as null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding binding = null;
            if (this.Binding == null)
                binding = TorveNor.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url = null;
            if (this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = this.Url;
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                TorveNor.Net.WCFCallInfo callInfoGetFolderByParentIDAndName = new TorveNor.Net.WCFCallInfo();
                callInfoGetFolderByParentIDAndName.ServiceUrl = url;
                callInfoGetFolderByParentIDAndName.MethodName = "GetFolderByParentIDAndName";
                callInfoGetFolderByParentIDAndName.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
                List<TorveNor.Net.WCFCallParameterInfo> parGetFolderByParentIDAndName = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parUserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parGetFolderByParentIDAndName.Add(parUserContext);
                TorveNor.Net.WCFCallParameterInfo parParentFolderId = new TorveNor.Net.WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
                parGetFolderByParentIDAndName.Add(parParentFolderId);
                TorveNor.Net.WCFCallParameterInfo parFolderName = new TorveNor.Net.WCFCallParameterInfo("folderName", typeof(string), folderName);
                parGetFolderByParentIDAndName.Add(parFolderName);
                callInfoGetFolderByParentIDAndName.ParameterInfos = parGetFolderByParentIDAndName.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.Folder)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfoGetFolderByParentIDAndName);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }

        /// <summary>
        /// Checks for the same folder as GetFolderByParentIDAndName, with the same three parameters
        /// in the same order, but returns only a bool.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ExistsFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding binding = null;
            if (this.Binding == null)
                binding = TorveNor.ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url = null;
            if (this.Url == null)
                url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = this.Url;
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [ExistsFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                TorveNor.Net.WCFCallInfo callInfoExistsFolderByParentIDAndName = new TorveNor.Net.WCFCallInfo();
                callInfoExistsFolderByParentIDAndName.ServiceUrl = url;
                callInfoExistsFolderByParentIDAndName.MethodName = "ExistsFolderByParentIDAndName";
                callInfoExistsFolderByParentIDAndName.ReturnType = typeof(bool);
                List<TorveNor.Net.WCFCallParameterInfo> parExistsFolderByParentIDAndName = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parUserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parExistsFolderByParentIDAndName.Add(parUserContext);
                TorveNor.Net.WCFCallParameterInfo parParentFolderId = new TorveNor.Net.WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
                parExistsFolderByParentIDAndName.Add(parParentFolderId);
                TorveNor.Net.WCFCallParameterInfo parFolderName = new TorveNor.Net.WCFCallParameterInfo("folderName", typeof(string), folderName);
                parExistsFolderByParentIDAndName.Add(parFolderName);
                callInfoExistsFolderByParentIDAndName.ParameterInfos = parExistsFolderByParentIDAndName.ToArray();
                // The cast unboxes the helper's object to bool. If the helper returned null, the
                // cast would throw NullReferenceException; for a non-bool value it would throw
                // InvalidCastException. In either case the catch logs and rethrows rather than
                // reporting false.
                return (bool)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfoExistsFolderByParentIDAndName);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }
    }
}
