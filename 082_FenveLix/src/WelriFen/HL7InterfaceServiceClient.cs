/*
 * Wraps each operation of the IHL7InterfaceService contract in a blocking call. Every method
 * builds a fresh WCF client from the Binding and Url properties, falling back to the
 * ServiceClientFactory defaults when they are null, runs the operation's Begin/End pair and
 * returns the reply. Around that call it registers the api name with ClientsProfiler, writes debug
 * lines before and after with the elapsed seconds, logs and rethrows any exception, and passes the
 * client to CloseClient in a finally block. The only state shared between calls is the two
 * properties, which every method reads afresh, so setting them affects later calls; no client
 * instance is kept between calls.
 */
using System;
using System.ServiceModel.Channels;
using WelriFen;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Folder.Permission;
using TorveNor.ServiceLayer.Services.Folder.Search;
using TorveNor.ServiceLayer.Services.FileStore;
using TorveNor.ServiceLayer.Services.FlowEntity;
using TorveNor.ServiceLayer.Services.Membership;
using TorveNor.ServiceLayer.Services.Resource.Settings;
using TorveNor.ServiceLayer.Services.Upload;
using TorveNor.ServiceLayer.Services.EmailNotification;
using TorveNor.ServiceLayer.Services.ServerLog;
using TorveNor.ServiceLayer.Services.Package;
using TorveNor.ServiceLayer.Services.Prompt;
using TorveNor.ServiceLayer.Services.Reporting;
using TorveNor.ServiceLayer.Services.Scheduling;
using TorveNor.ServiceLayer.Services.Scheduling.Debugging;
using TorveNor.ServiceLayer.Services.ScheduledExecution;
using TorveNor.ServiceLayer.Services.Cache;
using TorveNor.ServiceLayer.Services.Contracts;
using TorveNor;
using TorveNor.Utilities;


namespace WelriFen
{
	public partial class HL7InterfaceServiceClient 
	{
		/// <summary>
		/// Backing field for Url. While it is null, each call builds its endpoint from
		/// ServiceClientFactory.BaseUrl instead.
		/// </summary>
		private String url;

		/// <summary>
		/// Overrides the endpoint address for every later call. Each method reads the value once at
		/// its start, so changing it does not affect a call already running. Because it is virtual,
		/// a subclass can compute the address instead of storing it.
		/// </summary>
		public virtual String Url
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
		/// Backing field for Binding. Null selects the shared ServiceClientFactory.Binding.
		/// </summary>
		private System.ServiceModel.Channels.Binding binding; 

		/// <summary>
		/// Binding handed to each new client. Like Url, it is read once per call, so one instance
		/// can use a custom transport while others keep the factory-wide default.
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

		///<summary>
		///Method GetSessionUserContext
		///</summary>
		public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext (System.String userId, System.String password)
		{
			// The api name pairs the contract name with this operation. The same value is passed
			// to CallingApi before the call and to Done in the finally block, so the start and end
			// of one call carry the same key.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"GetSessionUserContext");
			System.ServiceModel.Channels.Binding client_binding;
			// A Binding set on this instance takes precedence. Otherwise the factory-wide binding
			// is used, so leaving the property null keeps the global behaviour.
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			// With no Url, the address is BaseUrl with the service name appended directly and no
			// separator inserted, so BaseUrl must already end in whatever separator the address
			// needs. An empty Url is not null, so it is used as it stands.
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			// A new client is created for every call and never reused. This line and the address
			// parsing run before the try block. An exception here therefore skips the catch, so
			// nothing is logged, and CloseClient and Done are not reached.
			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			// Timing starts after the client is built, so the logged duration covers the remote
			// call and not the client setup.
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // End is called at once on the IAsyncResult that Begin returns, with no callback
				 // or state, so this thread blocks until the reply arrives. A fault from the
				 // service is thrown by End and reaches the catch below.
				 return ( TorveNor.ServiceLayer.Utilities.SessionUserContext )wcfClient.EndGetSessionUserContext(wcfClient.BeginGetSessionUserContext(userId, password, null, null));
			}
			catch(Exception ex)
			{
				// The exception is logged with its details and then rethrown with throw;, which
				// keeps the original stack trace. Callers therefore receive the service's own
				// exception, not a wrapped one.
				log.LogError(null, ex, "[CLIENT] [GetSessionUserContext] error calling");
				throw;
			}
			finally 
			{
				// Runs on success and on failure. Elapsed seconds are rounded to two places:
				// 1.23456 s is logged as 1.23s. Math.Round defaults to round-half-to-even, so
				// 0.125 s is logged as 0.12s.
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				// The client is handed to CloseClient whatever the outcome. This happens after the
				// END line is written and before the profiler is told the call is done.
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method GetPasswordUserContext
		///</summary>
		public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext (System.String userId, System.String password)
		{
			// Same sequence as GetSessionUserContext. Only the operation name, the return type and
			// the Begin/End pair differ, so a change to the shared steps has to be repeated in
			// each method of this class.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"GetPasswordUserContext");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // Sends userId and password unchanged, with no local check for null or empty
				 // values, and casts the reply to PasswordCredentialsUserContext.
				 return ( TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext )wcfClient.EndGetPasswordUserContext(wcfClient.BeginGetPasswordUserContext(userId, password, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
			}
			finally 
			{
				// Written even when the call threw. A failed call therefore shows the error line
				// first and then an END line with the time taken before the failure.
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method GetGuestUserContext
		///</summary>
		public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext ()
		{
			// Same sequence again. This operation takes no arguments of its own, so it needs no
			// user context or credentials from the caller.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"GetGuestUserContext");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // The only Begin arguments are the null callback and the null state, so the
				 // request carries nothing supplied by the caller.
				 return ( TorveNor.ServiceLayer.Utilities.GuestUserContext )wcfClient.EndGetGuestUserContext(wcfClient.BeginGetGuestUserContext(null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				// If CloseClient throws here, its exception replaces any return value or earlier
				// exception, and Done is skipped because the finally block stops at the failing
				// statement.
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method Exists
		///</summary>
		public virtual System.Boolean Exists (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
			// The first operation that takes the caller's AbstractUserContext. It is forwarded
			// with the id, and the reply is the service's Boolean answer.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"Exists");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [Exists] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // id is passed through with no null or empty check, so such values reach the
				 // service as they are. The cast produces the method's declared Boolean return
				 // type.
				 return ( System.Boolean )wcfClient.EndExists(wcfClient.BeginExists(userContext, id, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Exists] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method GetByFolderID
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
		{
			// Same sequence; the reply is an array of Folder for the given folderID.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"GetByFolderID");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // The reply array is returned as it arrives, with no copying or filtering. A null
				 // reply stays null after the cast and an empty array stays empty, so callers must
				 // handle both.
				 return ( TorveNor.ServiceLayer.Services.Folder.Folder[] )wcfClient.EndGetByFolderID(wcfClient.BeginGetByFolderID(userContext, folderID, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetByFolderID] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method GetByID
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
			// Same sequence as GetByFolderID, but the reply is a single Folder for id rather than
			// an array.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"GetByID");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetByID] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // A null reply passes through the reference cast as null, so a caller cannot tell
				 // from this method alone why nothing was returned.
				 return ( TorveNor.ServiceLayer.Services.Folder.Folder )wcfClient.EndGetByID(wcfClient.BeginGetByID(userContext, id, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetByID] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method GetAll
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			// Same sequence; only the user context is sent, with no filter or paging argument.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"GetAll");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetAll] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // The whole array the service returns comes back in one blocking call, so the
				 // call takes as long as the service needs to build the full reply.
				 return ( TorveNor.ServiceLayer.Services.Folder.Folder[] )wcfClient.EndGetAll(wcfClient.BeginGetAll(userContext, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAll] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method Save
		///</summary>
		public virtual void Save (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity)
		{
			// Same sequence for an operation with no return value.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"Save");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [Save] calling");
				ClientsProfiler.CallingApi(clientApiName);
				// End is called only to wait for completion and to raise any service fault. On
				// success the try block ends, and the finally block still logs the duration and
				// closes the client.
				wcfClient.EndSave(wcfClient.BeginSave(userContext, entity, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Save] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method Delete
		///</summary>
		public virtual void Delete (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
		{
			// Same sequence as Save, sending an id instead of an entity.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"Delete");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [Delete] calling");
				ClientsProfiler.CallingApi(clientApiName);
				// Completes without returning anything. Whatever the service does for an id it
				// cannot find, it is reported back through End, either as a normal return or as an
				// exception.
				wcfClient.EndDelete(wcfClient.BeginDelete(userContext, id, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Delete] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method Search
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
		{
			// Same sequence with three caller arguments.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"Search");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [Search] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // searchFor and matchType are forwarded unchanged, with no local trimming or
				 // validation, and the matching Folder array is returned as received.
				 return ( TorveNor.ServiceLayer.Services.Folder.Folder[] )wcfClient.EndSearch(wcfClient.BeginSearch(userContext, searchFor, matchType, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Search] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method GetMyRecentFoldersForTree
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			// Same sequence; the reply type is FolderForTree rather than Folder.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"GetMyRecentFoldersForTree");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // Only the user context is sent, so what the reply contains depends on the
				 // service and that context alone.
				 return ( TorveNor.ServiceLayer.Services.Folder.FolderForTree[] )wcfClient.EndGetMyRecentFoldersForTree(wcfClient.BeginGetMyRecentFoldersForTree(userContext, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method AddFolderToFavorites
		///</summary>
		public virtual void AddFolderToFavorites (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			// Same sequence for a call with no result that takes a folderId.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"AddFolderToFavorites");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
				ClientsProfiler.CallingApi(clientApiName);
				// Returns normally once End completes. Service faults surface as exceptions from
				// End, not as a return value.
				wcfClient.EndAddFolderToFavorites(wcfClient.BeginAddFolderToFavorites(userContext, folderId, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddFolderToFavorites] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method RemoveFolderFromFavorites
		///</summary>
		public virtual void RemoveFolderFromFavorites (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			// Same sequence and the same argument shape as AddFolderToFavorites.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"RemoveFolderFromFavorites");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
				ClientsProfiler.CallingApi(clientApiName);
				// folderId is forwarded as given; nothing here checks it against the caller's
				// current favorites first.
				wcfClient.EndRemoveFolderFromFavorites(wcfClient.BeginRemoveFolderFromFavorites(userContext, folderId, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method FolderInFavorites
		///</summary>
		public virtual System.Boolean FolderInFavorites (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			// Same sequence, with a Boolean reply for a single folderId.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"FolderInFavorites");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // The cast turns the End result into the declared Boolean. The answer comes
				 // entirely from the service, with no local cache involved.
				 return ( System.Boolean )wcfClient.EndFolderInFavorites(wcfClient.BeginFolderInFavorites(userContext, folderId, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [FolderInFavorites] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method GetMyFavorites
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			// Same sequence; returns a Folder array for the user context.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"GetMyFavorites");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // The array returned by End is returned unchanged, so an empty list of favorites
				 // reaches the caller as an empty array or null, whichever the service sends.
				 return ( TorveNor.ServiceLayer.Services.Folder.Folder[] )wcfClient.EndGetMyFavorites(wcfClient.BeginGetMyFavorites(userContext, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyFavorites] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method GetMyFavoritesForTree
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			// Same sequence as GetMyFavorites, but the reply is typed as FolderForTree.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"GetMyFavoritesForTree");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // Only the user context is sent with the null callback and state.
				 return ( TorveNor.ServiceLayer.Services.Folder.FolderForTree[] )wcfClient.EndGetMyFavoritesForTree(wcfClient.BeginGetMyFavoritesForTree(userContext, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyFavoritesForTree] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method GetMyFavoriteEntities
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String[] filterNames)
		{
			// Same sequence with two array arguments in addition to the user context.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"GetMyFavoriteEntities");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // types and filterNames are sent as given. Null or empty arrays are not replaced
				 // with defaults here, and the reply is cast to a FavoriteReturn array.
				 return ( TorveNor.ServiceLayer.Services.FavoriteReturn[] )wcfClient.EndGetMyFavoriteEntities(wcfClient.BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyFavoriteEntities] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				ClientsProfiler.Done(clientApiName);
			}
		}

		///<summary>
		///Method RecentIsEmpty
		///</summary>
		public virtual System.Boolean RecentIsEmpty (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			// Same sequence, returning a Boolean for the user context.
			var clientApiName = ClientsProfiler.CreateApiCall(@"WelriFen.IHL7InterfaceService", @"RecentIsEmpty");
			System.ServiceModel.Channels.Binding client_binding;
			if ( Binding == null )
				client_binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				client_binding = Binding;
				
			String client_endpoint;
			if ( Url == null )
				client_endpoint = TorveNor.SL.ServiceClientFactory.BaseUrl + @"HL7InterfaceService";
			else 
				client_endpoint = Url;

			IHL7InterfaceService wcfClient= new HL7InterfaceServiceWCFClient(client_binding, new System.ServiceModel.EndpointAddress(client_endpoint));
			
			var start = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
				ClientsProfiler.CallingApi(clientApiName);
				 // Blocks like every other method here, so even this yes/no query takes a full
				 // round trip on a newly built client.
				 return ( System.Boolean )wcfClient.EndRecentIsEmpty(wcfClient.BeginRecentIsEmpty(userContext, null, null));
			}
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [RecentIsEmpty] error calling");
				throw;
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				// Done receives the same clientApiName that CreateApiCall produced at the top, and
				// it comes last so the profiler's record closes after the client has been handed
				// to CloseClient.
				ClientsProfiler.Done(clientApiName);
			}
		}
	}

}
