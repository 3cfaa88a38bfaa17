/*
 * Runs two printer-service operations, deleting a folder's data and saving it, as blocking calls
 * over a WCF client. Each method picks a binding and URL, with the instance values overriding the
 * factory defaults, and builds a new client for that one call. It then runs the Begin/End pair
 * back to back. Logging, profiling and client closing happen in finally blocks.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Decisions.Tasks.Service.CMDB;
using TorveNor.Utilities;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using  TorveNor;
using TorveNor.ServiceLayer.Utilities;

	namespace Decisions.Tasks.Service.CMDB
	{
		public partial class PrinterServiceClient
		{
			/// <summary>
			/// One logger shared by both methods; every message is tagged with the method name.
			/// </summary>
			private Log log = new Log( "PrinterServiceClient" );
			
			
			public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID  )
			{
			    // The profiler key is created first so that Done in the finally block always
			    // matches it, even when the call fails.
			    string callKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "DeleteFolderWithData");
 				Binding binding;
				if (Binding == null)
				    binding = ServiceClientFactory.Binding;
				else binding = Binding;
				string url  ;
				// The base URL and the service name are joined with no separator, so the base URL
				// must already end with its own separator.
				if (Url == null)
				    url = ServiceClientFactory.BaseUrl + "PrinterService";
				else url = Url;

				// A new client is made per call and closed in finally, so no channel is reused
				// between calls.
				IPrinterService client = new PrinterServiceWCFClient (binding, new EndpointAddress(url)) ;
				var start = DateUtilities.Now() ;
 				try
 				{
					log.LogDebug( null, "[CLIENT] [DeleteFolderWithData] calling" );
				    ClientsProfiler.CallingApi(callKey);
 					// End is called at once on the Begin result with no callback or state, which
 					// makes this asynchronous pair block until the server answers.
 					var result = client.BeginDeleteFolderWithData(context, folderEntityID  , null, null)  ;
					client.EndDeleteFolderWithData(result)  ;
 				}
 				catch (Exception ex)
 				{
					  log.LogError( null, ex, "[CLIENT] [DeleteFolderWithData] error calling" );
 					  // A bare throw rethrows the exception with its original stack trace after it
 					  // is logged.
 					  throw;
 				}
				finally
				{
					 // The elapsed time is logged on success and failure alike, rounded to two
					 // decimals; for example, 1.234 seconds becomes 1.23s.
					 log.LogDebug( null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round( ( DateUtilities.Now() - start).TotalSeconds, 2 ) + "s" );
				    ClientsProfiler.Done(callKey);
				    CloseClient(client);
				}
			}
				
			/// <summary>
			/// Follows the same steps as DeleteFolderWithData and also sends the Printer data.
			/// </summary>
			public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID , Decisions.Tasks.Service.CMDB.Printer data  )
			{
			    string callKey = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SaveFolderWithData");
 				Binding binding;
				if (Binding == null)
				    binding = ServiceClientFactory.Binding;
				else binding = Binding;
				string url  ;
				if (Url == null)
				    url = ServiceClientFactory.BaseUrl + "PrinterService";
				else url = Url;

				IPrinterService client = new PrinterServiceWCFClient (binding, new EndpointAddress(url)) ;
				var start = DateUtilities.Now() ;
 				try
 				{
					log.LogDebug( null, "[CLIENT] [SaveFolderWithData] calling" );
				    ClientsProfiler.CallingApi(callKey);
 					var result = client.BeginSaveFolderWithData(context, folderEntityID , data  , null, null)  ;
					client.EndSaveFolderWithData(result)  ;
 				}
 				catch (Exception ex)
 				{
					  log.LogError( null, ex, "[CLIENT] [SaveFolderWithData] error calling" );
 					  throw;
 				}
				finally
				{
					 log.LogDebug( null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round( ( DateUtilities.Now() - start).TotalSeconds, 2 ) + "s" );
				    ClientsProfiler.Done(callKey);
				    CloseClient(client);
				}
			}
				

		}
	}
