/*
 * Calls the remote furniture service over WCF to delete or save a folder's data, blocking until
 * the call finishes. Each method picks a binding and address from the instance's Binding and Url
 * or, when those are null, from the shared ServiceClientFactory defaults. It then opens a new
 * channel and runs the Begin/End pair back to back. Around each call it registers with
 * ClientsProfiler, logs the elapsed time and closes the channel, and it logs any error and
 * rethrows it. Both methods share one log field.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using System.Xml.Serialization;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;

namespace Decisions.Tasks.Service.CMDB
{
    [ApplicationServicesClient("FurnitureService")]
	public partial class FurnitureServiceClient
	{
	
	    /// <summary>
	    /// Instance field, so each client instance builds its own Log, which both methods share.
	    /// </summary>
	    TorveNor.Log log = new TorveNor.Log("FurnitureServiceClient");
        
	    public virtual void DeleteFolderWithData(AbstractUserContext context, string folderEntityID) {
		    // api call initial
		    string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "DeleteFolderWithData");

                System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
                // The fallback appends "FurnitureService" directly to BaseUrl with no separator,
                // so BaseUrl must already end with one.
                string address = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
                // A new channel is built per call and closed in finally, so no channel outlives
                // the method.
                IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(address));
                DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
                System.IAsyncResult result = null;
                try
                {
                    log.LogDebug(null, string.Format("[CLIENT] [DeleteFolderWithData] calling"));
                    // api call start
                    TorveNor.ClientsProfiler.CallingApi(apiName);

				    // A null callback and state are passed because End is called right away; it
				    // blocks until the reply arrives and raises any service fault here, inside the
				    // try.
				    result = client.BeginDeleteFolderWithData(context, folderEntityID, null, null);
				    client.EndDeleteFolderWithData(result);
													
										            log.LogDebug(null, string.Format("[CLIENT] [DeleteFolderWithData] return"));
                }
                catch (Exception error)
                {
                    log.LogError(null, error, string.Format("[CLIENT] [DeleteFolderWithData] error calling"));
                    // A bare throw keeps the original stack trace after logging.
                    throw;
                }
                finally
                {
                    // Runs on success and on failure; for example, 1.234 elapsed seconds is logged
                    // as 1.23s.
                    log.LogDebug(null, string.Format("[CLIENT] [DeleteFolderWithData] [END] : {0}s", Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2)));
		      // api call done
              TorveNor.ClientsProfiler.Done(apiName);
              // Done is called before closing, so the profiler entry ends even if closing the
              // channel throws.
              CloseWcfClient(client);
                }
		}

	    /// <summary>
	    /// Follows the same sequence as DeleteFolderWithData but also sends data.
	    /// </summary>
	    public virtual void SaveFolderWithData(AbstractUserContext context, string folderEntityID, Decisions.Tasks.Service.CMDB.Furniture data) {
		    // api call initial
		    string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SaveFolderWithData");

                System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
                string address = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService";
                IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(address));
                DateTime startDate = TorveNor.Utilities.DateUtilities.Now();
                System.IAsyncResult result = null;
                try
                {
                    log.LogDebug(null, string.Format("[CLIENT] [SaveFolderWithData] calling"));
                    // api call start
                    TorveNor.ClientsProfiler.CallingApi(apiName);

				    // data is handed to the channel as is.
				    result = client.BeginSaveFolderWithData(context, folderEntityID, data, null, null);
				    client.EndSaveFolderWithData(result);
													
										            log.LogDebug(null, string.Format("[CLIENT] [SaveFolderWithData] return"));
                }
                catch (Exception error)
                {
                    log.LogError(null, error, string.Format("[CLIENT] [SaveFolderWithData] error calling"));
                    throw;
                }
                finally
                {
                    log.LogDebug(null, string.Format("[CLIENT] [SaveFolderWithData] [END] : {0}s", Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDate).TotalSeconds, 2)));
		      // api call done
              TorveNor.ClientsProfiler.Done(apiName);
              CloseWcfClient(client);
                }
		}
    }

    
}
