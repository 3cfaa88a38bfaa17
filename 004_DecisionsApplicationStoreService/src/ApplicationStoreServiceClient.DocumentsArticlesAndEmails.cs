/*
 * Wraps four application-store service operations, covering folder documents, folder articles, a
 * demo-request email and the sales group email list, in one blocking client pattern. Each public
 * method first registers the call with ClientsProfiler. It then picks a binding and endpoint and
 * opens a new WCF channel. Next it runs the asynchronous Begin/End pair back to back, logging
 * failures before rethrowing them. Its finally block logs elapsed time, marks the profiler call
 * done and closes the channel. The methods share only the log field and the instance's Binding and
 * Url settings, so no call depends on another having run first.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
	using System.ServiceModel;
	using TorveNor;
	using TorveNor.ServiceLayer;
	using TorveNor.ServiceLayer.Actions;
	using TorveNor.ServiceLayer.Services;
	using TorveNor.ServiceLayer.Services.Context;
	using TorveNor.ServiceLayer.Services.ContextData;
	using TorveNor.ServiceLayer.Services.Situation;
	using TorveNor.ServiceLayer.Services.Folder;
	using TorveNor.ServiceLayer.Services.Connector;
	using TorveNor.ServiceLayer.Services.Branch;
	using TorveNor.ServiceLayer.Services.Ads;
	using TorveNor.ServiceLayer.Services.Result;
	using TorveNor.ServiceLayer.Services.FileStorage;
	using TorveNor.ServiceLayer.Services.Stage;
	using TorveNor.ServiceLayer.Services.DataScience;
	using TorveNor.ServiceLayer.Services.KnowledgeBase;
	using TorveNor.ServiceLayer.Utilities;
	using System;
	using TorveNor.ServiceLayer.Services.Security;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Description;
	using ApplicationStoreServiceWCF = Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService;
	

	public partial class ApplicationStoreServiceClient
	{
		/// <summary>
		/// One logger per client instance, shared by all four methods. Each message names the
		/// method in brackets after "[CLIENT]", so the log lines of one call can be grouped.
		/// </summary>
		TorveNor.Log log = new TorveNor.Log("ApplicationStoreServiceClient");

		/// <summary>
		/// Returns whatever EndGetAllDocumentsByApplicationFolderId yields for the folder. Any
		/// exception from the channel or the service reaches the caller after being logged.
		/// </summary>
		public virtual ApplicationStoreDocumentData[] GetAllDocumentsByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId)
		{
			// The profiler call is created before the try block, so Done in the finally block
			// always has an id to close.
			String __profileId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllDocumentsByApplicationFolderId");

			// The instance's Binding wins when set; otherwise the factory-wide binding is used.
			Binding usingBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			// The service name is appended to BaseUrl with no separator added, so BaseUrl must
			// already end with one when no Url is set.
			string usingURL = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
			// A new channel is built for every call and closed in the finally block, so no channel
			// is reused between calls.
			ApplicationStoreServiceWCF client = new ApplicationStoreServiceWCFClient(usingBinding, new System.ServiceModel.EndpointAddress(usingURL));
			var __startTime = System.DateTime.Now;
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllDocumentsByApplicationFolderId] calling");
				ClientsProfiler.CallingApi(__profileId);
				// The callback and state are null and the matching End call follows at once, so
				// this blocks until the reply arrives. The method is synchronous despite the
				// Begin/End pair.
				var asyncResult = (client as ApplicationStoreServiceWCF).BeginGetAllDocumentsByApplicationFolderId(userContext, folderId, null, null);
				return (client as ApplicationStoreServiceWCF).EndGetAllDocumentsByApplicationFolderId(asyncResult);
			}
			catch (Exception __rethrow)
			{
				log.LogError((object)null, __rethrow, "[CLIENT] [GetAllDocumentsByApplicationFolderId] error calling");
				// A bare throw keeps the original stack trace after the error has been logged.
				throw;
			}
			finally
			{
				// The elapsed time is rounded to two decimals; for example, 1.236 seconds is
				// logged as "1.24s". This runs on both success and failure.
				log.LogDebug((object)null, "[CLIENT] [GetAllDocumentsByApplicationFolderId] [END] : " + Math.Round((DateTime.Now - __startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(__profileId);
				// Closing comes last, after the timing and profiler steps, so those are recorded
				// even if closing the channel fails.
				CloseClient(client);
			}
		}


		/// <summary>
		/// Same flow as the document lookup, but it returns knowledge-base results for the folder.
		/// </summary>
		public virtual KnowledgeBaseResult[] GetAllArticlesByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId)
		{
			String __profileId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllArticlesByApplicationFolderId");

			Binding usingBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			string usingURL = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
			ApplicationStoreServiceWCF client = new ApplicationStoreServiceWCFClient(usingBinding, new System.ServiceModel.EndpointAddress(usingURL));
			var __startTime = System.DateTime.Now;
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllArticlesByApplicationFolderId] calling");
				ClientsProfiler.CallingApi(__profileId);
				var asyncResult = (client as ApplicationStoreServiceWCF).BeginGetAllArticlesByApplicationFolderId(userContext, folderId, null, null);
				return (client as ApplicationStoreServiceWCF).EndGetAllArticlesByApplicationFolderId(asyncResult);
			}
			catch (Exception __rethrow)
			{
				log.LogError((object)null, __rethrow, "[CLIENT] [GetAllArticlesByApplicationFolderId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllArticlesByApplicationFolderId] [END] : " + Math.Round((DateTime.Now - __startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(__profileId);
				CloseClient(client);
			}
		}


		/// <summary>
		/// This method has no return value, but the End call is still needed: it is where a failed
		/// send surfaces as an exception.
		/// </summary>
		public virtual void SendRequestDemoEmail(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String fromAddress, String applicationName, String comments)
		{
			String __profileId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SendRequestDemoEmail");

			Binding usingBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			string usingURL = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
			ApplicationStoreServiceWCF client = new ApplicationStoreServiceWCFClient(usingBinding, new System.ServiceModel.EndpointAddress(usingURL));
			var __startTime = System.DateTime.Now;
			try
			{
				log.LogDebug((object)null, "[CLIENT] [SendRequestDemoEmail] calling");
				ClientsProfiler.CallingApi(__profileId);
				var asyncResult = (client as ApplicationStoreServiceWCF).BeginSendRequestDemoEmail(userContext, fromAddress, applicationName, comments, null, null);
				(client as ApplicationStoreServiceWCF).EndSendRequestDemoEmail(asyncResult);
				// This return leaves the try block, and the finally block still logs, marks the
				// profiler call done and closes the channel.
				return;
			}
			catch (Exception __rethrow)
			{
				log.LogError((object)null, __rethrow, "[CLIENT] [SendRequestDemoEmail] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [SendRequestDemoEmail] [END] : " + Math.Round((DateTime.Now - __startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(__profileId);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Takes only the user context and returns the string array produced by the service.
		/// </summary>
		public virtual string[] GetSalesGroupEmails(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			String __profileId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSalesGroupEmails");

			Binding usingBinding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			string usingURL = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
			ApplicationStoreServiceWCF client = new ApplicationStoreServiceWCFClient(usingBinding, new System.ServiceModel.EndpointAddress(usingURL));
			var __startTime = System.DateTime.Now;
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetSalesGroupEmails] calling");
				ClientsProfiler.CallingApi(__profileId);
				// No arguments besides the user context are passed, so the result depends only on
				// the service and that context.
				var asyncResult = (client as ApplicationStoreServiceWCF).BeginGetSalesGroupEmails(userContext, null, null);
				return (client as ApplicationStoreServiceWCF).EndGetSalesGroupEmails(asyncResult);
			}
			catch (Exception __rethrow)
			{
				log.LogError((object)null, __rethrow, "[CLIENT] [GetSalesGroupEmails] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetSalesGroupEmails] [END] : " + Math.Round((DateTime.Now - __startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(__profileId);
				CloseClient(client);
			}
		}

	}
}
