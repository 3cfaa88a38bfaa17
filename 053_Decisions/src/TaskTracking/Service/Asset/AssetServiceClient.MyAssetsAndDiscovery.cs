/*
 * Forwards each asset-service operation from local callers to a remote WCF endpoint, opening a
 * fresh proxy for each call. Every method follows the same sequence: register a profiler call
 * under the contract and operation name, resolve the binding and address from this instance or
 * from ServiceClientFactory, open a proxy, log and mark the call as started, and forward the
 * arguments. A finally block then logs the elapsed time, marks the profiler call done and hands
 * the proxy to CloseAssetServiceClient. Failures are logged and rethrown unchanged. Methods share
 * only the log field and the Binding and Url settings.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml.Schema;
using Decisions.Tasks.Service.CMDB;

namespace Decisions.TaskTracking.Service.Asset
{
    public partial class AssetServiceClient
    {
        /// <summary>
        /// Shared by every method here. Each message carries the operation name in brackets, so
        /// interleaved calls can be told apart in the log.
        /// </summary>
        Log log = new Log("AssetServiceClient");
         
		/// <summary>
		/// Virtual like every operation here, so a subclass can replace a single remote call
		/// without touching the others.
		/// </summary>
		public virtual AssetData[] GetMyAssets(AbstractUserContext userContext)
        {
            // The profiler id is created before any network setup, so building the proxy is
            // covered by the same profiler entry that Done closes in finally.
            var callId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyAssets");

            // A Binding set on this instance wins. A null one falls back to the factory-wide
            // default, which is read again on each call.
            var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            // Plain string concatenation: with BaseUrl "X/" the address is "X/AssetService", so
            // BaseUrl needs its trailing separator. A non-null Url is used as is, without the
            // service name appended.
            var url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            // A new proxy per call means no channel state carries over between calls, including
            // from an earlier call that failed.
            var source = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			// Taken after the proxy is built, so the logged duration covers the remote call and
			// logging, not endpoint setup.
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyAssets] calling");
				// Marks the start of the actual remote call for the profiler entry created above.
				ClientsProfiler.CallingApi(callId);

				// The return value is computed before finally runs, so the elapsed time logged
				// there includes the full round trip.
				return source.GetMyAssets(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyAssets] error calling");
				// A bare throw keeps the original stack trace. The error log line above is the
				// only side effect added on failure.
				throw;
			} finally
			{
				// Elapsed seconds are rounded to two decimals with the default round-half-to-even
				// rule: 1.23456 logs as "1.23s", and an exact 0.125 logs as "0.12s".
				log.LogDebug(null, "[CLIENT] [GetMyAssets] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				// Runs on success and on failure alike, after the profiler entry is closed, so
				// every proxy created above is passed back for closing.
				CloseAssetServiceClient(source);
			}
		}

		/// <summary>
		/// Same sequence as GetMyAssets. Only the operation name used for profiling and logging and
		/// the forwarded call differ.
		/// </summary>
		public virtual Computer[] GetMyComputers(AbstractUserContext userContext)
        {
            var callId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyComputers");

            var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            var url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var source = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyComputers] calling");
				ClientsProfiler.CallingApi(callId);

				// The array from the proxy is returned directly, with no filtering or checks
				// applied here.
				return source.GetMyComputers(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyComputers] error calling");
				throw;
			} finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyComputers] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseAssetServiceClient(source);
			}
		}

		/// <summary>
		/// Takes an agent id in addition to the user context. Both are forwarded with no null or
		/// empty check on agentId before the remote call.
		/// </summary>
		public virtual AssetData GetAssetByAgentId(AbstractUserContext userContext, string agentId)
        {
            var callId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetByAgentId");

            var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            var url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var source = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAssetByAgentId] calling");
				ClientsProfiler.CallingApi(callId);

				// Whether a missing agent yields null or an error is decided remotely. This method
				// adds no handling of its own for either result.
				return source.GetAssetByAgentId(userContext, agentId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAssetByAgentId] error calling");
				throw;
			} finally
			{
				log.LogDebug(null, "[CLIENT] [GetAssetByAgentId] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseAssetServiceClient(source);
			}
		}

		/// <summary>
		/// Same sequence as GetMyAssets, returning the peripheral items the proxy yields for the
		/// given user context.
		/// </summary>
		public virtual AbstractPeripheralItem[] GetMyPeripherals(AbstractUserContext userContext)
        {
            var callId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyPeripherals");

            var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            var url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var source = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyPeripherals] calling");
				ClientsProfiler.CallingApi(callId);

				// An exception here still reaches the finally block, so timing is logged and the
				// proxy is closed before it propagates.
				return source.GetMyPeripherals(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyPeripherals] error calling");
				throw;
			} finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyPeripherals] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseAssetServiceClient(source);
			}
		}

		/// <summary>
		/// Same sequence as GetMyAssets, returning office equipment items for the given user
		/// context.
		/// </summary>
		public virtual AbstractOfficeEquipmentItem[] GetMyOfficeEquipment(AbstractUserContext userContext)
        {
            var callId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyOfficeEquipment");

            var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            var url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var source = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyOfficeEquipment] calling");
				ClientsProfiler.CallingApi(callId);

				// The result is returned as the proxy delivers it, after the catch and finally
				// blocks have had their turn.
				return source.GetMyOfficeEquipment(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyOfficeEquipment] error calling");
				throw;
			} finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyOfficeEquipment] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseAssetServiceClient(source);
			}
		}

		/// <summary>
		/// Void operation: success is signalled only by returning without an exception, since no
		/// result comes back from the proxy.
		/// </summary>
		public virtual void AssociateTaskToAsset(AbstractUserContext userContext, String assetId, String taskId)
        {
            var callId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "AssociateTaskToAsset");

            var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            var url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var source = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AssociateTaskToAsset] calling");
				ClientsProfiler.CallingApi(callId);

				// Both ids pass through unchecked, so any validation of the asset and task ids
				// happens remotely.
				source.AssociateTaskToAsset(userContext, assetId, taskId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [AssociateTaskToAsset] error calling");
				throw;
			} finally
			{
				log.LogDebug(null, "[CLIENT] [AssociateTaskToAsset] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseAssetServiceClient(source);
			}
		}

		/// <summary>
		/// Unlike the "My" variants, this operation's name gives no per-user filter. The user
		/// context is still forwarded like every other call.
		/// </summary>
		public virtual AssetData[] GetAllAssets(AbstractUserContext userContext)
        {
            var callId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAllAssets");

            var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            var url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var source = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllAssets] calling");
				ClientsProfiler.CallingApi(callId);

				// The whole array comes back in one proxy call, so its size bears directly on the
				// elapsed time logged in finally.
				return source.GetAllAssets(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllAssets] error calling");
				throw;
			} finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllAssets] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseAssetServiceClient(source);
			}
		}

		/// <summary>
		/// The discovery settings are forwarded as a single object. The method returns as soon as
		/// the proxy call returns.
		/// </summary>
		public virtual void DiscoverAssetsOnNetwork(AbstractUserContext userContext, DiscoverySettings discoverySettings)
        {
            var callId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "DiscoverAssetsOnNetwork");

            var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            var url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var source = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [DiscoverAssetsOnNetwork] calling");
				ClientsProfiler.CallingApi(callId);

				// Any exception from the proxy propagates through the catch below after being
				// logged.
				source.DiscoverAssetsOnNetwork(userContext, discoverySettings);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [DiscoverAssetsOnNetwork] error calling");
				throw;
			} finally
			{
				log.LogDebug(null, "[CLIENT] [DiscoverAssetsOnNetwork] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseAssetServiceClient(source);
			}
		}

		/// <summary>
		/// Same sequence as the other void operations, forwarding the new manufacturer object as
		/// given.
		/// </summary>
		public virtual void CreateManufacturer(AbstractUserContext usercontext, Manufacturer newManufacturer)
        {
            var callId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateManufacturer");

            var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            var url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var source = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateManufacturer] calling");
				ClientsProfiler.CallingApi(callId);

				// No local check on newManufacturer, so a null value reaches the proxy unchanged.
				source.CreateManufacturer(usercontext, newManufacturer);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CreateManufacturer] error calling");
				throw;
			} finally
			{
				log.LogDebug(null, "[CLIENT] [CreateManufacturer] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				CloseAssetServiceClient(source);
			}
		}

		/// <summary>
		/// Six arguments are forwarded in the declared order. Swapping id and name would still
		/// compile because both are strings.
		/// </summary>
		public virtual void CreateAssetWithId(AbstractUserContext usercontext, String id, String name, String description, String parentFolderID, AssetData data)
        {
            var callId = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateAssetWithId");

            var binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            var url = Url == null ? ServiceClientFactory.BaseUrl + "AssetService" : Url;
            var source = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateAssetWithId] calling");
				ClientsProfiler.CallingApi(callId);

				// The parent folder id and asset data go through as received, and any conflict
				// over the given id is reported by the remote side as an exception.
				source.CreateAssetWithId(usercontext, id, name, description, parentFolderID, data);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CreateAssetWithId] error calling");
				throw;
			} finally
			{
				log.LogDebug(null, "[CLIENT] [CreateAssetWithId] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callId);
				// The final operation closes its proxy in the same place as every other method,
				// after Done.
				CloseAssetServiceClient(source);
			}
		}
	}
}
