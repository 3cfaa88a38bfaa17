/*
 * Client-side wrappers that forward folder lookup, folder creation and folder permission
 * operations to the remote ITestCaseService contract over WCF, with logging and profiling around
 * each call. Every method runs the same sequence: it registers an operation with ClientsProfiler
 * and resolves a binding and an endpoint, using the instance Binding and Url or, when those are
 * null, the ServiceClientFactory defaults. It then builds a TestCaseServiceWCFClient, marks the
 * call as started, forwards its arguments unchanged and returns the remote result as received. A
 * failure is logged and rethrown, and the finally block logs the elapsed time, marks the operation
 * done and passes the proxy to CloseClient. No result is cached, and none of these methods calls
 * another of them.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Account;
using WebServices = TorveNor.ServiceLayer.Services;
using TorveNor.Utilities;
using Decisions.TestManager.Service;

namespace Decisions.TestManager.Service {
    public partial class TestCaseServiceClient {

        /// <summary>
        /// Returns whatever FolderForTree the service sends back for folderId under userContext.
        /// This wrapper neither checks the id nor inspects the result, so a null reply reaches the
        /// caller unchanged, and a server fault reaches the caller after being logged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			// The same operationId is handed to CallingApi just before the remote call and to Done
			// in finally, which ties both profiler marks to this one call.
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderForTreeById");

			// Inside this class the bare name Binding refers to the instance member, so the type
			// is written fully qualified. A value set on the client wins, and null falls back to
			// ServiceClientFactory.Binding. Both are read afresh on each call, so a change to
			// either takes effect on the next call.
			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			// No separator is inserted before TestCaseService, so a BaseUrl of "base/" yields
			// "base/TestCaseService". A Url set on the instance replaces the whole address, not
			// just its base.
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			// A new proxy is built on every call and closed in the finally block. Each method
			// therefore opens its own channel, and no connection state carries over between calls
			// on the same client.
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			// The start time is taken before the try, so the logged duration covers the debug log,
			// the profiler mark and the remote call, but not the proxy construction above.
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");

				TorveNor.ClientsProfiler.CallingApi(operationId);
				// The return value is produced before the finally block runs, so the proxy is
				// closed only after the proxy call has handed back its result.
				return proxy.GetFolderForTreeById(userContext, folderId);
			}
			catch (System.Exception ex)
			{
				// The bare throw keeps the original exception and its stack trace, so callers see
				// exactly what the proxy raised. Because catch runs before finally, the error line
				// always precedes the END line in the log.
				log.LogError(null, ex, "[CLIENT] [GetFolderForTreeById] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Done sits in finally, so the profiler operation is closed whether the call
                // returned or threw. Anything thrown before the try, by CreateApiCall or by
                // building the proxy, skips this block and its END log.
                TorveNor.ClientsProfiler.Done(operationId);
                // CloseClient comes last, after the END log and Done, on both the success path and
                // the rethrow path.
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Sends folderPath and userContext to the service and returns its Folder result directly.
        /// Whatever access check is made happens on the service side, because this wrapper performs
        /// none.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
		{
			// In the profiler, operations differ only in this second string. Here, as in every
			// other method of this file, it matches the method's own name.
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderByPathIfHaveAccess");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			// In finally, start is compared with DateUtilities.Now(). The difference in seconds is
			// rounded to two decimals with Math.Round's default midpoint-to-even rule, so 1.234 s
			// logs as 1.23 and 0.125 s logs as 0.12.
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");

				TorveNor.ClientsProfiler.CallingApi(operationId);
				// Returning from inside try still runs the finally block below before control
				// reaches the caller.
				return proxy.GetFolderByPathIfHaveAccess(userContext, folderPath);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Returns the Boolean the service computes for folderPath and userContext. A failed call
        /// does not become false here: the exception is logged and rethrown, so callers must handle
        /// both a false result and a thrown exception.
        /// </summary>
        public virtual System.Boolean VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "VerifyFolderPathExistsAndHaveAccess");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");

				TorveNor.ClientsProfiler.CallingApi(operationId);
				// The answer is not cached. Each check is a new round trip through a new proxy, so
				// checking the same path twice costs two remote calls.
				return proxy.VerifyFolderPathExistsAndHaveAccess(userContext, folderPath);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Forwards folderId and a FolderPermission value and returns the service's Boolean answer
        /// for userContext. A transport or server error surfaces as a rethrown exception, not as a
        /// false result.
        /// </summary>
        public virtual System.Boolean VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "VerifyIHavePermissionToFolder");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");

				TorveNor.ClientsProfiler.CallingApi(operationId);
				// permission is passed through as given, with no mapping or validation of the
				// FolderPermission value in this wrapper.
				return proxy.VerifyIHavePermissionToFolder(userContext, folderId, permission);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Returns the SubFolderData array the service produces for path, as received. The service,
        /// not this code, decides whether an empty or unknown path yields null, an empty array or a
        /// fault.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFoldersByPath");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(operationId);
				return proxy.GetFoldersByPath(userContext, path);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFoldersByPath] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Sends the caller-supplied folderId, name and folderBehaviorType to the service and
        /// returns the string it answers with. A duplicate id or a null name is passed on
        /// unchanged, and how it is handled is decided remotely.
        /// </summary>
        public virtual System.String CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String name, System.String folderBehaviorType)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateRootFolder");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");

				TorveNor.ClientsProfiler.CallingApi(operationId);
				// No retry is attempted: a single failed call produces one logged error and one
				// rethrown exception.
				return proxy.CreateRootFolder(userContext, folderId, name, folderBehaviorType);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [CreateRootFolder] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Takes the same arguments as CreateRootFolder plus parentFolderId. All five go to the
        /// service in the order received, and the string reply is returned unchanged.
        /// </summary>
        public virtual System.String CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String name, System.String folderBehaviorType, System.String parentFolderId)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateSubFolder");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");

				TorveNor.ClientsProfiler.CallingApi(operationId);
				// folderId, name, folderBehaviorType and parentFolderId are all strings, so
				// swapping two of them still compiles but sends different values. The order here
				// must match the contract's parameter order.
				return proxy.CreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [CreateSubFolder] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// A void operation: success is signalled only by returning normally and failure only by
        /// the rethrown exception, since no status value comes back from the service.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "AddAccountPermission");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");

 				TorveNor.ClientsProfiler.CallingApi(operationId);
				// There is no return inside the try, so control falls through to finally once the
				// proxy call completes.
				proxy.AddAccountPermission(userContext, folderId, accountId, permissionType);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddAccountPermission] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Mirrors AddAccountPermission with groupId in place of accountId. Both ids are plain
        /// strings, so an account id passed here would compile and be sent as a group id.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "AddGroupPermission");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");

 				TorveNor.ClientsProfiler.CallingApi(operationId);
				// groupId and permissionType are forwarded untouched. Granting the same permission
				// twice is left to the service, with no duplicate check on this side.
				proxy.AddGroupPermission(userContext, folderId, groupId, permissionType);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddGroupPermission] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Takes no permission argument: the service is asked to revoke for accountId on folderId,
        /// and what exactly it removes is decided remotely. Failure is reported only by exception.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "RevokeAccountPermission");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");

 				TorveNor.ClientsProfiler.CallingApi(operationId);
				// Nothing is returned and nothing is read back afterwards, so a caller that needs
				// to confirm the revocation must make a separate call such as
				// GetAccountPermission.
				proxy.RevokeAccountPermission(userContext, folderId, accountId);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [RevokeAccountPermission] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Group counterpart of RevokeAccountPermission: it forwards folderId and groupId and
        /// returns nothing.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "RevokeGroupPermission");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");

 				TorveNor.ClientsProfiler.CallingApi(operationId);
				proxy.RevokeGroupPermission(userContext, folderId, groupId);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [RevokeGroupPermission] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Sends permissionType for accountId on folderId. Add and Set have identical argument
        /// lists and are forwarded the same way, so any difference in their effect comes from the
        /// service.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetAccountPermission");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");

 				TorveNor.ClientsProfiler.CallingApi(operationId);
				// The permission value is sent as given. An unknown or combined FolderPermission
				// value is neither rejected nor normalised here.
				proxy.SetAccountPermission(userContext, folderId, accountId, permissionType);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetAccountPermission] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [SetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Group counterpart of SetAccountPermission, with groupId in place of accountId and the
        /// same four-argument order.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetGroupPermission");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");

 				TorveNor.ClientsProfiler.CallingApi(operationId);
				proxy.SetGroupPermission(userContext, folderId, groupId, permissionType);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetGroupPermission] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [SetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Returns the FolderPermission value the service reports for accountId on folderId, with
        /// no conversion or defaulting in this wrapper.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAccountPermission");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");

				TorveNor.ClientsProfiler.CallingApi(operationId);
				return proxy.GetAccountPermission(userContext, folderId, accountId);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAccountPermission] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [GetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Shares its argument list with GetAccountPermission and differs only in the remote
        /// operation it calls, so any difference between the two results comes from the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAccountEffectivePermission");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");

				TorveNor.ClientsProfiler.CallingApi(operationId);
				// The value is read over a fresh channel on every call. Two calls made around a
				// SetAccountPermission reflect the server state at the moment of each call.
				return proxy.GetAccountEffectivePermission(userContext, folderId, accountId);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAccountEffectivePermission] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Group counterpart of GetAccountPermission: it forwards folderId and groupId and returns
        /// the service's FolderPermission unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetGroupPermission");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");

				TorveNor.ClientsProfiler.CallingApi(operationId);
				return proxy.GetGroupPermission(userContext, folderId, groupId);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetGroupPermission] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [GetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Group counterpart of GetAccountEffectivePermission, calling a separate remote operation
        /// from GetGroupPermission with the same arguments.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetGroupEffectivePermission");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");

				TorveNor.ClientsProfiler.CallingApi(operationId);
				return proxy.GetGroupEffectivePermission(userContext, folderId, groupId);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetGroupEffectivePermission] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                CloseClient(proxy);
			}
		}

        /// <summary>
        /// Returns the Account array for folderId and permission. The return type is written in
        /// full because it lives in TorveNor.ServiceLayer.Services.Accounts, while the using
        /// directives above import the differently named TorveNor.ServiceLayer.Services.Account.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			System.String operationId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUsersWithAccess");

			System.ServiceModel.Channels.Binding binding = ((Binding != null) ? Binding : TorveNor.ServiceClientFactory.Binding);
			System.String endpoint = ((Url != null) ? Url : TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService");
			ITestCaseService proxy = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpoint));
			System.DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");

				TorveNor.ClientsProfiler.CallingApi(operationId);
				// The array is returned as received, so a null or empty reply reaches the caller
				// unchanged.
				return proxy.GetAllUsersWithAccess(userContext, folderId, permission);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
				throw;
			}			
			finally
			{	log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(operationId);
                // CloseClient runs only after the proxy call has returned the array, so the result
                // is already in hand when the proxy is closed.
                CloseClient(proxy);
			}
		}
	}
}
