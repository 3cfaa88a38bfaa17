/*
 * Wraps two remote monitor-service operations, deleting and saving a folder's data, as blocking
 * calls. Each method chooses a binding and endpoint URL, falling back to the ServiceClientFactory
 * defaults, and builds a fresh WCF client. It then runs the Begin/End pair back to back, so the
 * caller waits for the result. Around the call it writes debug logs and reports to
 * ClientsProfiler. A finally block logs the elapsed seconds, marks the profiler call done and
 * closes the client, and errors are logged and rethrown.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using TorveNor;
    using TorveNor.SL;
    using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    public partial class MonitorServiceClient
    {
        /// <summary>
        /// Shared by both methods; the prefix inside each message says which operation wrote it.
        /// </summary>
        private Log log = new Log("MonitorServiceClient");

        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
        {
            string profilerCallName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "DeleteFolderWithData");
            Binding binding;
            // A binding set on this instance takes priority; only a null one falls back to the
            // factory's shared binding.
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            string url;
            if (this.Url != null)
            {
                url = this.Url;
            }
            else
            {
                // Plain concatenation with no separator added, so the factory base URL must
                // already end where the service name can follow.
                url = ServiceClientFactory.BaseUrl + "MonitorService";
            }
            // A new client for each call, closed in finally, so no channel is reused between
            // calls.
            IMonitorService clientService = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug("[CLIENT] [DeleteFolderWithData] calling", new object[0]);
                ClientsProfiler.CallingApi(profilerCallName);
                IAsyncResult temp = clientService.BeginDeleteFolderWithData(context, folderEntityID, null, null);
                // End is called at once with no callback, so this blocks until the server answers
                // and raises any service fault here.
                clientService.EndDeleteFolderWithData(temp);                
            }
            catch (Exception ex)
            {
                this.log.LogError(ex, "[CLIENT] [DeleteFolderWithData] error calling", new object[0]);
                // Rethrowing with a bare throw keeps the original stack trace after the error is
                // logged.
                throw;
            }
            finally
            {
                // Runs on success and failure alike; the duration is rounded to two decimals, e.g.
                // 1.2345 seconds logs as 1.23s.
                this.log.LogDebug("[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
                ClientsProfiler.Done(profilerCallName);
                CloseClient(clientService);
            }
        }

        /// <summary>
        /// Same flow as DeleteFolderWithData, but also sends data to be stored under the folder.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Monitor data)
        {
            string profilerCallName = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService", "SaveFolderWithData");
            Binding binding;
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            string url;
            if (this.Url != null)
            {
                url = this.Url;
            }
            else
            {
                url = ServiceClientFactory.BaseUrl + "MonitorService";
            }
            IMonitorService clientService = new MonitorServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug("[CLIENT] [SaveFolderWithData] calling", new object[0]);
                ClientsProfiler.CallingApi(profilerCallName);
                IAsyncResult temp = clientService.BeginSaveFolderWithData(context, folderEntityID, data, null, null);
                clientService.EndSaveFolderWithData(temp);                
            }
            catch (Exception ex)
            {
                this.log.LogError(ex, "[CLIENT] [SaveFolderWithData] error calling", new object[0]);
                throw;
            }
            finally
            {
                this.log.LogDebug("[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
                ClientsProfiler.Done(profilerCallName);
                CloseClient(clientService);
            }
        }
    }
}
