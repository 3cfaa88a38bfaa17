using System;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities;
#if !SILVERLIGHT
using TorveNor.ServiceLayer.Services.Folder.WCF;
#else
using System.Windows;
using TorveNor.SL;
#endif

namespace Decisions.TestManager.Service {
    public partial class TestCaseServiceClient {
        public virtual BaseActionType[] SearchForActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, String typeName, String entityID, String[] searchActionText, ActionSearchType searchType) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SearchForActionsForAnyEntity");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
				BaseActionType[] targetResult =  client.EndSearchForActionsForAnyEntity(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [SearchForActionsForAnyEntity] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, String typeName, String entityID) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetDescriptionAndActionsForAnyEntity");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
				EntityDescriptionAndActions targetResult =  client.EndGetDescriptionAndActionsForAnyEntity(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual string GetFolderUrl(AbstractUserContext userContext, string folderId) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderUrl");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginGetFolderUrl(userContext, folderId, null, null);
				String targetResult =  client.EndGetFolderUrl(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetFolderUrl] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetFolderUrl] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual string GetHistoryFolderId(AbstractUserContext userContext, String entityId, String entityTypeName) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetHistoryFolderId");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
				String targetResult =  client.EndGetHistoryFolderId(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetHistoryFolderId] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual bool HasHistoryFolder(AbstractUserContext userContext, String entityId, String entityTypeName) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "HasHistoryFolder");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
				bool targetResult =  client.EndHasHistoryFolder(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [HasHistoryFolder] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual string CreateHistoryFolder(AbstractUserContext userContext, String entityId, String entityTypeName, String folderBehaviorType) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateHistoryFolder");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
				String targetResult =  client.EndCreateHistoryFolder(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [CreateHistoryFolder] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual string CreateDefaultHistoryFolder(AbstractUserContext userContext, String entityId, String entityTypeName) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateDefaultHistoryFolder");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
				String targetResult =  client.EndCreateDefaultHistoryFolder(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [CreateDefaultHistoryFolder] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual string CreateHistoryFolderWithId(AbstractUserContext userContext, String entityId, String historyFolderId, String entityTypeName, String folderBehaviorType) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateHistoryFolderWithId");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
				String targetResult =  client.EndCreateHistoryFolderWithId(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [CreateHistoryFolderWithId] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(AbstractUserContext userContext, String parentFolderId, String folderBehaviorTypeName) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFoldersByBehaviorType");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
				TorveNor.ServiceLayer.Services.Folder.Folder[] targetResult =  client.EndGetFoldersByBehaviorType(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetFoldersByBehaviorType] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual BaseActionType[] GetCreateRootFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetCreateRootFolderActions");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
				BaseActionType[] targetResult =  client.EndGetCreateRootFolderActions(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetCreateRootFolderActions] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual BaseActionType[] GetCreateSubFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes, String folderId) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetCreateSubFolderActions");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
				BaseActionType[] targetResult =  client.EndGetCreateSubFolderActions(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetCreateSubFolderActions] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual void CommitAdditionalFolderData(AbstractUserContext userContext, String folderId, DataPair[] data) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CommitAdditionalFolderData");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
				client.EndCommitAdditionalFolderData(responseAsyncResult); 
				return;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [CommitAdditionalFolderData] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual EntityHeaderData[] GetTaggedEntities(AbstractUserContext userContext, String tagName) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetTaggedEntities");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginGetTaggedEntities(userContext, tagName, null, null);
				EntityHeaderData[] targetResult =  client.EndGetTaggedEntities(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetTaggedEntities] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual EntityHeaderData[] SearchTaggedEntities(AbstractUserContext userContext, String tagToSearch) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SearchTaggedEntities");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
				EntityHeaderData[] targetResult =  client.EndSearchTaggedEntities(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [SearchTaggedEntities] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual void DeleteFolder(AbstractUserContext userContext, String folderID, Boolean preserveSubFolders) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "DeleteFolder");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
				client.EndDeleteFolder(responseAsyncResult); 
				return;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [DeleteFolder] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [DeleteFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual void DeleteFolderMoveChildFoldersToNewFolder(AbstractUserContext userContext, String folderID, String newParentFolderID) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "DeleteFolderMoveChildFoldersToNewFolder");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
				client.EndDeleteFolderMoveChildFoldersToNewFolder(responseAsyncResult); 
				return;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}

        public virtual Boolean EnsureFolderName(AbstractUserContext userContext, String parentFolderId, String name, Boolean isRootFolder) {
            #region API Call Profiling
			string profilerCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "EnsureFolderName");
            #endregion
            #region Configure Call
            System.ServiceModel.Channels.Binding binding;
            if (Binding != null)
			{
				binding = Binding;
			}
			else
			{
				#if !SILVERLIGHT
				binding = ServiceClientFactory.Binding;
				#else
				binding = TorveNor.SL.ServiceClientFactory.Binding;
				#endif
			}
			String targetURL;
			if (Url != null)
			{
				targetURL = Url;
			}
			else
			{
				#if !SILVERLIGHT
				targetURL = ServiceClientFactory.BaseUrl + "TestCaseService";
				#else
				targetURL = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
				#endif
			}
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(targetURL));
            #endregion
            #region Make Call and Handle Asynchrony
            DateTime start = DateUtilities.Now();
			try {
			    log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
				#region Make Call
				#region Profiler
				ClientsProfiler.CallingApi(profilerCallKey);
				#endregion
				System.IAsyncResult responseAsyncResult = client.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
				Boolean targetResult =  client.EndEnsureFolderName(responseAsyncResult); 
				return targetResult;
				#endregion
			} catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [EnsureFolderName] error calling" );
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [EnsureFolderName] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				#region Profiler
				ClientsProfiler.Done(profilerCallKey);
				#endregion
			}

            #endregion

			
		}
	}
}
