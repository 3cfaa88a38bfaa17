/*
 * Wraps each operation of a remote service contract in a blocking client call that opens a fresh
 * WCF proxy, runs the operation's Begin/End pair and then tears the proxy down. Every public
 * method takes the same path: it opens a profiler entry and picks the binding and endpoint from
 * this instance's Binding and Url, or from the shared factory defaults when those are null. It
 * then builds the proxy, logs and marks the call, and waits on the End method. Finally it logs the
 * elapsed time, finishes the profiler entry and closes the proxy. No proxy or connection is kept
 * between calls; the only state the methods share is the optional Binding and Url override, read
 * afresh on each call. Failures are logged and rethrown to the caller unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
namespace Decisions.Tasks.Service.CMDB
{ 
    public partial class CellPhoneServiceClient
    { 
        /// <summary>
        /// Endpoint override. While it is null, each call falls back to the factory base address
        /// plus the service name. It holds only the address string, never a connection.
        /// </summary>
        private string url = null;
        
        /// <summary>
        /// Binding override. While it is null, each call uses the factory-wide binding instead.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding = null;
        
        /// <summary>
        /// Virtual so a subclass can supply the address. The call methods read this property rather
        /// than the field, so an override takes effect for every operation. A new value affects
        /// only calls started afterwards, because each call resolves the address when it begins.
        /// </summary>
        public virtual string Url 
        { 
            get
            { 
                return url;
            } 
            set
            { 
                url = value;
            } 
        } 

        /// <summary>
        /// Same fallback rule as Url: null means use the factory binding. Every proxy is built per
        /// call, so a new value applies from the next call on without any reconnect.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding
        { 
            get
            { 
                return binding;
            } 
            set
            { 
                binding = value;
            } 
        } 

        /// <summary>
        /// Closes the per-call proxy, or aborts it when it is faulted or the close fails.
        /// </summary>
        private static void CloseProxy(object port)
        {
            // Proxies reach here typed as the service contract, so the cast recovers the channel
            // lifecycle methods. An object that does not implement ICommunicationObject is left
            // untouched.
            System.ServiceModel.ICommunicationObject _channel = port as System.ServiceModel.ICommunicationObject;
            if (_channel == null) return;
            try
            {
                // In WCF, Close on a faulted channel throws, so a faulted channel is aborted at
                // once instead of trying a graceful shutdown.
                if (_channel.State == System.ServiceModel.CommunicationState.Faulted) _channel.Abort();
                else _channel.Close();
            }
            catch (System.Exception)
            {
                // Close can fail, for instance on a timeout or a broken connection, and aborting
                // still releases the channel. Catching the close failure matters because this runs
                // inside each caller's finally block, where a new exception would replace the one
                // the caller is meant to see.
                _channel.Abort();
            }
        }

        /// <summary>
        /// Sends the user id and password to the service and returns the session context it builds.
        /// The credentials pass through with no check on this side. The steps below are repeated by
        /// every operation in this class.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext (string  userId, string  password)
        {
			// The profiler entry is keyed by contract and operation name. Both are string
			// literals, so renaming the method does not change the profiler label.
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetSessionUserContext");
            // Read through the virtual properties on each call, so a subclass override or a late
            // assignment is honoured.
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            // The service name is appended with no separator, so the factory base address must
            // already end with one. A base ending in a slash gives that base followed directly by
            // CellPhoneService; a base without it runs the two together.
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    // A new proxy per call means no channel is shared between threads or left open between
		    // operations. The finally block below is its only owner and closes it.
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            // Taken before the try so the finally block can always compute the elapsed time.
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
				// Called after the proxy is built and just before the request is sent. It is
				// paired with Done in the finally block.
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				// No callback and no state are passed, so nothing is notified on completion. The
				// End call right after blocks this thread until the reply arrives, which turns the
				// asynchronous pair into a synchronous call.
				System.IAsyncResult _result = _port.BeginGetSessionUserContext(userId, password, null, null);
		        // End rethrows any fault or communication error raised during the call, and that
		        // error then reaches the catch below.
		        return (_port.EndGetSessionUserContext(_result));
		    } 
		    catch(System.Exception _e)
		    {
				// The exception is logged before it is rethrown, so the failure is recorded even
				// if a caller later swallows it.
				log.LogError(null, _e, "[CLIENT] [GetSessionUserContext] error calling");
		        // A bare throw keeps the original stack trace. The exception is never wrapped or
		        // suppressed here.
		        throw; 
		    }
		    finally 
		    { 
				// Runs on success and on failure alike. TotalSeconds is rounded to two places, so
				// a call lasting 1.2345 s is logged as 1.23s.
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				// The proxy is closed only after logging and profiling, so those steps have
				// already run before any error that shutting down the channel might raise.
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Takes the same credential pair as GetSessionUserContext, but the service answers with a
        /// password-credential context type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext (string  userId, string  password)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginGetPasswordUserContext(userId, password, null, null);
		        return (_port.EndGetPasswordUserContext(_result));
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [GetPasswordUserContext] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Takes no arguments; no credentials are sent from this side when the guest context is
        /// requested.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext ()
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				// Only the callback and state slots are filled, both with null, because the
				// operation has no parameters.
				System.IAsyncResult _result = _port.BeginGetGuestUserContext(null, null);
		        return (_port.EndGetGuestUserContext(_result));
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [GetGuestUserContext] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Returns the service's boolean answer for the id under the given context. A false result
        /// and a failed call stay distinct, since a failure throws rather than returning false.
        /// </summary>
        public virtual bool Exists (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string  id)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "Exists");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [Exists] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginExists(userContext, id, null, null);
		        return (_port.EndExists(_result));
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [Exists] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Returns an array of Folder objects for the given folder id. The array is returned as
        /// received, with no filtering or checks here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string  folderID)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetByFolderID");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginGetByFolderID(userContext, folderID, null, null);
		        return (_port.EndGetByFolderID(_result));
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [GetByFolderID] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Fetches a single Folder by id. A null or empty result is whatever the service sends,
        /// because this method adds no check.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string  id)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetByID");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [GetByID] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginGetByID(userContext, id, null, null);
		        return (_port.EndGetByID(_result));
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [GetByID] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Returns the service's Folder array for the given context. The whole reply is read before
        /// this method returns, so a large result arrives in one blocking call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAll");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [GetAll] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginGetAll(userContext, null, null);
		        return (_port.EndGetAll(_result));
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [GetAll] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Sends the entity to the service and returns nothing.
        /// </summary>
        public virtual void Save (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "Save");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [Save] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginSave(userContext, entity, null, null);
				 // The End call stays even though there is no result. It waits for completion and
				 // surfaces any service fault, so a failed save throws instead of passing
				 // silently.
				 _port.EndSave(_result);
		        // Returning inside the try still runs the finally block, so logging, profiling and
		        // closing happen on this path too.
		        return;
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [Save] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Asks the service to remove the entity with the given id. As with Save, success is
        /// signalled only by returning without an exception.
        /// </summary>
        public virtual void Delete (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string  id)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "Delete");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [Delete] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginDelete(userContext, id, null, null);
				 // As in Save, this End call is what makes a service-side failure visible to the
				 // caller.
				 _port.EndDelete(_result);
		        return;
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [Delete] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Forwards the search text and match mode to the service unchanged. How the match type is
        /// applied is decided by the service, not here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string  searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "Search");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [Search] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginSearch(userContext, searchFor, matchType, null, null);
		        return (_port.EndSearch(_result));
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [Search] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Returns tree-shaped folder records for the recent list. Which user is meant comes only
        /// from the passed context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetMyRecentFoldersForTree");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginGetMyRecentFoldersForTree(userContext, null, null);
		        return (_port.EndGetMyRecentFoldersForTree(_result));
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Adds the folder id to the favorites on the service side. Nothing is cached locally, so
        /// FolderInFavorites or GetMyFavorites must go back to the service to see the change.
        /// </summary>
        public virtual void AddFolderToFavorites (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string  folderId)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "AddFolderToFavorites");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginAddFolderToFavorites(userContext, folderId, null, null);
				 _port.EndAddFolderToFavorites(_result);
		        return;
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [AddFolderToFavorites] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Counterpart of AddFolderToFavorites with the same void call shape. Whether removing an
        /// id that is not a favorite fails is decided by the service.
        /// </summary>
        public virtual void RemoveFolderFromFavorites (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string  folderId)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "RemoveFolderFromFavorites");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
				 _port.EndRemoveFolderFromFavorites(_result);
		        return;
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [RemoveFolderFromFavorites] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Asks the service whether the folder id is among the favorites. Each check opens and
        /// closes its own proxy, so calling it in a loop pays that setup cost every time.
        /// </summary>
        public virtual bool FolderInFavorites (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string  folderId)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "FolderInFavorites");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginFolderInFavorites(userContext, folderId, null, null);
		        return (_port.EndFolderInFavorites(_result));
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [FolderInFavorites] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Returns the favorites as full Folder objects. GetMyFavoritesForTree below makes the same
        /// kind of request in tree form.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetMyFavorites");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginGetMyFavorites(userContext, null, null);
		        return (_port.EndGetMyFavorites(_result));
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [GetMyFavorites] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Tree-form counterpart of GetMyFavorites, returning FolderForTree records.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetMyFavoritesForTree");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginGetMyFavoritesForTree(userContext, null, null);
		        return (_port.EndGetMyFavoritesForTree(_result));
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [GetMyFavoritesForTree] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Passes the entity type list and filter names through as arrays, without null or empty
        /// checks, and returns the service's favorite records.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetMyFavoriteEntities");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				// Both arrays are serialized into the request, so their size adds directly to the
				// message sent.
				System.IAsyncResult _result = _port.BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
		        return (_port.EndGetMyFavoriteEntities(_result));
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [GetMyFavoriteEntities] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				CloseProxy(_port);
			}
        }

        /// <summary>
        /// Returns the service's boolean for whether the recent list is empty, using the same
        /// per-call proxy cycle as the other operations.
        /// </summary>
        public virtual bool RecentIsEmpty (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
			string _clientProfilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "RecentIsEmpty");
            System.ServiceModel.Channels.Binding _binding = ((Binding) != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
		
            string _url = ((Url) != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService");
		
		    ICellPhoneService _port = new CellPhoneServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
		
            DateTime _beforeCallTime = TorveNor.Utilities.DateUtilities.Now();
		    try
		    {
				log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientProfilerId);
				System.IAsyncResult _result = _port.BeginRecentIsEmpty(userContext, null, null);
		        return (_port.EndRecentIsEmpty(_result));
		    } 
		    catch(System.Exception _e)
		    {
				log.LogError(null, _e, "[CLIENT] [RecentIsEmpty] error calling");
		        throw; 
		    }
		    finally 
		    { 
				log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _beforeCallTime).TotalSeconds, 2) + "s"); 
				TorveNor.ClientsProfiler.Done(_clientProfilerId); 
				// Like every operation here, it ends by closing its proxy, so no channel outlives
				// the call that created it.
				CloseProxy(_port);
			}
        }
    } 
} 
