/*
 * Suppresses the missing-XML-comment warning (CS1591) for the public members below, and passes
 * entity description, image and action lookups, plus folder add and lookup requests, on to a
 * remote contract service. Every method follows the same sequence. It registers a call with
 * ClientsProfiler and resolves the endpoint URL from this instance's Url or the factory's BaseUrl.
 * It then wraps each argument as a named, typed WCFCallParameterInfo inside a fresh WCFCallInfo,
 * hands that to WCFCallHelper.MakeWCFCall, and casts the returned object to the method's result
 * type. Failures are logged and rethrown, and a finally block logs the elapsed seconds and closes
 * the profiler entry. The methods share only the instance Url, the factory defaults and the
 * logger, so they can be called in any order.
 */
#pragma warning disable 1591

namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    using System.ServiceModel;
    using System.Collections.Generic;
    using TorveNor;
    using TorveNor.Net;
    using TorveNor.Utilities;
    using Decisions.ApplicationStore.Service.AppStore;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Services.Image;
    using TorveNor.ServiceLayer.Utilities;
    
    public partial class ContractServiceClient {
        
        /// <summary>
        /// Sends userContext, typeName and entityID and returns the call's result cast to string.
        /// If the call yields null, the cast passes null straight through, so callers must handle a
        /// null description themselves.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            // The profiler id is created first so that CallingApi and Done below can refer to the
            // same entry. This line and the URL choice sit outside the try, so an exception thrown
            // here skips both the end-of-call log and ClientsProfiler.Done.
            string ___apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding != null)) {
                binding = this.Binding;
            }
            else {
                binding = ServiceClientFactory.Binding;
            }
            string url;
            // A null instance Url falls back to the factory BaseUrl with "ContractService"
            // appended by plain concatenation, with no separator added. For example, a BaseUrl
            // ending in "/services/" gives ".../services/ContractService", while one without the
            // trailing slash glues the service name onto the last path segment.
            if ((this.Url == null)) {
                url = (ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            // The start time is read before the try, so the duration logged in the finally covers
            // the debug log, the parameter packing and the remote call. Both readings come from
            // DateUtilities.Now, so they share one clock source.
            DateTime ___callStart = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetDescriptionForAnyEntity] calling");
                ClientsProfiler.CallingApi(___apiCallId);
                // A new WCFCallInfo is built on every invocation and never stored, so two calls
                // running at the same time on one client do not share call state.
                WCFCallInfo ___callInfo_GetDescriptionForAnyEntity = new WCFCallInfo();
                ___callInfo_GetDescriptionForAnyEntity.ServiceUrl = url;
                ___callInfo_GetDescriptionForAnyEntity.MethodName = "GetDescriptionForAnyEntity";
                // The declared return type is recorded as string, which matches the cast on the
                // return line. Keep the two in step when changing the result type.
                ___callInfo_GetDescriptionForAnyEntity.ReturnType = typeof(string);
                System.Collections.Generic.List<WCFCallParameterInfo> ___parameterInfo_GetDescriptionForAnyEntity = new System.Collections.Generic.List<WCFCallParameterInfo>();
                // Each argument is wrapped with a literal name, the parameter's declared static
                // type and its value. Because the type comes from typeof and not from the value, a
                // null argument still carries its type, and renaming the C# parameter does not
                // change the name string that is sent.
                WCFCallParameterInfo ___userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ___parameterInfo_GetDescriptionForAnyEntity.Add(___userContextParam);
                WCFCallParameterInfo ___typeNameParam = new WCFCallParameterInfo("typeName", typeof(string), typeName);
                ___parameterInfo_GetDescriptionForAnyEntity.Add(___typeNameParam);
                WCFCallParameterInfo ___entityIDParam = new WCFCallParameterInfo("entityID", typeof(string), entityID);
                ___parameterInfo_GetDescriptionForAnyEntity.Add(___entityIDParam);
                // The array keeps the order in which items were added (userContext, typeName,
                // entityID), which is also the method's parameter order. Insert any new parameter
                // at its matching position.
                ___callInfo_GetDescriptionForAnyEntity.ParameterInfos = ___parameterInfo_GetDescriptionForAnyEntity.ToArray();
                // MakeWCFCall returns object. If the result is not a string, the cast throws
                // InvalidCastException inside the try, so that failure is also logged and rethrown
                // like a transport error.
                return ((string)(WCFCallHelper.MakeWCFCall(___callInfo_GetDescriptionForAnyEntity)));
            }
            catch (Exception ___ex) {
                // The exception is logged before it is rethrown, so every failure leaves a
                // client-side error entry named after the method even when the caller catches it.
                log.Error(___ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                // The bare throw rethrows the same exception object with its original stack trace,
                // so callers see exactly what MakeWCFCall or the cast raised, not a wrapper.
                throw;
            }
            finally {
                // Runs on success and failure alike. The elapsed TotalSeconds is rounded to two
                // places, so a call taking 0.4567 s logs "[END] : 0.46s" and one taking 0.004 s
                // logs "0s".
                log.Debug(("[CLIENT] [GetDescriptionForAnyEntity] [END] : " + (Math.Round((DateUtilities.Now() - ___callStart).TotalSeconds, 2) + "s")));
                // Closing the profiler entry in the finally means every call that reached the try
                // is marked done, whether it returned or threw.
                ClientsProfiler.Done(___apiCallId);
            }
        }
        
        /// <summary>
        /// Same lookup shape as the description call, with a fourth argument that selects the image
        /// type. The result is cast to ImageInfo, and a null result is returned as null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Image.ImageInfo GetImageForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, TorveNor.ServiceLayer.EntityImageType imageType) {
            string ___apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetImageForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding != null)) {
                binding = this.Binding;
            }
            else {
                binding = ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            DateTime ___callStart = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetImageForAnyEntity] calling");
                ClientsProfiler.CallingApi(___apiCallId);
                WCFCallInfo ___callInfo_GetImageForAnyEntity = new WCFCallInfo();
                ___callInfo_GetImageForAnyEntity.ServiceUrl = url;
                ___callInfo_GetImageForAnyEntity.MethodName = "GetImageForAnyEntity";
                ___callInfo_GetImageForAnyEntity.ReturnType = typeof(TorveNor.ServiceLayer.Services.Image.ImageInfo);
                System.Collections.Generic.List<WCFCallParameterInfo> ___parameterInfo_GetImageForAnyEntity = new System.Collections.Generic.List<WCFCallParameterInfo>();
                WCFCallParameterInfo ___userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ___parameterInfo_GetImageForAnyEntity.Add(___userContextParam);
                WCFCallParameterInfo ___typeNameParam = new WCFCallParameterInfo("typeName", typeof(string), typeName);
                ___parameterInfo_GetImageForAnyEntity.Add(___typeNameParam);
                WCFCallParameterInfo ___entityIDParam = new WCFCallParameterInfo("entityID", typeof(string), entityID);
                ___parameterInfo_GetImageForAnyEntity.Add(___entityIDParam);
                // imageType is an enum value and is boxed into the parameter info. Its declared
                // type is recorded as EntityImageType, so the enum type travels with the value and
                // not just its underlying number.
                WCFCallParameterInfo ___imageTypeParam = new WCFCallParameterInfo("imageType", typeof(TorveNor.ServiceLayer.EntityImageType), imageType);
                ___parameterInfo_GetImageForAnyEntity.Add(___imageTypeParam);
                ___callInfo_GetImageForAnyEntity.ParameterInfos = ___parameterInfo_GetImageForAnyEntity.ToArray();
                // The cast targets a reference type, so a null result passes through and only a
                // result of another type throws.
                return ((TorveNor.ServiceLayer.Services.Image.ImageInfo)(WCFCallHelper.MakeWCFCall(___callInfo_GetImageForAnyEntity)));
            }
            catch (Exception ___ex) {
                log.Error(___ex, "[CLIENT] [GetImageForAnyEntity] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetImageForAnyEntity] [END] : " + (Math.Round((DateUtilities.Now() - ___callStart).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(___apiCallId);
            }
        }
        
        /// <summary>
        /// Returns the actions for one entity identified by typeName and entityID. actionTypes is
        /// sent as given to narrow which kinds are requested, and the result is whatever action
        /// array the call returns.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            string ___apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding != null)) {
                binding = this.Binding;
            }
            else {
                binding = ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            DateTime ___callStart = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetActionsForAnyEntity] calling");
                ClientsProfiler.CallingApi(___apiCallId);
                WCFCallInfo ___callInfo_GetActionsForAnyEntity = new WCFCallInfo();
                ___callInfo_GetActionsForAnyEntity.ServiceUrl = url;
                ___callInfo_GetActionsForAnyEntity.MethodName = "GetActionsForAnyEntity";
                ___callInfo_GetActionsForAnyEntity.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
                System.Collections.Generic.List<WCFCallParameterInfo> ___parameterInfo_GetActionsForAnyEntity = new System.Collections.Generic.List<WCFCallParameterInfo>();
                WCFCallParameterInfo ___userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ___parameterInfo_GetActionsForAnyEntity.Add(___userContextParam);
                // The whole array is wrapped as a single parameter. The client does not inspect
                // it, so a null or empty actionTypes goes out unchanged and any handling of those
                // cases is up to the service.
                WCFCallParameterInfo ___actionTypesParam = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                ___parameterInfo_GetActionsForAnyEntity.Add(___actionTypesParam);
                WCFCallParameterInfo ___typeNameParam = new WCFCallParameterInfo("typeName", typeof(string), typeName);
                ___parameterInfo_GetActionsForAnyEntity.Add(___typeNameParam);
                WCFCallParameterInfo ___entityIDParam = new WCFCallParameterInfo("entityID", typeof(string), entityID);
                ___parameterInfo_GetActionsForAnyEntity.Add(___entityIDParam);
                ___callInfo_GetActionsForAnyEntity.ParameterInfos = ___parameterInfo_GetActionsForAnyEntity.ToArray();
                // The array cast succeeds for a BaseActionType[] and, through array covariance,
                // for an array created with a derived element type. Any other result type throws
                // InvalidCastException inside the try.
                return ((TorveNor.ServiceLayer.Actions.BaseActionType[])(WCFCallHelper.MakeWCFCall(___callInfo_GetActionsForAnyEntity)));
            }
            catch (Exception ___ex) {
                log.Error(___ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetActionsForAnyEntity] [END] : " + (Math.Round((DateUtilities.Now() - ___callStart).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(___apiCallId);
            }
        }
        
        /// <summary>
        /// Takes the same four arguments as GetActionsForAnyEntity plus clientActionId, and returns
        /// a single BaseActionType instead of an array. That makes five parameters, packed in
        /// declaration order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByClientActionId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string clientActionId) {
            string ___apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetActionByClientActionId");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding != null)) {
                binding = this.Binding;
            }
            else {
                binding = ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            DateTime ___callStart = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetActionByClientActionId] calling");
                ClientsProfiler.CallingApi(___apiCallId);
                WCFCallInfo ___callInfo_GetActionByClientActionId = new WCFCallInfo();
                ___callInfo_GetActionByClientActionId.ServiceUrl = url;
                ___callInfo_GetActionByClientActionId.MethodName = "GetActionByClientActionId";
                ___callInfo_GetActionByClientActionId.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType);
                System.Collections.Generic.List<WCFCallParameterInfo> ___parameterInfo_GetActionByClientActionId = new System.Collections.Generic.List<WCFCallParameterInfo>();
                WCFCallParameterInfo ___userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ___parameterInfo_GetActionByClientActionId.Add(___userContextParam);
                WCFCallParameterInfo ___actionTypesParam = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                ___parameterInfo_GetActionByClientActionId.Add(___actionTypesParam);
                WCFCallParameterInfo ___typeNameParam = new WCFCallParameterInfo("typeName", typeof(string), typeName);
                ___parameterInfo_GetActionByClientActionId.Add(___typeNameParam);
                WCFCallParameterInfo ___entityIDParam = new WCFCallParameterInfo("entityID", typeof(string), entityID);
                ___parameterInfo_GetActionByClientActionId.Add(___entityIDParam);
                // clientActionId goes last, after the entity identifiers, matching the signature's
                // order.
                WCFCallParameterInfo ___clientActionIdParam = new WCFCallParameterInfo("clientActionId", typeof(string), clientActionId);
                ___parameterInfo_GetActionByClientActionId.Add(___clientActionIdParam);
                ___callInfo_GetActionByClientActionId.ParameterInfos = ___parameterInfo_GetActionByClientActionId.ToArray();
                // A single-action result is cast to BaseActionType. A null result comes back as
                // null without error.
                return ((TorveNor.ServiceLayer.Actions.BaseActionType)(WCFCallHelper.MakeWCFCall(___callInfo_GetActionByClientActionId)));
            }
            catch (Exception ___ex) {
                log.Error(___ex, "[CLIENT] [GetActionByClientActionId] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetActionByClientActionId] [END] : " + (Math.Round((DateUtilities.Now() - ___callStart).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(___apiCallId);
            }
        }
        
        /// <summary>
        /// Replaces the single typeName and entityID pair with an array of EntityTypeAndId, so
        /// actions for several entities are fetched in one round trip and come back as GroupAction
        /// items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            string ___apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupActionsForEntities");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding != null)) {
                binding = this.Binding;
            }
            else {
                binding = ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            DateTime ___callStart = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetGroupActionsForEntities] calling");
                ClientsProfiler.CallingApi(___apiCallId);
                WCFCallInfo ___callInfo_GetGroupActionsForEntities = new WCFCallInfo();
                ___callInfo_GetGroupActionsForEntities.ServiceUrl = url;
                ___callInfo_GetGroupActionsForEntities.MethodName = "GetGroupActionsForEntities";
                ___callInfo_GetGroupActionsForEntities.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.GroupAction[]);
                System.Collections.Generic.List<WCFCallParameterInfo> ___parameterInfo_GetGroupActionsForEntities = new System.Collections.Generic.List<WCFCallParameterInfo>();
                WCFCallParameterInfo ___userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ___parameterInfo_GetGroupActionsForEntities.Add(___userContextParam);
                WCFCallParameterInfo ___actionTypesParam = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                ___parameterInfo_GetGroupActionsForEntities.Add(___actionTypesParam);
                // The entities array is passed as one parameter with its array type. Duplicates or
                // an empty array are not filtered on the client side.
                WCFCallParameterInfo ___entitiesParam = new WCFCallParameterInfo("entities", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]), entities);
                ___parameterInfo_GetGroupActionsForEntities.Add(___entitiesParam);
                ___callInfo_GetGroupActionsForEntities.ParameterInfos = ___parameterInfo_GetGroupActionsForEntities.ToArray();
                // The result is cast to GroupAction[]; a null result passes through as null.
                return ((TorveNor.ServiceLayer.Services.Folder.GroupAction[])(WCFCallHelper.MakeWCFCall(___callInfo_GetGroupActionsForEntities)));
            }
            catch (Exception ___ex) {
                log.Error(___ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetGroupActionsForEntities] [END] : " + (Math.Round((DateUtilities.Now() - ___callStart).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(___apiCallId);
            }
        }
        
        /// <summary>
        /// Sends only userContext and actionTypes with no entity identifiers, so the request is not
        /// tied to any particular entity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            string ___apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGlobalActions");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding != null)) {
                binding = this.Binding;
            }
            else {
                binding = ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            DateTime ___callStart = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetGlobalActions] calling");
                ClientsProfiler.CallingApi(___apiCallId);
                WCFCallInfo ___callInfo_GetGlobalActions = new WCFCallInfo();
                ___callInfo_GetGlobalActions.ServiceUrl = url;
                ___callInfo_GetGlobalActions.MethodName = "GetGlobalActions";
                ___callInfo_GetGlobalActions.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
                System.Collections.Generic.List<WCFCallParameterInfo> ___parameterInfo_GetGlobalActions = new System.Collections.Generic.List<WCFCallParameterInfo>();
                WCFCallParameterInfo ___userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ___parameterInfo_GetGlobalActions.Add(___userContextParam);
                WCFCallParameterInfo ___actionTypesParam = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                ___parameterInfo_GetGlobalActions.Add(___actionTypesParam);
                // Only two parameter infos are packed here, matching the two arguments.
                ___callInfo_GetGlobalActions.ParameterInfos = ___parameterInfo_GetGlobalActions.ToArray();
                return ((TorveNor.ServiceLayer.Actions.BaseActionType[])(WCFCallHelper.MakeWCFCall(___callInfo_GetGlobalActions)));
            }
            catch (Exception ___ex) {
                log.Error(___ex, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetGlobalActions] [END] : " + (Math.Round((DateUtilities.Now() - ___callStart).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(___apiCallId);
            }
        }
        
        /// <summary>
        /// Takes the same inputs as GetGlobalActions but records a different method name and an
        /// ActionHeader[] return type, so the two calls differ in what they ask for and in the cast
        /// applied.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            string ___apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGlobalActionHeaders");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding != null)) {
                binding = this.Binding;
            }
            else {
                binding = ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            DateTime ___callStart = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetGlobalActionHeaders] calling");
                ClientsProfiler.CallingApi(___apiCallId);
                WCFCallInfo ___callInfo_GetGlobalActionHeaders = new WCFCallInfo();
                ___callInfo_GetGlobalActionHeaders.ServiceUrl = url;
                // The method name string is what distinguishes this request from GetGlobalActions
                // in the call info. Copying one method to make another without updating this
                // literal would send the wrong operation name.
                ___callInfo_GetGlobalActionHeaders.MethodName = "GetGlobalActionHeaders";
                ___callInfo_GetGlobalActionHeaders.ReturnType = typeof(TorveNor.ServiceLayer.Actions.ActionHeader[]);
                System.Collections.Generic.List<WCFCallParameterInfo> ___parameterInfo_GetGlobalActionHeaders = new System.Collections.Generic.List<WCFCallParameterInfo>();
                WCFCallParameterInfo ___userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ___parameterInfo_GetGlobalActionHeaders.Add(___userContextParam);
                WCFCallParameterInfo ___actionTypesParam = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                ___parameterInfo_GetGlobalActionHeaders.Add(___actionTypesParam);
                ___callInfo_GetGlobalActionHeaders.ParameterInfos = ___parameterInfo_GetGlobalActionHeaders.ToArray();
                // The cast is to ActionHeader[], not BaseActionType[]. A result of the other array
                // type would throw InvalidCastException here.
                return ((TorveNor.ServiceLayer.Actions.ActionHeader[])(WCFCallHelper.MakeWCFCall(___callInfo_GetGlobalActionHeaders)));
            }
            catch (Exception ___ex) {
                log.Error(___ex, "[CLIENT] [GetGlobalActionHeaders] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetGlobalActionHeaders] [END] : " + (Math.Round((DateUtilities.Now() - ___callStart).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(___apiCallId);
            }
        }
        
        /// <summary>
        /// Sends parentFolderId and subFolderId and returns nothing. Success is signalled only by
        /// the absence of an exception.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            string ___apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddSubFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding != null)) {
                binding = this.Binding;
            }
            else {
                binding = ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            DateTime ___callStart = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [AddSubFolder] calling");
                ClientsProfiler.CallingApi(___apiCallId);
                WCFCallInfo ___callInfo_AddSubFolder = new WCFCallInfo();
                ___callInfo_AddSubFolder.ServiceUrl = url;
                ___callInfo_AddSubFolder.MethodName = "AddSubFolder";
                // No ReturnType is set on this call info because the method has no result to cast.
                System.Collections.Generic.List<WCFCallParameterInfo> ___parameterInfo_AddSubFolder = new System.Collections.Generic.List<WCFCallParameterInfo>();
                WCFCallParameterInfo ___userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ___parameterInfo_AddSubFolder.Add(___userContextParam);
                WCFCallParameterInfo ___parentFolderIdParam = new WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
                ___parameterInfo_AddSubFolder.Add(___parentFolderIdParam);
                WCFCallParameterInfo ___subFolderIdParam = new WCFCallParameterInfo("subFolderId", typeof(string), subFolderId);
                ___parameterInfo_AddSubFolder.Add(___subFolderIdParam);
                ___callInfo_AddSubFolder.ParameterInfos = ___parameterInfo_AddSubFolder.ToArray();
                // Any object MakeWCFCall returns is discarded. Exceptions it throws still reach
                // the catch below.
                WCFCallHelper.MakeWCFCall(___callInfo_AddSubFolder);
                // Returning from inside the try still runs the finally, so the duration log and
                // ClientsProfiler.Done happen for this void call too.
                return;
            }
            catch (Exception ___ex) {
                log.Error(___ex, "[CLIENT] [AddSubFolder] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [AddSubFolder] [END] : " + (Math.Round((DateUtilities.Now() - ___callStart).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(___apiCallId);
            }
        }
        
        /// <summary>
        /// Looks up a folder by parent id and name and returns whatever Folder the call yields. A
        /// null result is passed back unchanged, so callers decide what a missing folder means.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            string ___apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding != null)) {
                binding = this.Binding;
            }
            else {
                binding = ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            DateTime ___callStart = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetFolderByParentIDAndName] calling");
                ClientsProfiler.CallingApi(___apiCallId);
                WCFCallInfo ___callInfo_GetFolderByParentIDAndName = new WCFCallInfo();
                ___callInfo_GetFolderByParentIDAndName.ServiceUrl = url;
                ___callInfo_GetFolderByParentIDAndName.MethodName = "GetFolderByParentIDAndName";
                ___callInfo_GetFolderByParentIDAndName.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
                System.Collections.Generic.List<WCFCallParameterInfo> ___parameterInfo_GetFolderByParentIDAndName = new System.Collections.Generic.List<WCFCallParameterInfo>();
                WCFCallParameterInfo ___userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ___parameterInfo_GetFolderByParentIDAndName.Add(___userContextParam);
                WCFCallParameterInfo ___parentFolderIdParam = new WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
                ___parameterInfo_GetFolderByParentIDAndName.Add(___parentFolderIdParam);
                // folderName is sent exactly as given, with no trimming or case change on the
                // client side.
                WCFCallParameterInfo ___folderNameParam = new WCFCallParameterInfo("folderName", typeof(string), folderName);
                ___parameterInfo_GetFolderByParentIDAndName.Add(___folderNameParam);
                ___callInfo_GetFolderByParentIDAndName.ParameterInfos = ___parameterInfo_GetFolderByParentIDAndName.ToArray();
                // The cast is to Folder, a reference type, so null passes through and only a
                // result of a different type throws.
                return ((TorveNor.ServiceLayer.Services.Folder.Folder)(WCFCallHelper.MakeWCFCall(___callInfo_GetFolderByParentIDAndName)));
            }
            catch (Exception ___ex) {
                log.Error(___ex, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetFolderByParentIDAndName] [END] : " + (Math.Round((DateUtilities.Now() - ___callStart).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(___apiCallId);
            }
        }
        
        /// <summary>
        /// Takes the same three arguments as GetFolderByParentIDAndName but returns a bool, which
        /// allows a presence check without casting a Folder result.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            string ___apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "ExistsFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding != null)) {
                binding = this.Binding;
            }
            else {
                binding = ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            DateTime ___callStart = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [ExistsFolderByParentIDAndName] calling");
                ClientsProfiler.CallingApi(___apiCallId);
                WCFCallInfo ___callInfo_ExistsFolderByParentIDAndName = new WCFCallInfo();
                ___callInfo_ExistsFolderByParentIDAndName.ServiceUrl = url;
                ___callInfo_ExistsFolderByParentIDAndName.MethodName = "ExistsFolderByParentIDAndName";
                // The return type is recorded as bool, matching the unboxing cast below.
                ___callInfo_ExistsFolderByParentIDAndName.ReturnType = typeof(bool);
                System.Collections.Generic.List<WCFCallParameterInfo> ___parameterInfo_ExistsFolderByParentIDAndName = new System.Collections.Generic.List<WCFCallParameterInfo>();
                WCFCallParameterInfo ___userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ___parameterInfo_ExistsFolderByParentIDAndName.Add(___userContextParam);
                WCFCallParameterInfo ___parentFolderIdParam = new WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
                ___parameterInfo_ExistsFolderByParentIDAndName.Add(___parentFolderIdParam);
                WCFCallParameterInfo ___folderNameParam = new WCFCallParameterInfo("folderName", typeof(string), folderName);
                ___parameterInfo_ExistsFolderByParentIDAndName.Add(___folderNameParam);
                ___callInfo_ExistsFolderByParentIDAndName.ParameterInfos = ___parameterInfo_ExistsFolderByParentIDAndName.ToArray();
                // This is an unboxing cast. A null result throws NullReferenceException and a
                // boxed non-bool throws InvalidCastException; both happen inside the try, so they
                // are logged and rethrown like a transport failure.
                return ((bool)(WCFCallHelper.MakeWCFCall(___callInfo_ExistsFolderByParentIDAndName)));
            }
            catch (Exception ___ex) {
                log.Error(___ex, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + (Math.Round((DateUtilities.Now() - ___callStart).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(___apiCallId);
            }
        }
        
        /// <summary>
        /// Sends only folderName with no parent id and returns the matching Folder as cast from the
        /// call's result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            string ___apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetRootFolderByName");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding != null)) {
                binding = this.Binding;
            }
            else {
                binding = ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                url = this.Url;
            }
            DateTime ___callStart = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetRootFolderByName] calling");
                ClientsProfiler.CallingApi(___apiCallId);
                WCFCallInfo ___callInfo_GetRootFolderByName = new WCFCallInfo();
                ___callInfo_GetRootFolderByName.ServiceUrl = url;
                ___callInfo_GetRootFolderByName.MethodName = "GetRootFolderByName";
                ___callInfo_GetRootFolderByName.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
                System.Collections.Generic.List<WCFCallParameterInfo> ___parameterInfo_GetRootFolderByName = new System.Collections.Generic.List<WCFCallParameterInfo>();
                WCFCallParameterInfo ___userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ___parameterInfo_GetRootFolderByName.Add(___userContextParam);
                // Only two parameter infos are built (userContext and folderName), so the request
                // carries no parentFolderId at all.
                WCFCallParameterInfo ___folderNameParam = new WCFCallParameterInfo("folderName", typeof(string), folderName);
                ___parameterInfo_GetRootFolderByName.Add(___folderNameParam);
                ___callInfo_GetRootFolderByName.ParameterInfos = ___parameterInfo_GetRootFolderByName.ToArray();
                // The cast is to Folder; a null result is returned as null.
                return ((TorveNor.ServiceLayer.Services.Folder.Folder)(WCFCallHelper.MakeWCFCall(___callInfo_GetRootFolderByName)));
            }
            catch (Exception ___ex) {
                log.Error(___ex, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
            }
            finally {
                // The same rounded-seconds log as the other methods, written whether the lookup
                // returned or threw.
                log.Debug(("[CLIENT] [GetRootFolderByName] [END] : " + (Math.Round((DateUtilities.Now() - ___callStart).TotalSeconds, 2) + "s")));
                // This closes the profiler entry opened at the top of GetRootFolderByName, in the
                // finally so it runs on every exit from the try.
                ClientsProfiler.Done(___apiCallId);
            }
        }
    }
}

#pragma warning restore 1591
