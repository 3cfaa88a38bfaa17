/*
 * Wraps the folder, permission and global-action operations of the remote IIPPhoneService so
 * callers can invoke them as ordinary blocking methods. Every method follows the same sequence. It
 * registers the call with ClientsProfiler, chooses the binding and endpoint, and builds a fresh
 * IPPhoneServiceWCFClient. It then starts the operation with the Begin method and at once waits on
 * the matching End method. Failures are logged and rethrown unchanged. A finally block logs the
 * elapsed time, marks the profiler entry done and closes the client on every outcome. The shared
 * Binding, Url and log members of the partial class are only read here, never changed.
 */
using System;

using System.Data.SqlTypes;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Form;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;


namespace Decisions.Tasks.Service.CMDB
{
	public partial class IPPhoneServiceClient
	{

        /// <summary>
        /// Returns the global actions the service reports for the given action types, passing its
        /// array through untouched; the methods below repeat this exact flow with only the
        /// operation name, parameters and return type changed.
        /// </summary>
        public virtual BaseActionType[] GetGlobalActions(AbstractUserContext userContext, EntityActionType[] actionTypes) {
// The id ties together the three profiler calls for this one invocation (CreateApiCall,
// CallingApi, Done), so it must reach Done in the finally block even when the remote call throws.
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetGlobalActions");
			// A Binding set on this instance takes precedence; only when it is null does the
			// factory's shared binding apply, so each instance can be pointed at a different
			// transport without touching the factory.
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			// A non-null Url is used as the whole address. Otherwise "IPPhoneService" is appended
			// to BaseUrl by plain concatenation with no separator added, so a base ending in a
			// slash yields base/IPPhoneService, while one without the slash fuses the two.
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			// A new client is created for every call and never cached or shared between calls,
			// which is why the finally block below has to close it each time.
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			// Captured before the try so the finally block can always compute a duration,
			// including when the call fails early.
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetGlobalActions] calling");
// Marks the moment the request is actually sent, separating setup time from the remote call in the
// profiler.
ClientsProfiler.CallingApi(callId);
				// The callback and state arguments are null because nothing is done
				// asynchronously; the returned handle is handed straight to the End call below.
				IAsyncResult result = client.BeginGetGlobalActions(
 userContext
, actionTypes
, null, null);
				// In the Begin/End pattern, End blocks until the operation completes and rethrows
				// any fault raised by the remote call, so errors surface here and flow into the
				// catch block.
				return client.EndGetGlobalActions(result);
			}
			catch (Exception ex)
			{
				// Logs the failure at this client boundary with the operation name, so the log
				// shows which remote operation broke even if a caller swallows the exception.
				log.LogError(ex, "[CLIENT] [GetGlobalActions] error calling");
				// A bare throw keeps the original exception and its stack trace; callers receive
				// exactly what the service call raised, not a wrapped error.
				throw;
			}
			finally {
				// Duration is rounded to two decimals, so a call lasting 1.2371 seconds is logged
				// as "1.24s"; this runs after success and failure alike.
				log.LogDebug("[CLIENT] [GetGlobalActions] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
// Closes the profiler entry opened by CreateApiCall, paired with the same callId.
ClientsProfiler.Done(callId);
				// Closing last, after logging and profiling, releases the per-call client whether
				// the call returned a value or threw.
				CloseClient(client);
			}
		}
        /// <summary>
        /// Same flow as GetGlobalActions, but returns only the action headers the service reports
        /// for the given action types.
        /// </summary>
        public virtual ActionHeader[] GetGlobalActionHeaders(AbstractUserContext userContext, EntityActionType[] actionTypes) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetGlobalActionHeaders");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetGlobalActionHeaders] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginGetGlobalActionHeaders(
 userContext
, actionTypes
, null, null);
				return client.EndGetGlobalActionHeaders(result);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetGlobalActionHeaders] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// Links an existing folder under a parent, both given by id; nothing is returned, so
        /// success is signalled only by the absence of an exception.
        /// </summary>
        public virtual void AddSubFolder(AbstractUserContext userContext, string parentFolderId, string subFolderId) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","AddSubFolder");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [AddSubFolder] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginAddSubFolder(
 userContext
,parentFolderId
,subFolderId
, null, null);
				// End is still required for a void operation: it waits for completion and rethrows
				// any remote fault, so skipping it would let the method return before the work
				// finished and hide failures.
				client.EndAddSubFolder(result);
				return ;
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [AddSubFolder] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [AddSubFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// Looks up a folder by parent id and name and returns whatever Folder the service sends;
        /// no null check or default is applied on this side.
        /// </summary>
        public virtual Folder GetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetFolderByParentIDAndName");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetFolderByParentIDAndName] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginGetFolderByParentIDAndName(
 userContext
,parentFolderId
,folderName
, null, null);
				return client.EndGetFolderByParentIDAndName(result);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetFolderByParentIDAndName] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// Returns the service's yes/no answer for a folder with this name under the given parent;
        /// nothing is fetched or cached locally.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","ExistsFolderByParentIDAndName");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [ExistsFolderByParentIDAndName] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginExistsFolderByParentIDAndName(
 userContext
,parentFolderId
,folderName
, null, null);
				return client.EndExistsFolderByParentIDAndName(result);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// Looks up a top-level folder by name alone, with no parent id; the result is passed
        /// through as returned.
        /// </summary>
        public virtual Folder GetRootFolderByName(AbstractUserContext userContext, string folderName) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetRootFolderByName");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetRootFolderByName] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginGetRootFolderByName(
 userContext
,folderName
, null, null);
				return client.EndGetRootFolderByName(result);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetRootFolderByName] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// Resolves a folder from a path string, which is forwarded unparsed and unvalidated, so
        /// path format rules are those of the service.
        /// </summary>
        public virtual Folder GetFolderByPath(AbstractUserContext userContext, string folderPath) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetFolderByPath");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetFolderByPath] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginGetFolderByPath(
 userContext
,folderPath
, null, null);
				return client.EndGetFolderByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetFolderByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetFolderByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// Same path lookup as GetFolderByPath, but the service returns a FolderForTree instead of
        /// a Folder.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeByPath(AbstractUserContext userContext, string folderPath) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetFolderForTreeByPath");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetFolderForTreeByPath] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginGetFolderForTreeByPath(
 userContext
,folderPath
, null, null);
				return client.EndGetFolderForTreeByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetFolderForTreeByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// Counterpart of GetFolderForTreeByPath that identifies the folder by id instead of by
        /// path.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeById(AbstractUserContext userContext, string folderId) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetFolderForTreeById");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetFolderForTreeById] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginGetFolderForTreeById(
 userContext
,folderId
, null, null);
				return client.EndGetFolderForTreeById(result);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetFolderForTreeById] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// Path lookup whose access rule is applied by the service; this method only forwards the
        /// user context and path.
        /// </summary>
        public virtual Folder GetFolderByPathIfHaveAccess(AbstractUserContext userContext, string folderPath) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetFolderByPathIfHaveAccess");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetFolderByPathIfHaveAccess] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginGetFolderByPathIfHaveAccess(
 userContext
,folderPath
, null, null);
				return client.EndGetFolderByPathIfHaveAccess(result);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// Returns the service's boolean for the path and user context; both the existence test and
        /// the access test happen remotely.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, string folderPath) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","VerifyFolderPathExistsAndHaveAccess");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginVerifyFolderPathExistsAndHaveAccess(
 userContext
,folderPath
, null, null);
				return client.EndVerifyFolderPathExistsAndHaveAccess(result);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// The permission value is forwarded as given, and the boolean result reflects the
        /// service's decision for the supplied user context.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(AbstractUserContext userContext, string folderId, FolderPermission permission) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","VerifyIHavePermissionToFolder");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [VerifyIHavePermissionToFolder] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginVerifyIHavePermissionToFolder(
 userContext
,folderId
,permission
, null, null);
				return client.EndVerifyIHavePermissionToFolder(result);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// Returns the SubFolderData array for the path exactly as the service sends it, with no
        /// filtering or sorting here.
        /// </summary>
        public virtual SubFolderData[] GetFoldersByPath(AbstractUserContext userContext, string path) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetFoldersByPath");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetFoldersByPath] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginGetFoldersByPath(
 userContext
,path
, null, null);
				return client.EndGetFoldersByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetFoldersByPath] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// The caller supplies the new folder's id along with its name and behavior type; the
        /// string the service returns is passed back unchanged.
        /// </summary>
        public virtual string CreateRootFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","CreateRootFolder");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [CreateRootFolder] calling");
ClientsProfiler.CallingApi(callId);
				// Begin arguments are positional, so userContext, folderId, name and
				// folderBehaviorType must stay in this order to match the service operation's
				// signature.
				IAsyncResult result = client.BeginCreateRootFolder(
 userContext
,folderId
,name
,folderBehaviorType
, null, null);
				return client.EndCreateRootFolder(result);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [CreateRootFolder] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [CreateRootFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// Like CreateRootFolder but places the new folder under parentFolderId; note that the
        /// parent id is the last parameter, not the second.
        /// </summary>
        public virtual string CreateSubFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","CreateSubFolder");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [CreateSubFolder] calling");
ClientsProfiler.CallingApi(callId);
				// parentFolderId goes after folderBehaviorType here, mirroring this method's own
				// parameter order; reordering would send ids into the wrong slots without a
				// compile error, since all are strings.
				IAsyncResult result = client.BeginCreateSubFolder(
 userContext
,folderId
,name
,folderBehaviorType
,parentFolderId
, null, null);
				return client.EndCreateSubFolder(result);
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [CreateSubFolder] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [CreateSubFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// Grants the given permission on a folder to one account; like the other void operations,
        /// success is only the absence of an exception.
        /// </summary>
        public virtual void AddAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permissionType) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","AddAccountPermission");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [AddAccountPermission] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginAddAccountPermission(
 userContext
,folderId
,accountId
,permissionType
, null, null);
				// Called only to wait for completion and surface remote faults; there is no value
				// to return.
				client.EndAddAccountPermission(result);
				return ;
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [AddAccountPermission] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [AddAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
        /// <summary>
        /// Group counterpart of AddAccountPermission, sending a group id in place of an account id
        /// with the same folder and permission arguments.
        /// </summary>
        public virtual void AddGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permissionType) {
string callId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","AddGroupPermission");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string endpointAddress = Url == null ? ServiceClientFactory.BaseUrl + "IPPhoneService" : Url;
			IIPPhoneService client = new IPPhoneServiceWCFClient(binding, new EndpointAddress(endpointAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [AddGroupPermission] calling");
ClientsProfiler.CallingApi(callId);
				IAsyncResult result = client.BeginAddGroupPermission(
 userContext
,folderId
,groupId
,permissionType
, null, null);
				// As with the other void calls, End completes the operation and rethrows any
				// remote failure into the catch block.
				client.EndAddGroupPermission(result);
				return ;
			}
			catch (Exception ex)
			{
				log.LogError(ex, "[CLIENT] [AddGroupPermission] error calling");
				throw;
			}
			finally {
				log.LogDebug("[CLIENT] [AddGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
	}
}
