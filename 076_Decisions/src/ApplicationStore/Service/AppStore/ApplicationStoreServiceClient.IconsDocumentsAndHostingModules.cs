/*
 * Forwards five application store operations to a remote service: deleting an item icon, listing
 * items with icons, listing documents and knowledge base articles by folder, and deleting a
 * hosting module. Each method describes its call as a WCFCallInfo (service URL, method name,
 * ordered parameters, and a return type when there is one) and hands it to
 * WCFCallHelper.MakeWCFCall. Every method follows the same order: open a profiler entry, resolve
 * the URL, note the start time, make the call, log and rethrow any failure, then log elapsed time
 * and close the profiler entry in finally. The only state the methods share is the log field and
 * the class's Url.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;


namespace Decisions.ApplicationStore.Service.AppStore{
    public partial class ApplicationStoreServiceClient{
        /// <summary>
        /// Void operation, so no ReturnType is set and whatever MakeWCFCall returns is discarded;
        /// virtual so a subclass can replace the remote call.
        /// </summary>
        public virtual void DeleteItemIcon(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId){
// Created before the try so that the finally block can always pass the same name to
// ClientsProfiler.Done.
string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","DeleteItemIcon");
 System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
 // Because + binds tighter than ??, the "ApplicationStoreService" suffix is added only to the
 // factory base URL; a non-null Url is used exactly as set.
 string url = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
// Start time for the elapsed-time log line in finally; it is taken before the try so it is
// assigned on every path.
System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
try{
log.Debug("[CLIENT] [DeleteItemIcon] calling");
TorveNor.ClientsProfiler.CallingApi(apiName);
 var model = new TorveNor.Net.WCFCallInfo();
model.ServiceUrl = url;
model.MethodName = "DeleteItemIcon";

 // Parameters are added in the same order and under the same names as this method's own signature,
 // then frozen into an array on the model.
 var parameterList = new List<TorveNor.Net.WCFCallParameterInfo>();
 var parameterModel = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
 parameterList.Add(parameterModel);
 var parameterModel1 = new TorveNor.Net.WCFCallParameterInfo("applicationId", typeof(string), applicationId);
 parameterList.Add(parameterModel1);
 model.ParameterInfos = parameterList.ToArray();
// Any exception from the remote call goes to the catch below; nothing is returned on success.
TorveNor.Net.WCFCallHelper.MakeWCFCall(model);
}catch(Exception e){
// The bare throw keeps the original exception and stack trace, so callers see the same failure
// that was logged here.
log.Error(e, "[CLIENT] [DeleteItemIcon] error calling");
throw;
}finally {
	// Runs on success and failure alike; elapsed seconds are rounded to two places, so 1.2345 s is
	// logged as "1.23s".
	log.Debug("[CLIENT] [DeleteItemIcon] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s");
		// Closing the profiler entry in finally pairs it with CreateApiCall even when the call
		// throws.
		TorveNor.ClientsProfiler.Done(apiName);
	}
}
        /// <summary>
        /// Sends only the user context and returns the service's array of store items.
        /// </summary>
        public virtual ApplicationStoreDataResult[] GetAllApplicationStoreItemsWithIcons(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext){
string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetAllApplicationStoreItemsWithIcons");
 System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
 string url = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
try{
log.Debug("[CLIENT] [GetAllApplicationStoreItemsWithIcons] calling");
TorveNor.ClientsProfiler.CallingApi(apiName);
 var model = new TorveNor.Net.WCFCallInfo();
model.ServiceUrl = url;
model.MethodName = "GetAllApplicationStoreItemsWithIcons";
// ReturnType is set only on value-returning operations, matching the cast applied to MakeWCFCall's
// result below.
model.ReturnType = typeof(ApplicationStoreDataResult[]);

 var parameterList = new List<TorveNor.Net.WCFCallParameterInfo>();
 var parameterModel = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
 parameterList.Add(parameterModel);
 model.ParameterInfos = parameterList.ToArray();
// MakeWCFCall returns object, so the result is cast here; a null result stays null, and a result
// of another type raises InvalidCastException, which the catch logs and rethrows.
return (ApplicationStoreDataResult[])TorveNor.Net.WCFCallHelper.MakeWCFCall(model);
}catch(Exception e){
log.Error(e, "[CLIENT] [GetAllApplicationStoreItemsWithIcons] error calling");
throw;
}finally {
	log.Debug("[CLIENT] [GetAllApplicationStoreItemsWithIcons] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s");
		TorveNor.ClientsProfiler.Done(apiName);
	}
}
        /// <summary>
        /// Same call shape as the other folder lookup below; only the operation name and result
        /// type differ.
        /// </summary>
        public virtual ApplicationStoreDocumentData[] GetAllDocumentsByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId){
string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetAllDocumentsByApplicationFolderId");
 System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
 string url = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
try{
log.Debug("[CLIENT] [GetAllDocumentsByApplicationFolderId] calling");
TorveNor.ClientsProfiler.CallingApi(apiName);
 var model = new TorveNor.Net.WCFCallInfo();
model.ServiceUrl = url;
model.MethodName = "GetAllDocumentsByApplicationFolderId";
model.ReturnType = typeof(ApplicationStoreDocumentData[]);

 var parameterList = new List<TorveNor.Net.WCFCallParameterInfo>();
 var parameterModel = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
 parameterList.Add(parameterModel);
 // The folder id is sent as given, with no null or empty check on this side.
 var parameterModel1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
 parameterList.Add(parameterModel1);
 model.ParameterInfos = parameterList.ToArray();
// The cast follows the same rules as in GetAllApplicationStoreItemsWithIcons: null passes through
// and a mismatched type throws.
return (ApplicationStoreDocumentData[])TorveNor.Net.WCFCallHelper.MakeWCFCall(model);
}catch(Exception e){
log.Error(e, "[CLIENT] [GetAllDocumentsByApplicationFolderId] error calling");
throw;
}finally {
	log.Debug("[CLIENT] [GetAllDocumentsByApplicationFolderId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s");
		TorveNor.ClientsProfiler.Done(apiName);
	}
}
        /// <summary>
        /// Returns knowledge base results from another namespace; apart from that, the call is
        /// built like the document lookup above.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[] GetAllArticlesByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId){
string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetAllArticlesByApplicationFolderId");
 System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
 string url = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
try{
log.Debug("[CLIENT] [GetAllArticlesByApplicationFolderId] calling");
TorveNor.ClientsProfiler.CallingApi(apiName);
 var model = new TorveNor.Net.WCFCallInfo();
model.ServiceUrl = url;
model.MethodName = "GetAllArticlesByApplicationFolderId";
model.ReturnType = typeof(TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[]);

 var parameterList = new List<TorveNor.Net.WCFCallParameterInfo>();
 var parameterModel = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
 parameterList.Add(parameterModel);
 var parameterModel1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
 parameterList.Add(parameterModel1);
 model.ParameterInfos = parameterList.ToArray();
// The caller receives this cast array directly, with no copying or filtering.
return (TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[])TorveNor.Net.WCFCallHelper.MakeWCFCall(model);
}catch(Exception e){
log.Error(e, "[CLIENT] [GetAllArticlesByApplicationFolderId] error calling");
throw;
}finally {
	log.Debug("[CLIENT] [GetAllArticlesByApplicationFolderId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s");
		TorveNor.ClientsProfiler.Done(apiName);
	}
}
        /// <summary>
        /// Void like DeleteItemIcon, sending the user context and a module id instead of an
        /// application id.
        /// </summary>
        public virtual void DeleteHostingModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId){
string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","DeleteHostingModule");
 System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
 string url = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
try{
log.Debug("[CLIENT] [DeleteHostingModule] calling");
TorveNor.ClientsProfiler.CallingApi(apiName);
 var model = new TorveNor.Net.WCFCallInfo();
model.ServiceUrl = url;
model.MethodName = "DeleteHostingModule";

 var parameterList = new List<TorveNor.Net.WCFCallParameterInfo>();
 var parameterModel = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
 parameterList.Add(parameterModel);
 var parameterModel1 = new TorveNor.Net.WCFCallParameterInfo("moduleId", typeof(string), moduleId);
 parameterList.Add(parameterModel1);
 model.ParameterInfos = parameterList.ToArray();
// The result is ignored; failure is reported only through the exception path.
TorveNor.Net.WCFCallHelper.MakeWCFCall(model);
}catch(Exception e){
log.Error(e, "[CLIENT] [DeleteHostingModule] error calling");
throw;
}finally {
	// The timing and profiler bookkeeping match the other methods, so a change to this pattern has
	// to be repeated in each of them.
	log.Debug("[CLIENT] [DeleteHostingModule] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s");
		TorveNor.ClientsProfiler.Done(apiName);
	}
}

        /// <summary>
        /// Instance field shared by every method in this part of the class, so all of their log
        /// lines carry the same name.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("ApplicationStoreServiceClient");
}
}
