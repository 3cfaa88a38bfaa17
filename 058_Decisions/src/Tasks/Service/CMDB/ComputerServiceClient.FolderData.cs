/*
 * Deletes or saves a folder's data on the remote computer service. Each method builds a new WCF
 * client from this instance's Binding and Url, or from the factory defaults when those are null.
 * It starts the asynchronous operation and waits for it to finish. The call is logged and
 * registered with the profiler, and any exception is logged and rethrown.
 */
namespace Decisions.Tasks.Service.CMDB
{
	public partial class ComputerServiceClient
	{
		public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
		{
			var apiHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "DeleteFolderWithData");
			// A null Binding or Url on this instance falls back to the shared factory settings, so
			// one client object can target a non-default endpoint.
			var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : this.Url;
			IComputerService cl = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [DeleteFolderWithData] calling");
				TorveNor.ClientsProfiler.CallingApi(apiHandle);
				// Begin is given no callback or state, and End is called right away, so the caller
				// blocks until the service replies.
				var asyncResult = cl.BeginDeleteFolderWithData(context, folderEntityID, null, null);
				cl.EndDeleteFolderWithData(asyncResult);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [DeleteFolderWithData] error calling");
				// A bare throw rethrows with the original stack trace after logging.
				throw;
			}
			finally
			{
				// Elapsed time is rounded to two decimals, so 1.2345 seconds logs as 1.23s.
				log.LogDebug($"[CLIENT] [DeleteFolderWithData] [END] : {System.Math.Round(( TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2)}s");
				TorveNor.ClientsProfiler.Done(apiHandle);
				// This sits in finally, so the client is passed to CloseClient whether the call
				// succeeds or fails.
				CloseClient(cl);
			}
		}
		/// <summary>
		/// Same sequence as DeleteFolderWithData, with the Computer data also sent to the service.
		/// </summary>
		public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Computer data)
		{
			var apiHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SaveFolderWithData");
			var binding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService" : this.Url;
			IComputerService cl = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [SaveFolderWithData] calling");
				TorveNor.ClientsProfiler.CallingApi(apiHandle);
				var asyncResult = cl.BeginSaveFolderWithData(context, folderEntityID, data, null, null);
				cl.EndSaveFolderWithData(asyncResult);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [SaveFolderWithData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug($"[CLIENT] [SaveFolderWithData] [END] : {System.Math.Round(( TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2)}s");
				TorveNor.ClientsProfiler.Done(apiHandle);
				CloseClient(cl);
			}
		}

	}
}
