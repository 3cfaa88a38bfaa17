#define CLIENT_PROFILER
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System;
using TorveNor.Utilities;












namespace Decisions.Tasks.Service.CMDB {
	/// <summary>
    /// Client implementation class for the ComputerService Service
	/// </summary>
    public partial class ComputerServiceClient
    {
		private string url;
		
		private Binding binding;
        private TorveNor.Log log = new TorveNor.Log(typeof(ComputerServiceClient));

		/// <summary>
		/// get/set the Url of the service endpoint
		/// </summary>
		public virtual string Url
		{
			get
			{
				return this.url;
			}
			set
			{
				this.url = value;
			}
		}
		/// <summary>
		/// get/set the Binding of the service endpoint. Uses the service client factory's binding if not specified.
		/// </summary>
		public virtual Binding Binding 
		{
			get
			{
				return this.binding;
			}
			set
			{
				this.binding = value;
			}
		}
		

        private static void CloseClient(IComputerService client)
        {
            ICommunicationObject channel = client as ICommunicationObject;
            if (channel == null)
            {
                return;
            }
            if (channel.State == CommunicationState.Faulted)
            {
                channel.Abort();
                return;
            }
            try
            {
                channel.Close();
            }
            catch (Exception)
            {
                channel.Abort();
            }
        }

        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetSessionUserContext");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginGetSessionUserContext(userId, password, null, null);
                return client.EndGetSessionUserContext(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetPasswordUserContext");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginGetPasswordUserContext(userId, password, null, null);
                return client.EndGetPasswordUserContext(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetGuestUserContext");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginGetGuestUserContext(null, null);
                return client.EndGetGuestUserContext(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
		
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "Exists");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Exists] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginExists(userContext, id, null, null);
                return client.EndExists(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [Exists] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
		
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetByFolderID");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginGetByFolderID(userContext, folderID, null, null);
                return client.EndGetByFolderID(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
		
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetByID");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByID] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginGetByID(userContext, id, null, null);
                return client.EndGetByID(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [GetByID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
		
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAll");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAll] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginGetAll(userContext, null, null);
                return client.EndGetAll(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [GetAll] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }

		
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "Save");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Save] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginSave(userContext, entity, null, null);
                client.EndSave(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [Save] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "Delete");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Delete] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginDelete(userContext, id, null, null);
                client.EndDelete(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [Delete] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }

		
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "Search");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Search] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginSearch(userContext, searchFor, matchType, null, null);
                return client.EndSearch(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [Search] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
		
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetMyRecentFoldersForTree");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginGetMyRecentFoldersForTree(userContext, null, null);
                return client.EndGetMyRecentFoldersForTree(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }

		
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "AddFolderToFavorites");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginAddFolderToFavorites(userContext, folderId, null, null);
                client.EndAddFolderToFavorites(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [AddFolderToFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "RemoveFolderFromFavorites");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
                client.EndRemoveFolderFromFavorites(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
		
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "FolderInFavorites");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginFolderInFavorites(userContext, folderId, null, null);
                return client.EndFolderInFavorites(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [FolderInFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
		
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetMyFavorites");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginGetMyFavorites(userContext, null, null);
                return client.EndGetMyFavorites(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [GetMyFavorites] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetMyFavoritesForTree");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginGetMyFavoritesForTree(userContext, null, null);
                return client.EndGetMyFavoritesForTree(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [GetMyFavoritesForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
		
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String[] filterNames)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetMyFavoriteEntities");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
                return client.EndGetMyFavoriteEntities(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [GetMyFavoriteEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {

#if CLIENT_PROFILER
            // Create a call Id for the profiler.  This guarantees that in situations where multiple API calls are made 
            // from the same thread back to back, the EndCall only happens when for each of the calls.  A call Id should 
            // be made for every API call
            string __callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "RecentIsEmpty");
#endif


            #region call method
			Binding b = this.Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String u = this.Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
			IComputerService client = new ComputerServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            
            DateTime dtm = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");

#if CLIENT_PROFILER
                // tell the client profiler we're preparing to call the service 
                // so it knows when we return we were actually calling CMDB services 
                // and so it records the time spent there
                TorveNor.ClientsProfiler.CallingApi(__callId);
#endif
				
				IAsyncResult res = client.BeginRecentIsEmpty(userContext, null, null);
                return client.EndRecentIsEmpty(res);
            }

            catch (Exception e)
            {
				log.LogError(null, e, "[CLIENT] [RecentIsEmpty] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((DateUtilities.Now() - dtm).TotalSeconds,2) + "s");
                CloseClient(client);

#if CLIENT_PROFILER
                // In the finally block, tell the client profiler we're done so it can 
                // record the accumulated time in the API call
                TorveNor.ClientsProfiler.Done(__callId);
#endif
            }
            #endregion
        }
    }

}
