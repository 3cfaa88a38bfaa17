/*
 * Turns remote folder-permission and access-list operations of ITestCaseService into blocking
 * calls, one public wrapper per operation, all following the same sequence. Each wrapper picks a
 * binding and endpoint (the instance Binding and Url properties when set, else the
 * ServiceClientFactory defaults) and builds a new TestCaseServiceWCFClient for that one call. It
 * then starts the Begin operation with no callback and immediately waits on the matching End,
 * passing the reply back unchanged. The log and ClientsProfiler are shared by all wrappers:
 * CreateApiCall makes a token, CallingApi opens the entry inside try, and Done in finally closes
 * it whether the call returns or throws. Failures are logged and rethrown.
 */
using System;
using System.ServiceModel.Channels;
using TorveNor.Utilities;
using TorveNor.SL;
using System.ServiceModel;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TestManager.Service
{
    public partial class TestCaseServiceClient
    {

    /// <summary>
    /// Sends permissionType for accountId on folderId to the service and returns nothing, so the
    /// caller learns of success only because no exception was thrown.
    /// </summary>
    public virtual void SetAccountPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String accountId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) 
{
                    // The token combines the contract name and the operation name, and the same
                    // string goes to CallingApi and Done so the profiler can match the start and
                    // end of this call.
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","SetAccountPermission");
            // A Binding set on this instance takes priority; only when it is null is the factory's
            // shared binding used.
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            // An instance Url is used exactly as given; otherwise the service name is appended to
            // BaseUrl by plain concatenation, which inserts no separator, so BaseUrl must already
            // end with one.
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            // If constructing the client or the EndpointAddress throws, the exception leaves
            // before the try, so neither the error log nor ClientsProfiler.Done runs; CallingApi
            // has not been reached in that case either.
            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            // The start time is taken before the try so the finally block can always compute a
            // duration, including when the remote call fails.
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");
                ClientsProfiler.CallingApi(clientCall);
                // The callback and state are both null and the IAsyncResult is never polled; it
                // only carries the pending call to the End method below.
                IAsyncResult asyncResult = testCaseServiceClient.BeginSetAccountPermission( userContext,folderId,accountId,permissionType, null, null);
                // End blocks until the reply arrives; any fault or communication error from the
                // remote call is raised here and reaches the catch below.
                testCaseServiceClient.EndSetAccountPermission( asyncResult );
                return;
            }
            catch (Exception ex)
            {
                // The exception is logged with its message and then rethrown with a bare throw,
                // which keeps the original stack trace for the caller.
                log.LogError(null, ex, "[CLIENT] [SetAccountPermission] error calling");
                throw;
            }
            finally
            {
				// Duration is rounded to two decimals with Math.Round's default to-even rule, so
				// 1.23456 s logs as 1.23 and an exact 0.125 s logs as 0.12; the number is
				// formatted with the current culture.
				log.LogDebug(null, "[CLIENT] [SetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Placed in finally so every CallingApi made inside the try is paired with a Done,
                // on success, on a rethrown exception and on the early return alike.
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Same sequence as SetAccountPermission, but the permission is set for groupId instead of an
    /// account; the two differ only in the remote operation invoked.
    /// </summary>
    public virtual void SetGroupPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String groupId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","SetGroupPermission");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");
                ClientsProfiler.CallingApi(clientCall);
                // Arguments are forwarded in the contract's order: context, folder, group,
                // permission; then the null callback and null state.
                IAsyncResult asyncResult = testCaseServiceClient.BeginSetGroupPermission( userContext,folderId,groupId,permissionType, null, null);
                // Waits for completion; a void operation still has to be ended so that remote
                // errors surface as exceptions.
                testCaseServiceClient.EndSetGroupPermission( asyncResult );
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetGroupPermission] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [SetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Returns the permission the service reports for accountId on folderId; no translation or
    /// defaulting is done on this side.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String accountId) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetAccountPermission");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");
                ClientsProfiler.CallingApi(clientCall);
                // The account id and folder id are passed through without checks; null or empty
                // ids reach the service as they are.
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetAccountPermission( userContext,folderId,accountId, null, null);
                // Returning from inside try still runs the finally block, so timing and
                // ClientsProfiler.Done happen after the value is obtained but before the caller
                // receives it.
                return testCaseServiceClient.EndGetAccountPermission( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAccountPermission] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Identical in shape to GetAccountPermission; only the remote operation differs, and any
    /// difference between the two results comes from the service.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String accountId) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetAccountEffectivePermission");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");
                ClientsProfiler.CallingApi(clientCall);
                // Begin and End must be the matching pair for the same operation; ending with a
                // different operation's End would not fit the IAsyncResult from this Begin.
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetAccountEffectivePermission( userContext,folderId,accountId, null, null);
                // The enum value from End is returned unchanged, including any value the service
                // sends that this side has no name for.
                return testCaseServiceClient.EndGetAccountEffectivePermission( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAccountEffectivePermission] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Group counterpart of GetAccountPermission: same flow, with groupId in place of accountId.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String groupId) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetGroupPermission");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");
                ClientsProfiler.CallingApi(clientCall);
                // The IAsyncResult is local to this call and is ended exactly once on the next
                // line.
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetGroupPermission( userContext,folderId,groupId, null, null);
                return testCaseServiceClient.EndGetGroupPermission( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetGroupPermission] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Group counterpart of GetAccountEffectivePermission; the result is whatever the
    /// effective-permission operation returns for groupId on folderId.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,System.String groupId) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetGroupEffectivePermission");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");
                ClientsProfiler.CallingApi(clientCall);
                // Nothing is cached between calls, so two calls in a row each make a full round
                // trip.
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetGroupEffectivePermission( userContext,folderId,groupId, null, null);
                return testCaseServiceClient.EndGetGroupEffectivePermission( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetGroupEffectivePermission] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Returns the accounts the service lists for folderId at the given permission; permission is
    /// forwarded as-is and the returned array is not filtered or sorted here.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetAllUsersWithAccess");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");
                ClientsProfiler.CallingApi(clientCall);
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetAllUsersWithAccess( userContext,folderId,permission, null, null);
                // The array from End is passed straight back, so a null reply stays null rather
                // than becoming an empty array.
                return testCaseServiceClient.EndGetAllUsersWithAccess( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Same query as GetAllUsersWithAccess, but the service returns only identifier strings rather
    /// than full Account objects.
    /// </summary>
    public virtual System.String[] GetAllUsersIDsWithAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetAllUsersIDsWithAccess");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
                ClientsProfiler.CallingApi(clientCall);
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetAllUsersIDsWithAccess( userContext,folderId,permission, null, null);
                // Identifiers are returned in the order the service sent them; duplicates, if any,
                // are not removed.
                return testCaseServiceClient.EndGetAllUsersIDsWithAccess( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Effective-access variant of GetAllUsersWithAccess; it takes the same three arguments and
    /// calls a different remote operation.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetAllEffectiveUsersWithAccess");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
                ClientsProfiler.CallingApi(clientCall);
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetAllEffectiveUsersWithAccess( userContext,folderId,permission, null, null);
                // The result is handed back unchanged; empty, null or large arrays are not treated
                // specially on this side.
                return testCaseServiceClient.EndGetAllEffectiveUsersWithAccess( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Identifier-only form of GetAllEffectiveUsersWithAccess, returning strings instead of Account
    /// objects.
    /// </summary>
    public virtual System.String[] GetAllEffectiveUsersIDsWithAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetAllEffectiveUsersIDsWithAccess");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
                ClientsProfiler.CallingApi(clientCall);
                // A timeout or fault raised while ending the call is logged once by the catch
                // below and then rethrown to the caller.
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetAllEffectiveUsersIDsWithAccess( userContext,folderId,permission, null, null);
                return testCaseServiceClient.EndGetAllEffectiveUsersIDsWithAccess( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Takes no permission argument, unlike the WithAccess queries, and returns the accounts the
    /// service reports as effective users of folderId.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetAllEffectiveUsers");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] calling");
                ClientsProfiler.CallingApi(clientCall);
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetAllEffectiveUsers( userContext,folderId, null, null);
                // Uses the same Begin-then-immediate-End pattern, so the calling thread is held
                // for the whole round trip.
                return testCaseServiceClient.EndGetAllEffectiveUsers( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsers] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Identifier-only form of GetAllEffectiveUsers; only the context and the folder id are sent.
    /// </summary>
    public virtual System.String[] GetAllEffectiveUsersIDs( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetAllEffectiveUsersIDs");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
                ClientsProfiler.CallingApi(clientCall);
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetAllEffectiveUsersIDs( userContext,folderId, null, null);
                // The string array is passed back exactly as received, with no null-to-empty
                // conversion.
                return testCaseServiceClient.EndGetAllEffectiveUsersIDs( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Group counterpart of GetAllUsersWithAccess, returning Group objects for folderId at the
    /// given permission.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetAllGroupsWithAccess");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] calling");
                ClientsProfiler.CallingApi(clientCall);
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetAllGroupsWithAccess( userContext,folderId,permission, null, null);
                // The Group array from End is not copied or filtered before it is returned.
                return testCaseServiceClient.EndGetAllGroupsWithAccess( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllGroupsWithAccess] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Identifier-only form of GetAllGroupsWithAccess; its arguments and flow are the same and only
    /// the result type differs.
    /// </summary>
    public virtual System.String[] GetAllGroupsIDsWithAccess( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetAllGroupsIDsWithAccess");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
                ClientsProfiler.CallingApi(clientCall);
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetAllGroupsIDsWithAccess( userContext,folderId,permission, null, null);
                // Any exception here propagates after the finally block has logged the elapsed
                // time and closed the profiler entry.
                return testCaseServiceClient.EndGetAllGroupsIDsWithAccess( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Returns the groups the service associates with folderId, without a permission filter
    /// argument.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetAllGroups");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetAllGroups] calling");
                ClientsProfiler.CallingApi(clientCall);
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetAllGroups( userContext,folderId, null, null);
                // Each call builds its own client, so this method carries no per-call state across
                // invocations beyond the instance Binding and Url.
                return testCaseServiceClient.EndGetAllGroups( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllGroups] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Identifier-only form of GetAllGroups; it sends the same two arguments and returns strings.
    /// </summary>
    public virtual System.String[] GetAllGroupsIDs( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetAllGroupsIDs");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] calling");
                ClientsProfiler.CallingApi(clientCall);
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetAllGroupsIDs( userContext,folderId, null, null);
                // Ids come back in the service's order and unchanged.
                return testCaseServiceClient.EndGetAllGroupsIDs( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDs] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    /// <summary>
    /// Returns the accounts the service associates with folderId, taking no permission argument; it
    /// differs from GetAllEffectiveUsers only in the remote operation called.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId) 
{
                    string clientCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService","GetAllUsers");
            Binding binding = ( Binding == null ) ? ServiceClientFactory.Binding : Binding;
            string endpointAddress = ( Url == null ) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url;

            ITestCaseService testCaseServiceClient = new TestCaseServiceWCFClient(binding, new EndpointAddress(endpointAddress));
            DateTime start = DateUtilities.Now();

            try
            {
				log.LogDebug(null, "[CLIENT] [GetAllUsers] calling");
                ClientsProfiler.CallingApi(clientCall);
                IAsyncResult asyncResult = testCaseServiceClient.BeginGetAllUsers( userContext,folderId, null, null);
                // As in the other wrappers, the End result is returned directly and the finally
                // block runs before the caller sees it.
                return testCaseServiceClient.EndGetAllUsers( asyncResult );
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllUsers] error calling");
                throw;
            }
            finally
            {
				log.LogDebug(null, "[CLIENT] [GetAllUsers] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(clientCall);
            }
        }
    }
}
