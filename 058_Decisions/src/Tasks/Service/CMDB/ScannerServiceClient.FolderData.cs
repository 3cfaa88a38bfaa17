/*
 * Two blocking wrappers around a remote scanner service call: each method builds a fresh WCF
 * client from the instance Binding and Url, or the factory defaults when those are null. It then
 * calls the Begin/End pair and waits on End. Around the call it logs, times and reports the call
 * to ClientsProfiler, and closes the client in finally.
 */
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Decisions.Tasks.Service.CMDB {
    public partial class ScannerServiceClient
    {
        /// <summary>
        /// Logger shared by both methods.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("ScannerServiceClient");

		public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, String folderEntityID) {
// apiUri is the key passed to both CallingApi and Done, pairing the profiler start and end of one
// call.
string apiUri = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService",  "DeleteFolderWithData");var binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			var url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url);
			// A new client is created on every call, so nothing is reused between calls.
			IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
			var startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");
				TorveNor.ClientsProfiler.CallingApi(apiUri);
				// No callback or state is given; End blocks until the call completes and surfaces
				// its exception.
				var asyncResult = client.BeginDeleteFolderWithData( context,  folderEntityID,  null,  null);
				client.EndDeleteFolderWithData(asyncResult);
				return; 
			}
			catch (Exception err)
			{
				log.LogError(null, err, "[CLIENT] [DeleteFolderWithData] error calling");
				// Rethrows after logging so the caller still sees the original exception.
				throw;
			}
			finally {
				// Elapsed time is rounded to two decimals, e.g. 1.237 seconds logs as 1.24s.
				log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiUri);
				// Runs whether the call succeeded or threw, so the client is closed either way.
				CloseClient(client);
			}
            
        }
        
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, String folderEntityID, Scanner data) {
string apiUri = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService",  "SaveFolderWithData");var binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
			var url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url);
			IScannerService client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
			var startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");
				TorveNor.ClientsProfiler.CallingApi(apiUri);
				// Same Begin/End pattern as the delete call, with the scanner data passed along.
				var asyncResult = client.BeginSaveFolderWithData( context,  folderEntityID,  data,  null,  null);
				client.EndSaveFolderWithData(asyncResult);
				return; 
			}
			catch (Exception err)
			{
				log.LogError(null, err, "[CLIENT] [SaveFolderWithData] error calling");
				throw;
			}
			finally {
				log.LogDebug(null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiUri);
				CloseClient(client);
			}
            
        } }
}
