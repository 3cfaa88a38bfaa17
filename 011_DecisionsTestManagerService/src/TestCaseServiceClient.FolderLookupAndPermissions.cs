/*
 * Wraps each folder and permission operation of the remote test-case service in a blocking call
 * that callers can use like an ordinary method. Every method follows the same path: pick the
 * binding and endpoint URL (instance settings first, shared factory defaults otherwise), build a
 * fresh WCF client, start the async call and wait for it at once, then return or rethrow. The log
 * and ClientsProfiler bracket each call: the profiler is marked as calling inside the try and as
 * done in the finally. The finally also logs the elapsed time, so timing is recorded for failed
 * calls too.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.SL;
using TorveNor.Design.ObjectModel;
using TorveNor.ServiceLayer.Services.ConfigSettings;
using TorveNor.ServiceLayer.Services.Offline;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;

namespace Decisions.TestManager.Service {
    #region Client
    public partial class TestCaseServiceClient {

        /// <summary>
        /// Links an existing folder under a parent by id. It returns nothing, so the only sign of
        /// failure is the exception rethrown from the catch block.
        /// </summary>
        public virtual void AddSubFolder(AbstractUserContext userContext, String parentFolderId, String subFolderId) {
            // The profiler handle is built before the try so the same value is passed to
            // CallingApi and to Done in the finally, pairing the two for this one call.
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","AddSubFolder");

            Binding binding;
			
					// An instance-level Binding overrides the shared one; only a null Binding
					// falls back to ServiceClientFactory.Binding. Every method here repeats this
					// choice per call, so changing Binding between calls takes effect on the next
					// call.
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			// No separator is inserted, so BaseUrl must already end where the service name can be
			// appended directly. A non-null Url replaces the whole address, including the service
			// name.
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			// A new client is built for every call, so no channel state is shared between calls.
			// The EndpointAddress is built outside the try, so a malformed URI throws before the
			// debug log, the profiler call or the timer run.
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			// Captured before the try so the finally block can measure the whole call, including
			// time spent in Begin and in the blocking End.
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
			    ClientsProfiler.CallingApi (api);
				// No callback or state is passed because the result is consumed right away.
				// Pairing Begin with an immediate End turns the async contract into a synchronous
				// call on the calling thread.
				var result = client.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
				// The void End is still required: it waits for the reply, and in the WCF async
				// pattern it is where a service fault or transport error is raised.
				client.EndAddSubFolder(result);
				return;
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [AddSubFolder] error calling");
				// A bare throw rethrows the same exception with its original stack trace after it
				// has been logged, so callers see the service error itself, not a wrapped one.
				throw;
				
			}
			finally
			{
                // The elapsed time is rounded to two decimal places in seconds. For example, a
                // call lasting 1.2345 s logs "[END] : 1.23s". This runs whether the call returned
                // or threw.
                log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			// Called in the finally so every CallingApi is matched by a Done, even when the call
			// or CallingApi itself throws.
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// Looks up one child folder by its parent id and name. The Folder comes back from End
        /// unchanged; this wrapper does no null or empty check, so whatever the service returns for
        /// a missing folder reaches the caller.
        /// </summary>
        public virtual Folder GetFolderByParentIDAndName(AbstractUserContext userContext, String parentFolderId, String folderName) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetFolderByParentIDAndName");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
				// Returning from inside the try still runs the finally before the caller gets the
				// value, so the END log line and Done come after End has completed.
				return client.EndGetFolderByParentIDAndName(result);
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [GetFolderByParentIDAndName] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// Same parent-and-name lookup as GetFolderByParentIDAndName, but only the service's true
        /// or false answer crosses the wire, not a Folder object.
        /// </summary>
        public virtual Boolean ExistsFolderByParentIDAndName(AbstractUserContext userContext, String parentFolderId, String folderName) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","ExistsFolderByParentIDAndName");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
				// An exception here means the call failed, not that the folder is absent. Absence
				// is reported only as a false return value.
				return client.EndExistsFolderByParentIDAndName(result);
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// Takes only a name and no parent id, so the service resolves the folder among root
        /// folders alone.
        /// </summary>
        public virtual Folder GetRootFolderByName(AbstractUserContext userContext, String folderName) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetRootFolderByName");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginGetRootFolderByName(userContext, folderName, null, null);
				// The Folder from End is passed straight through. This wrapper never converts
				// between folder types.
				return client.EndGetRootFolderByName(result);
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [GetRootFolderByName] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// Resolves a folder from a single path string. The path text is sent unchanged, so any
        /// splitting or normalising happens on the service side.
        /// </summary>
        public virtual Folder GetFolderByPath(AbstractUserContext userContext, String folderPath) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetFolderByPath");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginGetFolderByPath(userContext, folderPath, null, null);
				return client.EndGetFolderByPath(result);
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [GetFolderByPath] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// Returns a FolderForTree rather than a Folder for the same path input as GetFolderByPath,
        /// so callers pick the method by the type they need.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeByPath(AbstractUserContext userContext, String folderPath) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetFolderForTreeByPath");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
				return client.EndGetFolderForTreeByPath(result);
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [GetFolderForTreeByPath] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// Tree-shaped lookup keyed by folder id instead of path. Otherwise it matches
        /// GetFolderForTreeByPath step for step.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeById(AbstractUserContext userContext, String folderId) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetFolderForTreeById");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginGetFolderForTreeById(userContext, folderId, null, null);
				return client.EndGetFolderForTreeById(result);
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [GetFolderForTreeById] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// A path lookup that the service limits to folders the context's user can access. The
        /// result from End is returned as is, with no local access check.
        /// </summary>
        public virtual Folder GetFolderByPathIfHaveAccess(AbstractUserContext userContext, String folderPath) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetFolderByPathIfHaveAccess");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
				return client.EndGetFolderByPathIfHaveAccess(result);
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// Returns only the service's Boolean verdict for the path and user. Transport and service
        /// errors are rethrown, not turned into false.
        /// </summary>
        public virtual Boolean VerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, String folderPath) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","VerifyFolderPathExistsAndHaveAccess");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
				return client.EndVerifyFolderPathExistsAndHaveAccess(result);
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// The parameter is fully qualified because this namespace declares its own
        /// FolderPermission enum, which would take precedence over the using directive if the short
        /// name were used.
        /// </summary>
        public virtual Boolean VerifyIHavePermissionToFolder(AbstractUserContext userContext, String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","VerifyIHavePermissionToFolder");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
				// The bool answers for the user in userContext only. Each call makes a fresh round
				// trip, so no answer is cached between checks.
				return client.EndVerifyIHavePermissionToFolder(result);
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// Returns an array of SubFolderData for a path. The array from End is returned as is, so
        /// callers must handle whatever the service sends when nothing matches.
        /// </summary>
        public virtual SubFolderData[] GetFoldersByPath(AbstractUserContext userContext, String path) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetFoldersByPath");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginGetFoldersByPath(userContext, path, null, null);
				// End deserialises the whole array before returning, so the elapsed time logged in
				// the finally includes transferring every element.
				return client.EndGetFoldersByPath(result);
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [GetFoldersByPath] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// The behavior type travels as a plain string, not as the FolderBehaviorType enum, so the
        /// caller supplies the text the service expects. The string the service returns is passed
        /// back unchanged.
        /// </summary>
        public virtual String CreateRootFolder(AbstractUserContext userContext, String folderId, String name, String folderBehaviorType) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","CreateRootFolder");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
				// A failed creation reaches the caller only as the rethrown exception. No fallback
				// value is returned.
				return client.EndCreateRootFolder(result);
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [CreateRootFolder] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// Adds parentFolderId to the CreateRootFolder inputs. The arguments are forwarded in the
        /// same order as the contract's Begin method, so reordering parameters here needs the same
        /// change there.
        /// </summary>
        public virtual String CreateSubFolder(AbstractUserContext userContext, String folderId, String name, String folderBehaviorType, String parentFolderId) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","CreateSubFolder");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
				// As in CreateRootFolder, the service's string result is returned without checking
				// or change.
				return client.EndCreateSubFolder(result);
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [CreateSubFolder] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// Grants one permission level to an account on a folder. Nothing is returned, so success
        /// is known only when End completes without throwing.
        /// </summary>
        public virtual void AddAccountPermission(AbstractUserContext userContext, String folderId, String accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","AddAccountPermission");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
				// End is called even though there is no result, so a rejected grant surfaces as an
				// exception instead of passing silently.
				client.EndAddAccountPermission(result);
				return;
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [AddAccountPermission] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// Mirrors AddAccountPermission for a group id. It uses the same FolderPermission type and
        /// the same fully qualified name for it.
        /// </summary>
        public virtual void AddGroupPermission(AbstractUserContext userContext, String folderId, String groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","AddGroupPermission");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
				// Waiting on End keeps the grant synchronous, so the caller continues only after
				// the service has replied.
				client.EndAddGroupPermission(result);
				return;
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [AddGroupPermission] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// Revocation takes only the folder and account ids, with no permission level, so the
        /// service decides what is removed for that pair.
        /// </summary>
        public virtual void RevokeAccountPermission(AbstractUserContext userContext, String folderId, String accountId) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","RevokeAccountPermission");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
				// Completes the revoke and raises any service fault before the finally logs the
				// elapsed time.
				client.EndRevokeAccountPermission(result);
				return;
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [RevokeAccountPermission] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
        
        /// <summary>
        /// The group counterpart of RevokeAccountPermission. It keeps the same binding, URL,
        /// logging and profiler steps as every other method in this class.
        /// </summary>
        public virtual void RevokeGroupPermission(AbstractUserContext userContext, String folderId, String groupId) {
            String api = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","RevokeGroupPermission");

            Binding binding;
			
					if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;
				
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
                log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");
			    ClientsProfiler.CallingApi (api);
				var result = client.BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
				// A void End that only waits for the reply and raises faults. The explicit return
				// below it changes nothing, since the finally still runs first.
				client.EndRevokeGroupPermission(result);
				return;
				}
			catch (Exception ex)
			{
                log.LogError(null, ex, "[CLIENT] [RevokeGroupPermission] error calling");
				throw;
				
			}
			finally
			{
                log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
			ClientsProfiler.Done (api);
			}
			
        }
    }
    #endregion

}
