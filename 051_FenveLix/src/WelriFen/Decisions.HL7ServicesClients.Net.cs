/*
 * Client-side proxies for the HL7 interface service's folder and tagging operations, each method
 * wrapping one remote call. Every method takes the same path: open a profiler tag, resolve the
 * endpoint URL from the instance Url or the factory's base URL, and note a start time. It then
 * builds a WCFCallInfo holding the operation name, the expected return type and an ordered list of
 * named, typed arguments, passes it to WCFCallHelper.MakeWCFCall and casts the object that comes
 * back. Failures are logged and rethrown unchanged, and a finally block logs the elapsed time and
 * closes the profiler tag. The methods read the instance's Binding, Url and log members and keep
 * no state of their own between calls.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;


namespace WelriFen{
    public partial class HL7InterfaceServiceClient {
    
        /// <summary>
        /// Asks the service for the folders under parentFolderId that match folderBehaviorTypeName
        /// and returns them as a Folder array. The array is obtained by casting the helper's
        /// result, so a null result is returned as null, while an object of another type raises
        /// InvalidCastException, which the catch below logs and rethrows.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String folderBehaviorTypeName){
            // The tag is created before the try so that the finally block can always pass it to
            // Done. Each CreateApiCall is therefore paired with exactly one Done, whether the call
            // succeeds or throws.
            System.String tag = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFoldersByBehaviorType");
    
            System.ServiceModel.Channels.Binding local_binding;
            if (Binding == null) {
                local_binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                local_binding = Binding;
            }
    
            string local_url;
            // A Url set on the instance wins. Otherwise the endpoint is the factory's BaseUrl with
            // the service name appended by plain concatenation and no separator inserted, so a
            // BaseUrl of "base/" gives "base/HL7InterfaceService" while "base" gives
            // "baseHL7InterfaceService".
            if (Url == null) {
                local_url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }
            else {
                local_url = Url;
            }
    
            // Taken before the try so that the finally block measures the whole call, failed calls
            // included.
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
    
            try {
                // Debug line marking the start of the call; its [END] counterpart in the finally
                // block carries the elapsed time.
                log.Debug("[CLIENT] [GetFoldersByBehaviorType] calling");
                // Marks the start of the remote call for the profiler. It sits inside the try, so
                // if it throws, the error is logged and Done still runs.
                TorveNor.ClientsProfiler.CallingApi(tag);
    			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
    			callInfo.ServiceUrl = local_url;
    			callInfo.MethodName = "GetFoldersByBehaviorType";
    			// The declared return type goes into the call description, and the helper's result
    			// is cast to this same type on the return line, so the two must be changed
    			// together.
    			callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
    			
    			// Arguments are added in the same order as the method's parameters, each with its
    			// name, declared type and value, and ToArray keeps that order. The names are
    			// literal strings, so renaming a C# parameter does not change what the description
    			// carries.
    			List<TorveNor.Net.WCFCallParameterInfo> callParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
    			// userContext is the first argument in every method of this class.
    			TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
    			callParameterInfos.Add(parameter_userContext);
    			
    			TorveNor.Net.WCFCallParameterInfo parameter_parentFolderId = new TorveNor.Net.WCFCallParameterInfo("parentFolderId", typeof(System.String), parentFolderId);
    			callParameterInfos.Add(parameter_parentFolderId);
    			
    			TorveNor.Net.WCFCallParameterInfo parameter_folderBehaviorTypeName = new TorveNor.Net.WCFCallParameterInfo("folderBehaviorTypeName", typeof(System.String), folderBehaviorTypeName);
    			callParameterInfos.Add(parameter_folderBehaviorTypeName);
    
                // ParameterInfos is assigned only after all arguments have been added, so the
                // description is complete before MakeWCFCall receives it.
                callInfo.ParameterInfos = callParameterInfos.ToArray();
                return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch(Exception e) {
                log.Error(e, "[CLIENT] [GetFoldersByBehaviorType] error calling");
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the service error itself after it has been logged once here.
                throw;
            }
            finally {
                // Runs on success and on failure alike. The duration is rounded to two decimals,
                // so 1.23456 seconds is logged as "1.23s" and anything under 0.005 seconds as
                // "0s".
                log.Debug("[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tag);
            }
        }
        /// <summary>
        /// Requests the actions for creating a root folder, filtered by the given action types. The
        /// EntityActionType array is passed through as a single argument with no check here, so a
        /// null or empty array reaches the service exactly as given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes){
            // Profiler tag keyed by the service contract name and this operation's name.
            System.String tag = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetCreateRootFolderActions");
    
            System.ServiceModel.Channels.Binding local_binding;
            if (Binding == null) {
                local_binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                local_binding = Binding;
            }
    
            string local_url;
            // Same endpoint rule as in every other method of the class: Url when set, otherwise
            // BaseUrl followed by the service name.
            if (Url == null) {
                local_url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }
            else {
                local_url = Url;
            }
    
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
    
            try {
                log.Debug("[CLIENT] [GetCreateRootFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(tag);
    			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
    			callInfo.ServiceUrl = local_url;
    			callInfo.MethodName = "GetCreateRootFolderActions";
    			// Input and output are declared with different types: the argument as
    			// EntityActionType[] and the result as BaseActionType[]. The cast on the return
    			// line uses the result type.
    			callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
    			
    			List<TorveNor.Net.WCFCallParameterInfo> callParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
    			TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
    			callParameterInfos.Add(parameter_userContext);
    			
    			TorveNor.Net.WCFCallParameterInfo parameter_actionTypes = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
    			callParameterInfos.Add(parameter_actionTypes);
    
                callInfo.ParameterInfos = callParameterInfos.ToArray();
                return ((TorveNor.ServiceLayer.Actions.BaseActionType[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch(Exception e) {
                log.Error(e, "[CLIENT] [GetCreateRootFolderActions] error calling");
                throw;
            }
            finally {
                log.Debug("[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Done closes the tag opened at the top of this method, even when the remote call
                // throws.
                TorveNor.ClientsProfiler.Done(tag);
            }
        }
        /// <summary>
        /// Returns the service's description string for the folder identified by folderId. Casting
        /// null to string is valid, so a null result comes back as null rather than raising an
        /// error.
        /// </summary>
        public virtual System.String GetFolderBehaviorEntityDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId){
            System.String tag = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderBehaviorEntityDescription");
    
            System.ServiceModel.Channels.Binding local_binding;
            if (Binding == null) {
                local_binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                local_binding = Binding;
            }
    
            string local_url;
            if (Url == null) {
                local_url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }
            else {
                local_url = Url;
            }
    
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
    
            try {
                log.Debug("[CLIENT] [GetFolderBehaviorEntityDescription] calling");
                TorveNor.ClientsProfiler.CallingApi(tag);
    			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
    			callInfo.ServiceUrl = local_url;
    			callInfo.MethodName = "GetFolderBehaviorEntityDescription";
    			// ReturnType is System.String here, matching the cast on the return line.
    			callInfo.ReturnType = typeof(System.String);
    			
    			List<TorveNor.Net.WCFCallParameterInfo> callParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
    			TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
    			callParameterInfos.Add(parameter_userContext);
    			
    			TorveNor.Net.WCFCallParameterInfo parameter_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
    			callParameterInfos.Add(parameter_folderId);
    
                callInfo.ParameterInfos = callParameterInfos.ToArray();
                return ((System.String)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch(Exception e) {
                // The exception object is logged before being rethrown, so each failure appears
                // once in this client's error log.
                log.Error(e, "[CLIENT] [GetFolderBehaviorEntityDescription] error calling");
                throw;
            }
            finally {
                log.Debug("[CLIENT] [GetFolderBehaviorEntityDescription] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tag);
            }
        }
        /// <summary>
        /// Same request shape as GetCreateRootFolderActions, except that folderId is sent as a
        /// third argument after actionTypes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String folderId){
            System.String tag = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetCreateSubFolderActions");
    
            System.ServiceModel.Channels.Binding local_binding;
            if (Binding == null) {
                local_binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                local_binding = Binding;
            }
    
            string local_url;
            // Url is read afresh on every call, so changing it between calls redirects later calls
            // without building a new client.
            if (Url == null) {
                local_url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }
            else {
                local_url = Url;
            }
    
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
    
            try {
                log.Debug("[CLIENT] [GetCreateSubFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(tag);
    			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
    			callInfo.ServiceUrl = local_url;
    			callInfo.MethodName = "GetCreateSubFolderActions";
    			callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
    			
    			List<TorveNor.Net.WCFCallParameterInfo> callParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
    			TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
    			callParameterInfos.Add(parameter_userContext);
    			
    			TorveNor.Net.WCFCallParameterInfo parameter_actionTypes = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
    			callParameterInfos.Add(parameter_actionTypes);
    			
    			// folderId is added last, after actionTypes, which keeps the argument list in
    			// signature order.
    			TorveNor.Net.WCFCallParameterInfo parameter_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
    			callParameterInfos.Add(parameter_folderId);
    
                callInfo.ParameterInfos = callParameterInfos.ToArray();
                return ((TorveNor.ServiceLayer.Actions.BaseActionType[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch(Exception e) {
                log.Error(e, "[CLIENT] [GetCreateSubFolderActions] error calling");
                throw;
            }
            finally {
                log.Debug("[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tag);
            }
        }
        /// <summary>
        /// Sends an array of DataPair entries to be committed for folderId and returns nothing. The
        /// data array is passed through as a single argument without being inspected here.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data){
            System.String tag = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "CommitAdditionalFolderData");
    
            System.ServiceModel.Channels.Binding local_binding;
            if (Binding == null) {
                local_binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                local_binding = Binding;
            }
    
            string local_url;
            if (Url == null) {
                local_url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }
            else {
                local_url = Url;
            }
    
            // DateUtilities.Now supplies both the start and end timestamps, so the logged duration
            // comes from a single clock source.
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
    
            try {
                log.Debug("[CLIENT] [CommitAdditionalFolderData] calling");
                TorveNor.ClientsProfiler.CallingApi(tag);
    			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
    			callInfo.ServiceUrl = local_url;
    			// No ReturnType is set because this method is void, unlike the methods that return
    			// a value.
    			callInfo.MethodName = "CommitAdditionalFolderData";
    			
    			List<TorveNor.Net.WCFCallParameterInfo> callParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
    			TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
    			callParameterInfos.Add(parameter_userContext);
    			
    			TorveNor.Net.WCFCallParameterInfo parameter_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
    			callParameterInfos.Add(parameter_folderId);
    			
    			TorveNor.Net.WCFCallParameterInfo parameter_data = new TorveNor.Net.WCFCallParameterInfo("data", typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]), data);
    			callParameterInfos.Add(parameter_data);
    
                callInfo.ParameterInfos = callParameterInfos.ToArray();
                // The helper's result is discarded; the call counts as successful simply because
                // no exception was thrown.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                
            }
            catch(Exception e) {
                log.Error(e, "[CLIENT] [CommitAdditionalFolderData] error calling");
                throw;
            }
            finally {
                log.Debug("[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tag);
            }
        }
        /// <summary>
        /// Returns the entity headers tagged with tagName, obtained by casting the helper's result
        /// to EntityHeaderData[].
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String tagName){
            System.String tag = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetTaggedEntities");
    
            System.ServiceModel.Channels.Binding local_binding;
            if (Binding == null) {
                local_binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                local_binding = Binding;
            }
    
            string local_url;
            if (Url == null) {
                local_url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }
            else {
                local_url = Url;
            }
    
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
    
            try {
                log.Debug("[CLIENT] [GetTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(tag);
    			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
    			callInfo.ServiceUrl = local_url;
    			callInfo.MethodName = "GetTaggedEntities";
    			callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
    			
    			List<TorveNor.Net.WCFCallParameterInfo> callParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
    			TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
    			callParameterInfos.Add(parameter_userContext);
    			
    			// The argument is named "tagName" in the call description. This is separate from
    			// the local variable tag, which holds the profiler tag.
    			TorveNor.Net.WCFCallParameterInfo parameter_tagName = new TorveNor.Net.WCFCallParameterInfo("tagName", typeof(System.String), tagName);
    			callParameterInfos.Add(parameter_tagName);
    
                callInfo.ParameterInfos = callParameterInfos.ToArray();
                return ((TorveNor.Data.ORMapper.EntityHeaderData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch(Exception e) {
                log.Error(e, "[CLIENT] [GetTaggedEntities] error calling");
                throw;
            }
            finally {
                log.Debug("[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tag);
            }
        }
        /// <summary>
        /// Same shape and return type as GetTaggedEntities. The two methods differ only in the
        /// operation name and in sending their single string argument as "tagToSearch".
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String tagToSearch){
            System.String tag = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SearchTaggedEntities");
    
            System.ServiceModel.Channels.Binding local_binding;
            if (Binding == null) {
                local_binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                local_binding = Binding;
            }
    
            string local_url;
            if (Url == null) {
                local_url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }
            else {
                local_url = Url;
            }
    
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
    
            try {
                log.Debug("[CLIENT] [SearchTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(tag);
    			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
    			callInfo.ServiceUrl = local_url;
    			callInfo.MethodName = "SearchTaggedEntities";
    			callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
    			
    			List<TorveNor.Net.WCFCallParameterInfo> callParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
    			TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
    			callParameterInfos.Add(parameter_userContext);
    			
    			// The parameter name string must stay "tagToSearch"; copying the GetTaggedEntities
    			// block here unchanged would send "tagName" instead.
    			TorveNor.Net.WCFCallParameterInfo parameter_tagToSearch = new TorveNor.Net.WCFCallParameterInfo("tagToSearch", typeof(System.String), tagToSearch);
    			callParameterInfos.Add(parameter_tagToSearch);
    
                callInfo.ParameterInfos = callParameterInfos.ToArray();
                return ((TorveNor.Data.ORMapper.EntityHeaderData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch(Exception e) {
                log.Error(e, "[CLIENT] [SearchTaggedEntities] error calling");
                throw;
            }
            finally {
                log.Debug("[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Called from finally here too, so the tag is closed even when the search fails.
                TorveNor.ClientsProfiler.Done(tag);
            }
        }
        /// <summary>
        /// Deletes the folder folderID, sending preserveSubFolders as a System.Boolean argument;
        /// the method returns nothing.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean preserveSubFolders){
            System.String tag = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "DeleteFolder");
    
            System.ServiceModel.Channels.Binding local_binding;
            if (Binding == null) {
                local_binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                local_binding = Binding;
            }
    
            string local_url;
            if (Url == null) {
                local_url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }
            else {
                local_url = Url;
            }
    
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
    
            try {
                log.Debug("[CLIENT] [DeleteFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(tag);
    			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
    			callInfo.ServiceUrl = local_url;
    			callInfo.MethodName = "DeleteFolder";
    			
    			List<TorveNor.Net.WCFCallParameterInfo> callParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
    			TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
    			callParameterInfos.Add(parameter_userContext);
    			
    			// The argument name here is "folderID" with a capital D, unlike "folderId" in the
    			// description and folder-data methods. The string is sent exactly as written.
    			TorveNor.Net.WCFCallParameterInfo parameter_folderID = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(System.String), folderID);
    			callParameterInfos.Add(parameter_folderID);
    			
    			TorveNor.Net.WCFCallParameterInfo parameter_preserveSubFolders = new TorveNor.Net.WCFCallParameterInfo("preserveSubFolders", typeof(System.Boolean), preserveSubFolders);
    			callParameterInfos.Add(parameter_preserveSubFolders);
    
                callInfo.ParameterInfos = callParameterInfos.ToArray();
                // As in the other void methods, the returned object is ignored.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                
            }
            catch(Exception e) {
                log.Error(e, "[CLIENT] [DeleteFolder] error calling");
                throw;
            }
            finally {
                log.Debug("[CLIENT] [DeleteFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tag);
            }
        }
        /// <summary>
        /// Sends DeleteFolderWithContent with only the user context and folderID; unlike
        /// DeleteFolder, it takes no flag.
        /// </summary>
        public virtual void DeleteFolderWithContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID){
            System.String tag = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "DeleteFolderWithContent");
    
            System.ServiceModel.Channels.Binding local_binding;
            if (Binding == null) {
                local_binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                local_binding = Binding;
            }
    
            string local_url;
            if (Url == null) {
                local_url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }
            else {
                local_url = Url;
            }
    
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
    
            try {
                log.Debug("[CLIENT] [DeleteFolderWithContent] calling");
                TorveNor.ClientsProfiler.CallingApi(tag);
    			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
    			callInfo.ServiceUrl = local_url;
    			callInfo.MethodName = "DeleteFolderWithContent";
    			
    			List<TorveNor.Net.WCFCallParameterInfo> callParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
    			TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
    			callParameterInfos.Add(parameter_userContext);
    			
    			TorveNor.Net.WCFCallParameterInfo parameter_folderID = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(System.String), folderID);
    			callParameterInfos.Add(parameter_folderID);
    
                callInfo.ParameterInfos = callParameterInfos.ToArray();
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                
            }
            catch(Exception e) {
                log.Error(e, "[CLIENT] [DeleteFolderWithContent] error calling");
                throw;
            }
            finally {
                log.Debug("[CLIENT] [DeleteFolderWithContent] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tag);
            }
        }
        /// <summary>
        /// Sends DeleteFolderContent for folderID. Its argument list is identical to that of
        /// DeleteFolderWithContent, so only the MethodName string tells the two requests apart.
        /// </summary>
        public virtual void DeleteFolderContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID){
            System.String tag = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "DeleteFolderContent");
    
            System.ServiceModel.Channels.Binding local_binding;
            if (Binding == null) {
                local_binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                local_binding = Binding;
            }
    
            string local_url;
            if (Url == null) {
                local_url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }
            else {
                local_url = Url;
            }
    
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
    
            try {
                log.Debug("[CLIENT] [DeleteFolderContent] calling");
                TorveNor.ClientsProfiler.CallingApi(tag);
    			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
    			callInfo.ServiceUrl = local_url;
    			// This operation name is the only thing that separates this request from
    			// DeleteFolderWithContent; a wrong string here would invoke the other operation.
    			callInfo.MethodName = "DeleteFolderContent";
    			
    			List<TorveNor.Net.WCFCallParameterInfo> callParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
    			TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
    			callParameterInfos.Add(parameter_userContext);
    			
    			TorveNor.Net.WCFCallParameterInfo parameter_folderID = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(System.String), folderID);
    			callParameterInfos.Add(parameter_folderID);
    
                callInfo.ParameterInfos = callParameterInfos.ToArray();
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                
            }
            catch(Exception e) {
                log.Error(e, "[CLIENT] [DeleteFolderContent] error calling");
                throw;
            }
            finally {
                log.Debug("[CLIENT] [DeleteFolderContent] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tag);
            }
        }
        /// <summary>
        /// Sends DeleteFolderMoveChildFoldersToNewFolder with the folder to delete followed by
        /// newParentFolderID. Both are plain strings, so swapping them at a call site still
        /// compiles and is not detected here.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.String newParentFolderID){
            System.String tag = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "DeleteFolderMoveChildFoldersToNewFolder");
    
            System.ServiceModel.Channels.Binding local_binding;
            if (Binding == null) {
                local_binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                local_binding = Binding;
            }
    
            string local_url;
            if (Url == null) {
                local_url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }
            else {
                local_url = Url;
            }
    
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
    
            try {
                log.Debug("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(tag);
    			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
    			callInfo.ServiceUrl = local_url;
    			callInfo.MethodName = "DeleteFolderMoveChildFoldersToNewFolder";
    			
    			List<TorveNor.Net.WCFCallParameterInfo> callParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
    			TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
    			callParameterInfos.Add(parameter_userContext);
    			
    			TorveNor.Net.WCFCallParameterInfo parameter_folderID = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(System.String), folderID);
    			callParameterInfos.Add(parameter_folderID);
    			
    			// newParentFolderID is added after folderID, matching the signature order.
    			TorveNor.Net.WCFCallParameterInfo parameter_newParentFolderID = new TorveNor.Net.WCFCallParameterInfo("newParentFolderID", typeof(System.String), newParentFolderID);
    			callParameterInfos.Add(parameter_newParentFolderID);
    
                callInfo.ParameterInfos = callParameterInfos.ToArray();
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                
            }
            catch(Exception e) {
                log.Error(e, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
                throw;
            }
            finally {
                log.Debug("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(tag);
            }
        }
        /// <summary>
        /// Sends parentFolderId, name and isRootFolder, and returns the Boolean the service answers
        /// with.
        /// </summary>
        public virtual System.Boolean EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String name, System.Boolean isRootFolder){
            System.String tag = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "EnsureFolderName");
    
            System.ServiceModel.Channels.Binding local_binding;
            if (Binding == null) {
                local_binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                local_binding = Binding;
            }
    
            string local_url;
            if (Url == null) {
                local_url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }
            else {
                local_url = Url;
            }
    
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
    
            try {
                log.Debug("[CLIENT] [EnsureFolderName] calling");
                TorveNor.ClientsProfiler.CallingApi(tag);
    			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
    			callInfo.ServiceUrl = local_url;
    			callInfo.MethodName = "EnsureFolderName";
    			callInfo.ReturnType = typeof(System.Boolean);
    			
    			List<TorveNor.Net.WCFCallParameterInfo> callParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
    			TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
    			callParameterInfos.Add(parameter_userContext);
    			
    			TorveNor.Net.WCFCallParameterInfo parameter_parentFolderId = new TorveNor.Net.WCFCallParameterInfo("parentFolderId", typeof(System.String), parentFolderId);
    			callParameterInfos.Add(parameter_parentFolderId);
    			
    			TorveNor.Net.WCFCallParameterInfo parameter_name = new TorveNor.Net.WCFCallParameterInfo("name", typeof(System.String), name);
    			callParameterInfos.Add(parameter_name);
    			
    			// isRootFolder is recorded with its declared type System.Boolean, the same way
    			// preserveSubFolders is in DeleteFolder.
    			TorveNor.Net.WCFCallParameterInfo parameter_isRootFolder = new TorveNor.Net.WCFCallParameterInfo("isRootFolder", typeof(System.Boolean), isRootFolder);
    			callParameterInfos.Add(parameter_isRootFolder);
    
                callInfo.ParameterInfos = callParameterInfos.ToArray();
                // This is an unboxing cast. If the helper returns null, it throws
                // NullReferenceException, and a value of another type throws InvalidCastException;
                // the catch below logs and rethrows both.
                return ((System.Boolean)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch(Exception e) {
                log.Error(e, "[CLIENT] [EnsureFolderName] error calling");
                throw;
            }
            finally {
                log.Debug("[CLIENT] [EnsureFolderName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Last step of the finally block: the profiler tag is closed after the timing line
                // has been logged.
                TorveNor.ClientsProfiler.Done(tag);
            }
        }
    }
}
