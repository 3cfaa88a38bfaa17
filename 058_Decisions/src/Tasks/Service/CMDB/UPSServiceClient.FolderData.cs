/*
 * Runs two remote operations of the UPS service, deleting a folder's data and saving data to a
 * folder, as blocking calls. Both methods follow the same path: choose the binding and URL, build
 * a fresh WCF proxy for that one call, register it with the profiler, call Begin and then End at
 * once, log and rethrow any failure, and finally log the elapsed time, mark the profiler call done
 * and close the proxy.
 */
using System;
using TorveNor.ServiceLayer.Utilities;using Decisions.Tasks.Service.CMDB;
#pragma warning disable 1591

namespace Decisions.Tasks.Service.CMDB
{
	public partial class UPSServiceClient
	{
        
        
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID)
        {

        	string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "DeleteFolderWithData");
        	// Instance Binding and Url win when set; otherwise the factory defaults apply, with
        	// the URL formed as BaseUrl plus "UPSService".
        	System.ServiceModel.Channels.Binding binding = (Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
            String url = (Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            IUPSService client = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                this.log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");

                TorveNor.ClientsProfiler.CallingApi(key);

                // Calling End right after Begin blocks until the service replies, so the method is
                // synchronous, and errors raised by End land in the catch below.
                IAsyncResult clientResult = client.BeginDeleteFolderWithData(context, folderEntityID, null, null);
				client.EndDeleteFolderWithData(clientResult);

			}
			catch (Exception ex)
			{
                this.log.LogError(null, ex, "[CLIENT] [DeleteFolderWithData] error calling");
                // A bare throw passes the original exception and stack trace on to the caller
                // after logging.
                throw;
			}
			finally
			{
				// Runs on success and failure alike; for example, 1.234 seconds is logged as
				// "1.23s".
				this.log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				
				TorveNor.ClientsProfiler.Done(key);
				// Closing here releases the per-call proxy even when the call failed.
				CloseProxy(client);
			}
        }


        
        
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID,  Decisions.Tasks.Service.CMDB.UPS data)
        {

        	string key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SaveFolderWithData");
        	System.ServiceModel.Channels.Binding binding = (Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding);
            String url = (Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService");
            IUPSService client = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                this.log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");

                TorveNor.ClientsProfiler.CallingApi(key);

                // The data object is passed to the service as given, with no checks on this side.
                IAsyncResult clientResult = client.BeginSaveFolderWithData(context, folderEntityID, data, null, null);
				client.EndSaveFolderWithData(clientResult);

			}
			catch (Exception ex)
			{
                this.log.LogError(null, ex, "[CLIENT] [SaveFolderWithData] error calling");
                throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s" );
				
				TorveNor.ClientsProfiler.Done(key);
				CloseProxy(client);
			}
        }



    	/// <summary>
    	/// The one logger used by both methods, named after the class.
    	/// </summary>
    	private TorveNor.Log log = new TorveNor.Log("UPSServiceClient");
    }
}

#pragma warning restore 1591
