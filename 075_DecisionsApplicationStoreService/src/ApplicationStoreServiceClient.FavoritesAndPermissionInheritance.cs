/*
 * Client-side wrappers that forward favorites, recent-list, folder-move and folder
 * permission-inheritance requests to the remote application store service. Every method follows
 * the same sequence: open a profiler entry, choose the binding and endpoint URL from the client's
 * own settings or the shared factory defaults, describe the call as a WCFCallInfo with its method
 * name, optional return type and ordered parameters, and pass it to WCFCallHelper.MakeWCFCall. The
 * reply comes back as an object and is cast to the method's declared return type. Each call is
 * logged when it starts, when it fails and when it ends with its elapsed seconds, and the profiler
 * entry is closed in a finally block.
 */
namespace Decisions.ApplicationStore.Service.AppStore{
using TorveNor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
    
    using TorveNor.ServiceLayer.Utilities;
    
    
    
    public partial class ApplicationStoreServiceClient 
    {
    
        /// <summary>
        /// Asks the service to remove folderId from the favorites of the user in userContext. It
        /// returns nothing, so a failure reaches the caller only as the rethrown exception.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) 
        {
// The profiler key is created first so that the finally block can close the same entry with Done.
// The interface name and method name are literal strings, so they have to be kept in step by hand
// if the operation is renamed.
string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RemoveFolderFromFavorites");
            System.ServiceModel.Channels.Binding binding;
			// A Binding set on this client instance takes precedence, and the process-wide default
			// from ServiceClientFactory is used only when it is null. The property is read on
			// every call, so changing it affects later calls but not one already running.
			if(Binding == null){
			binding = TorveNor.SL.ServiceClientFactory.Binding;
			} else {
			binding = Binding;
			}
			string serviceUrl;
			if(Url == null){
            // The service name is appended to BaseUrl with no separator inserted, so any path
            // separator has to be part of BaseUrl. When Url is set, it is used whole and the
            // service name is not appended.
            serviceUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            } else {
			serviceUrl = Url;
			}
            // The typed client is built from the resolved binding and endpoint before the try
            // block. An exception thrown up to this point is outside the catch and finally below,
            // so it reaches the caller without the error log or the END log.
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            
            
            // The start time is taken just before the try, so the finally block can always compute
            // the elapsed time, including when the call throws.
            DateTime t1 = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [RemoveFolderFromFavorites] calling");
			// Marks the profiler entry as in flight. Done in the finally block closes it on both
			// success and failure.
			TorveNor.ClientsProfiler.CallingApi(apiCallKey);
        	TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
			callInfo.ServiceUrl = serviceUrl;
			callInfo.MethodName = "RemoveFolderFromFavorites";
			
			// Parameters are listed in the same order as the method signature, each with its wire
			// name and declared type. The type is passed explicitly, so an entry still carries a
			// type when its value is null, for example a null folderId.
			List<TorveNor.SL.WCFCallParameterInfo> paramInfoList = new List<TorveNor.SL.WCFCallParameterInfo>();
			TorveNor.SL.WCFCallParameterInfo userContextparamInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
        	paramInfoList.Add(userContextparamInfo);
			TorveNor.SL.WCFCallParameterInfo folderIdparamInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
        	paramInfoList.Add(folderIdparamInfo);
        	callInfo.ParameterInfos = paramInfoList.ToArray();
			
            // No ReturnType was set above because this operation is void, and the helper's return
            // value is not read.
            TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
			
			catch(System.Exception ex)
			{
			// The exception is logged with its method tag before it leaves, so a failure leaves an
			// entry in the error log even if a caller swallows it.
			log.Error(ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");
			// A bare throw rethrows the same exception object with its original stack trace, so
			// callers see the transport or service error itself. The catch only adds the log
			// entry.
			throw;
			}
			finally
			{
			// Runs on both success and failure. The elapsed time is rounded to two decimals, so a
			// call lasting 1.234 seconds logs [END] : 1.23s.
			log.Debug("[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()- t1).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(apiCallKey);
			}
        }
        
        /// <summary>
        /// Returns the remote service's answer to whether folderId is among the favorites of the
        /// user in userContext.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) 
        {
string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "FolderInFavorites");
            System.ServiceModel.Channels.Binding binding;
			if(Binding == null){
			binding = TorveNor.SL.ServiceClientFactory.Binding;
			} else {
			binding = Binding;
			}
			string serviceUrl;
			if(Url == null){
            serviceUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            } else {
			serviceUrl = Url;
			}
            // The same binding and URL fallbacks apply here as in RemoveFolderFromFavorites. Each
            // method repeats them instead of sharing them, so a change to the fallback rule has to
            // be made in all eleven methods here.
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            
            
            DateTime t1 = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [FolderInFavorites] calling");
			TorveNor.ClientsProfiler.CallingApi(apiCallKey);
        	TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
			callInfo.ServiceUrl = serviceUrl;
			callInfo.MethodName = "FolderInFavorites";
			// ReturnType is set only in methods that read a result. Here it is bool, matching the
			// unboxing below.
			callInfo.ReturnType = typeof(bool);
			List<TorveNor.SL.WCFCallParameterInfo> paramInfoList = new List<TorveNor.SL.WCFCallParameterInfo>();
			TorveNor.SL.WCFCallParameterInfo userContextparamInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
        	paramInfoList.Add(userContextparamInfo);
			TorveNor.SL.WCFCallParameterInfo folderIdparamInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
        	paramInfoList.Add(folderIdparamInfo);
        	callInfo.ParameterInfos = paramInfoList.ToArray();
			
            var ret = TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            // Unboxing to bool needs a boxed bool. A null reply throws NullReferenceException, and
            // a reply of another type throws InvalidCastException. Either is caught, logged and
            // rethrown by the catch below.
            return (bool)ret;
            }
			
			catch(System.Exception ex)
			{
			log.Error(ex, "[CLIENT] [FolderInFavorites] error calling");
			throw;
			}
			finally
			{
			log.Debug("[CLIENT] [FolderInFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()- t1).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(apiCallKey);
			}
        }
        
        /// <summary>
        /// Fetches the favorite folders of the user in userContext. The user context is the only
        /// parameter sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) 
        {
string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyFavorites");
            System.ServiceModel.Channels.Binding binding;
			if(Binding == null){
			binding = TorveNor.SL.ServiceClientFactory.Binding;
			} else {
			binding = Binding;
			}
			string serviceUrl;
			if(Url == null){
            serviceUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            } else {
			serviceUrl = Url;
			}
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            
            
            DateTime t1 = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [GetMyFavorites] calling");
			TorveNor.ClientsProfiler.CallingApi(apiCallKey);
        	TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
			callInfo.ServiceUrl = serviceUrl;
			callInfo.MethodName = "GetMyFavorites";
			callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
			List<TorveNor.SL.WCFCallParameterInfo> paramInfoList = new List<TorveNor.SL.WCFCallParameterInfo>();
			TorveNor.SL.WCFCallParameterInfo userContextparamInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
        	paramInfoList.Add(userContextparamInfo);
        	callInfo.ParameterInfos = paramInfoList.ToArray();
			
            var ret = TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            // Casting to an array type is a reference conversion, so a null reply is returned as
            // null instead of throwing. Callers can therefore receive null as well as an empty
            // array.
            return (TorveNor.ServiceLayer.Services.Folder.Folder[])ret;
            }
			
			catch(System.Exception ex)
			{
			log.Error(ex, "[CLIENT] [GetMyFavorites] error calling");
			throw;
			}
			finally
			{
			log.Debug("[CLIENT] [GetMyFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()- t1).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(apiCallKey);
			}
        }
        
        /// <summary>
        /// Has the same request shape as GetMyFavorites, but the reply is typed as FolderForTree
        /// elements. ReturnType and the cast both name FolderForTree[], so changing one without the
        /// other makes the cast fail at run time.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) 
        {
string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyFavoritesForTree");
            System.ServiceModel.Channels.Binding binding;
			if(Binding == null){
			binding = TorveNor.SL.ServiceClientFactory.Binding;
			} else {
			binding = Binding;
			}
			string serviceUrl;
			if(Url == null){
            serviceUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            } else {
			serviceUrl = Url;
			}
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            
            
            DateTime t1 = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [GetMyFavoritesForTree] calling");
			TorveNor.ClientsProfiler.CallingApi(apiCallKey);
        	TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
			callInfo.ServiceUrl = serviceUrl;
			callInfo.MethodName = "GetMyFavoritesForTree";
			callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
			List<TorveNor.SL.WCFCallParameterInfo> paramInfoList = new List<TorveNor.SL.WCFCallParameterInfo>();
			TorveNor.SL.WCFCallParameterInfo userContextparamInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
        	paramInfoList.Add(userContextparamInfo);
        	callInfo.ParameterInfos = paramInfoList.ToArray();
			
            var ret = TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[])ret;
            }
			
			catch(System.Exception ex)
			{
			log.Error(ex, "[CLIENT] [GetMyFavoritesForTree] error calling");
			throw;
			}
			finally
			{
			log.Debug("[CLIENT] [GetMyFavoritesForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()- t1).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(apiCallKey);
			}
        }
        
        /// <summary>
        /// Sends the user context together with the entity type list and the filter names, and
        /// returns the service's reply as an array of FavoriteReturn items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) 
        {
string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyFavoriteEntities");
            System.ServiceModel.Channels.Binding binding;
			if(Binding == null){
			binding = TorveNor.SL.ServiceClientFactory.Binding;
			} else {
			binding = Binding;
			}
			string serviceUrl;
			if(Url == null){
            serviceUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            } else {
			serviceUrl = Url;
			}
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            
            
            DateTime t1 = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [GetMyFavoriteEntities] calling");
			TorveNor.ClientsProfiler.CallingApi(apiCallKey);
        	TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
			callInfo.ServiceUrl = serviceUrl;
			callInfo.MethodName = "GetMyFavoriteEntities";
			callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.FavoriteReturn[]);
			List<TorveNor.SL.WCFCallParameterInfo> paramInfoList = new List<TorveNor.SL.WCFCallParameterInfo>();
			TorveNor.SL.WCFCallParameterInfo userContextparamInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
        	paramInfoList.Add(userContextparamInfo);
			// types and filterNames are each passed whole as a single entry. Their contents are
			// not checked or copied here, and a null array is sent as a null value typed as its
			// array type.
			TorveNor.SL.WCFCallParameterInfo typesparamInfo = new TorveNor.SL.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
        	paramInfoList.Add(typesparamInfo);
			TorveNor.SL.WCFCallParameterInfo filterNamesparamInfo = new TorveNor.SL.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
        	paramInfoList.Add(filterNamesparamInfo);
        	callInfo.ParameterInfos = paramInfoList.ToArray();
			
            var ret = TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            return (TorveNor.ServiceLayer.Services.FavoriteReturn[])ret;
            }
			
			catch(System.Exception ex)
			{
			log.Error(ex, "[CLIENT] [GetMyFavoriteEntities] error calling");
			throw;
			}
			finally
			{
			log.Debug("[CLIENT] [GetMyFavoriteEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()- t1).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(apiCallKey);
			}
        }
        
        /// <summary>
        /// Asks the service whether the recent list of the user in userContext is empty and returns
        /// its boolean answer. Nothing is cached here, so every call makes a remote round trip.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) 
        {
string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RecentIsEmpty");
            System.ServiceModel.Channels.Binding binding;
			if(Binding == null){
			binding = TorveNor.SL.ServiceClientFactory.Binding;
			} else {
			binding = Binding;
			}
			string serviceUrl;
			if(Url == null){
            serviceUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            } else {
			serviceUrl = Url;
			}
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            
            
            DateTime t1 = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [RecentIsEmpty] calling");
			TorveNor.ClientsProfiler.CallingApi(apiCallKey);
        	TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
			callInfo.ServiceUrl = serviceUrl;
			callInfo.MethodName = "RecentIsEmpty";
			callInfo.ReturnType = typeof(bool);
			List<TorveNor.SL.WCFCallParameterInfo> paramInfoList = new List<TorveNor.SL.WCFCallParameterInfo>();
			TorveNor.SL.WCFCallParameterInfo userContextparamInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
        	paramInfoList.Add(userContextparamInfo);
        	callInfo.ParameterInfos = paramInfoList.ToArray();
			
            var ret = TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            // This cast has the same null and wrong-type behavior as in FolderInFavorites, and any
            // failure is logged and rethrown.
            return (bool)ret;
            }
			
			catch(System.Exception ex)
			{
			log.Error(ex, "[CLIENT] [RecentIsEmpty] error calling");
			throw;
			}
			finally
			{
			log.Debug("[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()- t1).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(apiCallKey);
			}
        }
        
        /// <summary>
        /// Counterpart to RecentIsEmpty for the favorites list. It differs only in the remote
        /// method name, which appears in the three log messages, the profiler key and MethodName.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) 
        {
string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "FavoritesIsEmpty");
            System.ServiceModel.Channels.Binding binding;
			if(Binding == null){
			binding = TorveNor.SL.ServiceClientFactory.Binding;
			} else {
			binding = Binding;
			}
			string serviceUrl;
			if(Url == null){
            serviceUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            } else {
			serviceUrl = Url;
			}
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            
            
            DateTime t1 = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [FavoritesIsEmpty] calling");
			TorveNor.ClientsProfiler.CallingApi(apiCallKey);
        	TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
			callInfo.ServiceUrl = serviceUrl;
			callInfo.MethodName = "FavoritesIsEmpty";
			callInfo.ReturnType = typeof(bool);
			List<TorveNor.SL.WCFCallParameterInfo> paramInfoList = new List<TorveNor.SL.WCFCallParameterInfo>();
			TorveNor.SL.WCFCallParameterInfo userContextparamInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
        	paramInfoList.Add(userContextparamInfo);
        	callInfo.ParameterInfos = paramInfoList.ToArray();
			
            var ret = TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            return (bool)ret;
            }
			
			catch(System.Exception ex)
			{
			log.Error(ex, "[CLIENT] [FavoritesIsEmpty] error calling");
			throw;
			}
			finally
			{
			log.Debug("[CLIENT] [FavoritesIsEmpty] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()- t1).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(apiCallKey);
			}
        }
        
        /// <summary>
        /// Asks the service to move the entity identified by entityTypeName and entityId into
        /// folderId for the user in userContext. It returns nothing.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) 
        {
string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "MoveToFolder");
            System.ServiceModel.Channels.Binding binding;
			if(Binding == null){
			binding = TorveNor.SL.ServiceClientFactory.Binding;
			} else {
			binding = Binding;
			}
			string serviceUrl;
			if(Url == null){
            serviceUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            } else {
			serviceUrl = Url;
			}
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            
            
            DateTime t1 = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [MoveToFolder] calling");
			TorveNor.ClientsProfiler.CallingApi(apiCallKey);
        	TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
			callInfo.ServiceUrl = serviceUrl;
			callInfo.MethodName = "MoveToFolder";
			
			List<TorveNor.SL.WCFCallParameterInfo> paramInfoList = new List<TorveNor.SL.WCFCallParameterInfo>();
			TorveNor.SL.WCFCallParameterInfo userContextparamInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
        	paramInfoList.Add(userContextparamInfo);
			// The three identifying arguments are all strings, so only the wire names
			// entityTypeName, entityId and folderId tell them apart. Swapped arguments at a call
			// site still compile and are sent exactly as given.
			TorveNor.SL.WCFCallParameterInfo entityTypeNameparamInfo = new TorveNor.SL.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
        	paramInfoList.Add(entityTypeNameparamInfo);
			TorveNor.SL.WCFCallParameterInfo entityIdparamInfo = new TorveNor.SL.WCFCallParameterInfo("entityId", typeof(string), entityId);
        	paramInfoList.Add(entityIdparamInfo);
			TorveNor.SL.WCFCallParameterInfo folderIdparamInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
        	paramInfoList.Add(folderIdparamInfo);
        	callInfo.ParameterInfos = paramInfoList.ToArray();
			
            // The operation is void, so the reply object is discarded and success is signaled only
            // by returning without an exception.
            TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
			
			catch(System.Exception ex)
			{
			log.Error(ex, "[CLIENT] [MoveToFolder] error calling");
			throw;
			}
			finally
			{
			log.Debug("[CLIENT] [MoveToFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()- t1).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(apiCallKey);
			}
        }
        
        /// <summary>
        /// Tells the service to turn on permission inheritance for folderId. The request carries
        /// only the user context and the folder id, and any refusal by the service comes back as
        /// the rethrown exception.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) 
        {
string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "EnablePermissionInheritance");
            System.ServiceModel.Channels.Binding binding;
			if(Binding == null){
			binding = TorveNor.SL.ServiceClientFactory.Binding;
			} else {
			binding = Binding;
			}
			string serviceUrl;
			if(Url == null){
            serviceUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            } else {
			serviceUrl = Url;
			}
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            
            
            DateTime t1 = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [EnablePermissionInheritance] calling");
			TorveNor.ClientsProfiler.CallingApi(apiCallKey);
        	TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
			callInfo.ServiceUrl = serviceUrl;
			callInfo.MethodName = "EnablePermissionInheritance";
			
			List<TorveNor.SL.WCFCallParameterInfo> paramInfoList = new List<TorveNor.SL.WCFCallParameterInfo>();
			TorveNor.SL.WCFCallParameterInfo userContextparamInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
        	paramInfoList.Add(userContextparamInfo);
			TorveNor.SL.WCFCallParameterInfo folderIdparamInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
        	paramInfoList.Add(folderIdparamInfo);
        	callInfo.ParameterInfos = paramInfoList.ToArray();
			
            // The call is synchronous, so the method returns only after the helper completes.
            TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
			
			catch(System.Exception ex)
			{
			log.Error(ex, "[CLIENT] [EnablePermissionInheritance] error calling");
			throw;
			}
			finally
			{
			log.Debug("[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()- t1).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(apiCallKey);
			}
        }
        
        /// <summary>
        /// Mirror of EnablePermissionInheritance with only the remote method name changed. No local
        /// state is kept between the two, so calling one after the other sends two independent
        /// requests.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) 
        {
string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DisablePermissionInheritance");
            System.ServiceModel.Channels.Binding binding;
			if(Binding == null){
			binding = TorveNor.SL.ServiceClientFactory.Binding;
			} else {
			binding = Binding;
			}
			string serviceUrl;
			if(Url == null){
            serviceUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            } else {
			serviceUrl = Url;
			}
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            
            
            DateTime t1 = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [DisablePermissionInheritance] calling");
			TorveNor.ClientsProfiler.CallingApi(apiCallKey);
        	TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
			callInfo.ServiceUrl = serviceUrl;
			callInfo.MethodName = "DisablePermissionInheritance";
			
			List<TorveNor.SL.WCFCallParameterInfo> paramInfoList = new List<TorveNor.SL.WCFCallParameterInfo>();
			TorveNor.SL.WCFCallParameterInfo userContextparamInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
        	paramInfoList.Add(userContextparamInfo);
			TorveNor.SL.WCFCallParameterInfo folderIdparamInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
        	paramInfoList.Add(folderIdparamInfo);
        	callInfo.ParameterInfos = paramInfoList.ToArray();
			
            TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
			
			catch(System.Exception ex)
			{
			log.Error(ex, "[CLIENT] [DisablePermissionInheritance] error calling");
			throw;
			}
			finally
			{
			log.Debug("[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()- t1).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(apiCallKey);
			}
        }
        
        /// <summary>
        /// Requests the default FolderViewData for accountId, passing the caller's context and an
        /// array of EntityActionType values as the third parameter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) 
        {
string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDefaultFolderViewDataForAccount");
            System.ServiceModel.Channels.Binding binding;
			if(Binding == null){
			binding = TorveNor.SL.ServiceClientFactory.Binding;
			} else {
			binding = Binding;
			}
			string serviceUrl;
			if(Url == null){
            serviceUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            } else {
			serviceUrl = Url;
			}
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            
            
            DateTime t1 = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
			TorveNor.ClientsProfiler.CallingApi(apiCallKey);
        	TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
			callInfo.ServiceUrl = serviceUrl;
			callInfo.MethodName = "GetDefaultFolderViewDataForAccount";
			callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderViewData);
			List<TorveNor.SL.WCFCallParameterInfo> paramInfoList = new List<TorveNor.SL.WCFCallParameterInfo>();
			TorveNor.SL.WCFCallParameterInfo userContextparamInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
        	paramInfoList.Add(userContextparamInfo);
			TorveNor.SL.WCFCallParameterInfo accountIdparamInfo = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(string), accountId);
        	paramInfoList.Add(accountIdparamInfo);
			// actionTypes is sent as a single entry typed as the array type, in third position
			// after userContext and accountId, matching the method signature.
			TorveNor.SL.WCFCallParameterInfo actionTypesparamInfo = new TorveNor.SL.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
        	paramInfoList.Add(actionTypesparamInfo);
        	callInfo.ParameterInfos = paramInfoList.ToArray();
			
            var ret = TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            // The reply is cast to FolderViewData. A reply of an unrelated type throws
            // InvalidCastException, which the catch logs and rethrows before the finally block
            // records the elapsed time.
            return (TorveNor.ServiceLayer.Services.Folder.FolderViewData)ret;
            }
			
			catch(System.Exception ex)
			{
			log.Error(ex, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
			throw;
			}
			finally
			{
			log.Debug("[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now()- t1).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(apiCallKey);
			}
        }
    }
}
