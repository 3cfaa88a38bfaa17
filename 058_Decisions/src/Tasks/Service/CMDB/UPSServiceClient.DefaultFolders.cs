/*
 * Blocking client wrappers for the IUPSService folder operations, with one public method per
 * remote operation. Every method follows the same path. It picks a binding and an endpoint URL,
 * using the instance's Binding and Url when set and the ServiceClientFactory defaults otherwise.
 * It then builds a UPSServiceWCFClient for that one call, runs the operation's Begin/End pair back
 * to back, and returns the result if there is one. Each call is wrapped in debug logging, error
 * logging with rethrow, elapsed-time logging and ClientsProfiler bookkeeping, and the proxy is
 * closed in finally. No method stores anything on the instance; the only instance state read is
 * Binding, Url and log.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using TorveNor.Utilities;
namespace Decisions.Tasks.Service.CMDB
{
    public partial class UPSServiceClient
    {
        /// <summary>
        /// Returns the bool reported by the service's FavoritesIsEmpty operation for userContext,
        /// using the call sequence that every method below repeats.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // The interface name and the operation name together identify this call to
            // ClientsProfiler. The returned id must reach CallingApi before the request and Done
            // afterwards; the finally block guarantees Done once the try has been entered.
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "FavoritesIsEmpty");
			System.ServiceModel.Channels.Binding binding;
			// A null Binding falls back to the shared ServiceClientFactory binding, while a
			// non-null one applies to this client only. Binding is read again on every call, so
			// changing it affects the next call.
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			// When Url is null, the address is BaseUrl with "UPSService" appended by plain
			// concatenation and no separator added. For example, a base ending in "/services/"
			// gives ".../services/UPSService", but a base ending in "/services" gives
			// ".../servicesUPSService".
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			// A fresh proxy is created for every call and handed to CloseProxy in finally, so no
			// proxy outlives the call that created it.
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			// startDate is taken before the try because finally reads it to compute the elapsed
			// time for the [END] log line.
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// Both this debug line and CallingApi sit inside the try, so an exception from
				// either is logged as a call error and still reaches finally.
				log.LogDebug(null, ("[CLIENT] [FavoritesIsEmpty] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// Begin is called with a null callback and null state, and End is called straight
				// away on the same IAsyncResult. This blocks the thread until the reply arrives,
				// so the method behaves synchronously, and any service fault is thrown from the
				// End call.
				System.IAsyncResult asyncResult = service.BeginFavoritesIsEmpty(userContext, null, null);
				// The return value is evaluated before finally runs, so closing the proxy
				// afterwards does not affect what the caller receives.
				return service.EndFavoritesIsEmpty(asyncResult);
			}
			catch (System.Exception ex)
			{
				// The exception is logged once here and rethrown with a bare throw, keeping the
				// original exception and stack trace. Because finally still runs afterwards, a
				// failed call logs both the error and the [END] line.
				log.LogError(null, ex, ("[CLIENT] [FavoritesIsEmpty] error calling"));
				throw;
			}
			finally
			{
				// The elapsed time is rounded to two decimals with Math.Round's default to-even
				// midpoint rule; for example, 1.23456 seconds is logged as "[END] : 1.23s".
				log.LogDebug(null, ("[CLIENT] [FavoritesIsEmpty] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				// Done closes the profiler entry on success and on failure alike, and CloseProxy
				// runs last, after all logging and profiling, whether End returned or threw.
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Sends entityTypeName, entityId and folderId to the MoveToFolder operation in one
        /// blocking call. Nothing is returned, and a service failure propagates to the caller after
        /// being logged.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "MoveToFolder");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [MoveToFolder] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// The arguments follow the Begin signature's order (type name, entity id, folder
				// id), then the null callback and state. All three are strings, so swapping two of
				// them would not be caught at compile time.
				System.IAsyncResult asyncResult = service.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
				service.EndMoveToFolder(asyncResult);
				// The explicit return still passes through finally, so the [END] log, Done and
				// CloseProxy also run on success.
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [MoveToFolder] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [MoveToFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Forwards folderId to EnablePermissionInheritance as one blocking call. There is no
        /// result, so success is signalled only by End returning without an exception.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "EnablePermissionInheritance");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [EnablePermissionInheritance] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				System.IAsyncResult asyncResult = service.BeginEnablePermissionInheritance(userContext, folderId, null, null);
				// End is still required even with no result, because it waits for completion and
				// is where a service fault is thrown.
				service.EndEnablePermissionInheritance(asyncResult);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [EnablePermissionInheritance] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [EnablePermissionInheritance] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Mirrors EnablePermissionInheritance step for step; only the profiler name, the log
        /// labels and the Begin/End pair differ.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // The operation name here and the label in each log message are separate literals, so
            // renaming the method means updating both for the profiler entries and logs to match.
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "DisablePermissionInheritance");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [DisablePermissionInheritance] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				System.IAsyncResult asyncResult = service.BeginDisablePermissionInheritance(userContext, folderId, null, null);
				service.EndDisablePermissionInheritance(asyncResult);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [DisablePermissionInheritance] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [DisablePermissionInheritance] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Returns the FolderViewData the service builds for accountId, sending actionTypes as
        /// given. This method adds no check for a null or empty array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetDefaultFolderViewDataForAccount");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [GetDefaultFolderViewDataForAccount] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// userContext, accountId and actionTypes go to Begin in declaration order,
				// followed by the null callback and state.
				System.IAsyncResult asyncResult = service.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
				// The FolderViewData is returned exactly as End delivers it, and this side does no
				// validation.
				return service.EndGetDefaultFolderViewDataForAccount(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [GetDefaultFolderViewDataForAccount] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Same request as GetDefaultFolderViewDataForAccount but without an accountId, so the only
        /// identifying input sent is userContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetMyDefaultFolderViewData");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [GetMyDefaultFolderViewData] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// actionTypes is the only argument besides userContext; the trailing nulls are the
				// unused callback and state.
				System.IAsyncResult asyncResult = service.BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
				return service.EndGetMyDefaultFolderViewData(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [GetMyDefaultFolderViewData] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetMyDefaultFolderViewData] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Returns the folder id string the service reports for accountId. Whatever End yields,
        /// including null, is passed back unchanged.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetDefaultFolderIDForAccount");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [GetDefaultFolderIDForAccount] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// accountId is forwarded as is, so an empty or null value reaches the service
				// unchecked.
				System.IAsyncResult asyncResult = service.BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
				return service.EndGetDefaultFolderIDForAccount(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [GetDefaultFolderIDForAccount] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// userContext-only variant of GetDefaultFolderIDForAccount, with the same blocking call
        /// and cleanup.
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetMyDefaultFolderID");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [GetMyDefaultFolderID] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// Only userContext is sent, so the answer depends solely on the context the caller
				// supplies.
				System.IAsyncResult asyncResult = service.BeginGetMyDefaultFolderID(userContext, null, null);
				return service.EndGetMyDefaultFolderID(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [GetMyDefaultFolderID] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetMyDefaultFolderID] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Returns the id the GetHomeFolderIDForAccount operation reports for accountId. This is a
        /// separate operation from GetDefaultFolderIDForAccount, so default and home folder lookups
        /// are distinct round trips.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetHomeFolderIDForAccount");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [GetHomeFolderIDForAccount] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// As with the other lookups, accountId is forwarded without checks, and the id is
				// returned exactly as End gives it.
				System.IAsyncResult asyncResult = service.BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
				return service.EndGetHomeFolderIDForAccount(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [GetHomeFolderIDForAccount] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetHomeFolderIDForAccount] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// userContext-only variant of GetHomeFolderIDForAccount, following the same resolve,
        /// create, Begin/End and close sequence.
        /// </summary>
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetMyHomeFolderID");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [GetMyHomeFolderID] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// No argument besides userContext is sent; the two nulls are the unused callback
				// and state.
				System.IAsyncResult asyncResult = service.BeginGetMyHomeFolderID(userContext, null, null);
				return service.EndGetMyHomeFolderID(asyncResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [GetMyHomeFolderID] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetMyHomeFolderID] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Sends folderId to SetMyDefaultFolder with userContext as the only identification.
        /// Nothing is cached here, so a later GetMyDefaultFolderID asks the service again.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SetMyDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [SetMyDefaultFolder] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// folderId is forwarded without checks, and End returning normally is the only
				// sign the request succeeded.
				System.IAsyncResult asyncResult = service.BeginSetMyDefaultFolder(userContext, folderId, null, null);
				service.EndSetMyDefaultFolder(asyncResult);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [SetMyDefaultFolder] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [SetMyDefaultFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Sends accountId and folderId to SetAccountDefaultFolder in one blocking call with no
        /// result.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SetAccountDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [SetAccountDefaultFolder] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// accountId precedes folderId, matching this method's parameter order. Both are
				// strings, so a swap would compile silently.
				System.IAsyncResult asyncResult = service.BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
				service.EndSetAccountDefaultFolder(asyncResult);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [SetAccountDefaultFolder] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [SetAccountDefaultFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Group counterpart of SetAccountDefaultFolder, sending groupId and then folderId with an
        /// identical flow and cleanup.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SetGroupDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [SetGroupDefaultFolder] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// groupId precedes folderId, and the same silent-swap risk applies because both
				// are strings.
				System.IAsyncResult asyncResult = service.BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
				service.EndSetGroupDefaultFolder(asyncResult);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [SetGroupDefaultFolder] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [SetGroupDefaultFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Sends only folderId with userContext. Unlike the account and group setters, no target id
        /// is passed, so the operation name alone selects what is set.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SetPortalDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [SetPortalDefaultFolder] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// This Begin call takes one fewer string argument than the account and group
				// setters; only folderId follows userContext.
				System.IAsyncResult asyncResult = service.BeginSetPortalDefaultFolder(userContext, folderId, null, null);
				service.EndSetPortalDefaultFolder(asyncResult);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [SetPortalDefaultFolder] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [SetPortalDefaultFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Invokes ClearMyDefaultFolder with userContext as the only argument. It neither returns
        /// the previous value nor checks that one was set.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "ClearMyDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [ClearMyDefaultFolder] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// With no argument besides userContext, repeating this call sends an identical
				// request each time.
				System.IAsyncResult asyncResult = service.BeginClearMyDefaultFolder(userContext, null, null);
				service.EndClearMyDefaultFolder(asyncResult);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [ClearMyDefaultFolder] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [ClearMyDefaultFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Group-scoped clear that sends groupId. As with the setters, a service error is logged
        /// under this method's label and rethrown.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "ClearGroupDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [ClearGroupDefaultFolder] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				System.IAsyncResult asyncResult = service.BeginClearGroupDefaultFolder(userContext, groupId, null, null);
				service.EndClearGroupDefaultFolder(asyncResult);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [ClearGroupDefaultFolder] error calling"));
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [ClearGroupDefaultFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }

        /// <summary>
        /// Account-scoped clear that sends accountId, following the same resolve, create,
        /// Begin/End, log and close sequence as the other wrappers.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            string __apiInstanceId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "ClearAccountDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url;
			if ((Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
			}
			else
			{
				url = Url;
			}
			IUPSService service = (new UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)));
			System.DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, ("[CLIENT] [ClearAccountDefaultFolder] calling"), new System.Object[0]);
				TorveNor.ClientsProfiler.CallingApi(__apiInstanceId);
				// accountId is forwarded unchecked, and a failure from End reaches the catch
				// below, where it is logged and rethrown.
				System.IAsyncResult asyncResult = service.BeginClearAccountDefaultFolder(userContext, accountId, null, null);
				service.EndClearAccountDefaultFolder(asyncResult);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, ("[CLIENT] [ClearAccountDefaultFolder] error calling"));
				throw;
			}
			finally
			{
				// Runs after both the return and any rethrow, so every call that entered the try
				// gets exactly one [END] line, one Done and one CloseProxy.
				log.LogDebug(null, ("[CLIENT] [ClearAccountDefaultFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate)
								.TotalSeconds, 2) + "s")), new System.Object[0]);
				TorveNor.ClientsProfiler.Done(__apiInstanceId);
				CloseProxy(service);
			}
        }
    }
}
