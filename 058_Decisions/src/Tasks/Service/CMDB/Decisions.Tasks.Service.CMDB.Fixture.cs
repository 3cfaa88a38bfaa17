/*
 * Wraps remote operations as blocking method calls. Each public method follows the same sequence.
 * It picks a binding and endpoint address, builds a fresh IFixtureService proxy, and registers the
 * call with ClientsProfiler. It then starts the operation with its Begin method and waits for the
 * result through the matching End method. Finally it logs the elapsed time, marks the profiler
 * call done and passes the proxy to CloseClient. The only state shared between calls is the
 * optional Url and Binding pair, which every method reads again at the start of each call.
 */
using System;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
namespace Decisions.Tasks.Service.CMDB
{
public partial  class FixtureServiceClient
	{
		/// <summary>
		/// Endpoint address override; while it is null, methods build the address from the
		/// factory's BaseUrl instead.
		/// </summary>
		private string url;
		/// <summary>
		/// Binding override; while it is null, methods use the factory's shared Binding.
		/// </summary>
		private Binding binding;

/// <summary>
/// Plain accessor over url, with no validation. A new value takes effect on the next method call,
/// because each call reads Url again when building its proxy.
/// </summary>
public virtual  string Url 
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
/// Plain accessor over binding. Setting it back to null makes later calls fall back to the
/// factory's Binding.
/// </summary>
public virtual  Binding Binding 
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
/// Sends userId and password to the remote GetSessionUserContext operation and returns the context
/// object the proxy yields. Exceptions from the call are logged and rethrown unchanged, so callers
/// see the original failure. Every other method in this class repeats this body with only the
/// operation name and arguments changed, so a change to the pattern must be made in all of them.
/// </summary>
public virtual  SessionUserContext GetSessionUserContext(string userId,string password)
		{
			// The profiler key is created before the try so that the finally block can always hand
			// the same key to ClientsProfiler.Done, whether the call succeeds or throws.
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","GetSessionUserContext");
			Binding bindingToUse;
			// The choice is made per call and is not stored, so the Binding property stays null
			// and keeps following the factory default.
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			// Only null triggers the fallback; any non-null Url, whatever its content, is used as
			// the full endpoint address.
			if (Url == null)
			{
				// Plain string concatenation with no separator added, so the result is exactly
				// BaseUrl followed by the service name; BaseUrl must already end where the name
				// should begin.
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			// A new proxy is built for every call and never reused. It is created before the try,
			// so an exception thrown here reaches the caller without the error log,
			// ClientsProfiler.Done or CloseClient.
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            // Taken just before the try, so the duration logged in finally covers the Begin/End
            // round trip, the logging and the profiler calls, but not the proxy construction.
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                // No callback and no state object are passed. The async pattern is used only to
                // start the operation, and the End call on the next line blocks until it finishes.
                IAsyncResult result = proxy.BeginGetSessionUserContext(userId, password, null, null);
                // Returning from inside the try still runs the finally block before the value
                // reaches the caller.
                return proxy.EndGetSessionUserContext(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetSessionUserContext] error calling");
				// A bare throw rethrows the caught exception with its original stack trace, after
				// it has been logged once here.
				throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals with Math.Round's default banker's
                // rounding. For example, 1.2345 s logs as "1.23s" and 0.125 s logs as "0.12s".
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                // Runs last, after logging and profiling, so the proxy is handed to CloseClient on
                // success and on failure.
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Same blocking pattern as GetSessionUserContext, but it calls the password-credentials operation
/// and returns a PasswordCredentialsUserContext built from userId and password.
/// </summary>
public virtual  PasswordCredentialsUserContext GetPasswordUserContext(string userId,string password)
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","GetPasswordUserContext");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginGetPasswordUserContext(userId, password, null, null);
                return proxy.EndGetPasswordUserContext(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Takes no arguments and needs no user context. It runs the standard pattern against the
/// guest-context operation and returns whatever EndGetGuestUserContext yields.
/// </summary>
public virtual  GuestUserContext GetGuestUserContext()
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","GetGuestUserContext");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                // With no operation arguments, only the null callback and null state are passed to
                // Begin.
                IAsyncResult result = proxy.BeginGetGuestUserContext(null,null);
                return proxy.EndGetGuestUserContext(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Returns the boolean the remote Exists operation reports for id under the given userContext. Any
/// error is logged and rethrown rather than turned into false, so callers cannot treat an exception
/// as "not found".
/// </summary>
public virtual  bool Exists(AbstractUserContext userContext ,string id)
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","Exists");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [Exists] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginExists(userContext,id,null,null);
                return proxy.EndExists(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Exists] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Asks the remote side for the Folder array tied to folderID and returns the array exactly as
/// EndGetByFolderID produces it, with no filtering or copying here.
/// </summary>
public virtual  TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(AbstractUserContext userContext ,string folderID)
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","GetByFolderID");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginGetByFolderID(userContext,folderID,null,null);
                return proxy.EndGetByFolderID(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetByFolderID] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Fetches a single Folder by id through the standard pattern; the result comes back as EndGetByID
/// produces it, without further checks in this method.
/// </summary>
public virtual  TorveNor.ServiceLayer.Services.Folder.Folder GetByID(AbstractUserContext userContext ,string id)
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","GetByID");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetByID] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginGetByID(userContext,id,null,null);
                return proxy.EndGetByID(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetByID] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Takes only the user context and returns the Folder array that EndGetAll yields, so any limits on
/// size or order come from the remote operation.
/// </summary>
public virtual  TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(AbstractUserContext userContext )
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","GetAll");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetAll] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginGetAll(userContext,null,null);
                return proxy.EndGetAll(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAll] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Void operation: entity is passed to BeginSave as given, and the method returns only after
/// EndSave completes.
/// </summary>
public virtual  void Save(AbstractUserContext userContext ,TorveNor.ServiceLayer.Services.Folder.Folder entity)
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","Save");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [Save] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginSave(userContext,entity,null,null);
                // Nothing is returned, but EndSave is still required. It waits for completion and
                // surfaces any remote failure, which the catch then logs and rethrows.
                proxy.EndSave(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Save] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Deletes by id through the standard pattern; as with Save, success is signalled only by EndDelete
/// returning without throwing.
/// </summary>
public virtual  void Delete(AbstractUserContext userContext ,string id)
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","Delete");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [Delete] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginDelete(userContext,id,null,null);
                proxy.EndDelete(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Delete] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// searchFor and matchType are forwarded unchanged to BeginSearch, so how the text is matched is
/// decided entirely by the remote operation according to matchType.
/// </summary>
public virtual  TorveNor.ServiceLayer.Services.Folder.Folder[] Search(AbstractUserContext userContext ,string searchFor,QueryMatchType matchType)
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","Search");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [Search] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginSearch(userContext,searchFor,matchType,null,null);
                return proxy.EndSearch(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Search] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Returns FolderForTree items rather than Folder items, for the caller identified by userContext.
/// The result is whatever EndGetMyRecentFoldersForTree yields.
/// </summary>
public virtual  TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(AbstractUserContext userContext )
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","GetMyRecentFoldersForTree");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginGetMyRecentFoldersForTree(userContext,null,null);
                return proxy.EndGetMyRecentFoldersForTree(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Void call that forwards folderId with the user context and waits on EndAddFolderToFavorites. A
/// failure propagates as an exception after being logged.
/// </summary>
public virtual  void AddFolderToFavorites(AbstractUserContext userContext ,string folderId)
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","AddFolderToFavorites");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginAddFolderToFavorites(userContext,folderId,null,null);
                proxy.EndAddFolderToFavorites(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddFolderToFavorites] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Mirror of AddFolderToFavorites against the removal operation, with the same blocking wait and
/// the same log-then-rethrow handling.
/// </summary>
public virtual  void RemoveFolderFromFavorites(AbstractUserContext userContext ,string folderId)
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","RemoveFolderFromFavorites");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginRemoveFolderFromFavorites(userContext,folderId,null,null);
                proxy.EndRemoveFolderFromFavorites(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Returns the boolean from the remote favorites check for folderId. Like Exists, failures surface
/// as rethrown exceptions rather than a false result.
/// </summary>
public virtual  bool FolderInFavorites(AbstractUserContext userContext ,string folderId)
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","FolderInFavorites");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginFolderInFavorites(userContext,folderId,null,null);
                return proxy.EndFolderInFavorites(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [FolderInFavorites] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Fetches the caller's favorites as Folder items; GetMyFavoritesForTree fetches the same kind of
/// list in FolderForTree form.
/// </summary>
public virtual  TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(AbstractUserContext userContext )
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","GetMyFavorites");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginGetMyFavorites(userContext,null,null);
                return proxy.EndGetMyFavorites(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyFavorites] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Tree-shaped favorites for the caller, returned as produced by EndGetMyFavoritesForTree.
/// </summary>
public virtual  TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(AbstractUserContext userContext )
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","GetMyFavoritesForTree");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginGetMyFavoritesForTree(userContext,null,null);
                return proxy.EndGetMyFavoritesForTree(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyFavoritesForTree] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// The types and filterNames arrays are passed to BeginGetMyFavoriteEntities without being checked
/// or altered here, and the FavoriteReturn array from the End call is returned directly.
/// </summary>
public virtual  TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(AbstractUserContext userContext ,TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types,string[] filterNames)
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","GetMyFavoriteEntities");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginGetMyFavoriteEntities(userContext,types,filterNames,null,null);
                return proxy.EndGetMyFavoriteEntities(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyFavoriteEntities] error calling");
				throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
/// <summary>
/// Returns the remote boolean for whether the caller's recent list is empty. It uses the same
/// pattern, so a failing call throws instead of returning a value.
/// </summary>
public virtual  bool RecentIsEmpty(AbstractUserContext userContext )
		{
			string callKeyApi = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService","RecentIsEmpty");
			Binding bindingToUse;
			if (Binding == null)
			{
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				bindingToUse = Binding;
			}
			string urlToUse;
			if (Url == null)
			{
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			}
			else
			{ 
				urlToUse = Url;
			}
			IFixtureService proxy = new FixtureServiceWCFClient(bindingToUse, new EndpointAddress(urlToUse));
            DateTime timeStarted = TorveNor.Utilities.DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
                ClientsProfiler.CallingApi(callKeyApi);
                IAsyncResult result = proxy.BeginRecentIsEmpty(userContext,null,null);
                return proxy.EndRecentIsEmpty(result);
            }
            catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [RecentIsEmpty] error calling");
				throw;
            }
            finally
            {
                // The duration is logged whether the call returned or threw, so an error entry is
                // followed by an END entry carrying its timing.
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(callKeyApi);
                CloseClient(proxy);
            }
		}
	
}
}
