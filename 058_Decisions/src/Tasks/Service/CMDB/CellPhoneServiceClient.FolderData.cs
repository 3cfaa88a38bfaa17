/*
 * Wraps remote calls to the cell phone service. Each of the four public methods builds a fresh
 * proxy from the instance's Binding and Url, or from the ServiceClientFactory defaults when those
 * are null. It then logs and profiles the call and invokes the asynchronous Begin/End pair back to
 * back, so the caller waits for the result. A finally block records the elapsed time, ends the
 * profile entry and closes the proxy. Failures are logged and rethrown, so callers see the
 * original exception, and proxies are never reused between calls.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;

namespace Decisions.Tasks.Service.CMDB
{

    public partial class CellPhoneServiceClient
    {
        /// <summary>
        /// Every method below writes its debug and error entries through this logger, tagged with
        /// the source name given here.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("CellPhoneServiceClient");

        /// <summary>
        /// Asks the service to create an item from the name, description, parent folder id and
        /// data, and returns the string the service sends back.
        /// </summary>
        public virtual string Create(AbstractUserContext context, string name, string description, string parentFolderID, CellPhone data)
        {
            // The interface name and method name identify this call to the profiler; the same
            // settings object is later handed to CallingApi and Done.
            var methodProfileSettings = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "Create");

            // An instance Binding overrides the default; when Binding is null, the shared factory
            // binding is used.
            Binding binding  = Binding == null ? ServiceClientFactory.Binding : Binding;
            // A null Url falls back to the factory base address with "CellPhoneService" appended;
            // the two are joined without any separator.
            var url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService service = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
            // Taken before the try so the finally block can always compute a duration, even when
            // the call throws.
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [Create] calling");
                TorveNor.ClientsProfiler.CallingApi(methodProfileSettings);
                // Passing a null callback and state and calling End immediately makes this a
                // blocking call: End waits until the remote operation finishes and rethrows any
                // fault it raised.
                var result = service.BeginCreate(context, name, description, parentFolderID, data, null, null);
                return service.EndCreate(result);
            }
            catch (System.Exception e)
            {
                log.LogError((object)null, e, "[CLIENT] [Create] error calling");
                // A bare throw keeps the original stack trace after the error has been logged.
                throw;
            }            
            finally
            {
                var endTime = TorveNor.Utilities.DateUtilities.Now();
                // The duration is rounded to two decimals, so 1.236 seconds is logged as "1.24s".
                log.LogDebug((object)null, $"[CLIENT] [Create] [END] : { System.Math.Round((endTime - startTime).TotalSeconds, 2)}s"  );
                TorveNor.ClientsProfiler.Done(methodProfileSettings);
                // This runs on success and failure alike, so the proxy created above is released
                // on every path.
                CloseProxy(service);
            }
        }
        
            /// <summary>
            /// Returns the CellPhone data held for the given folder entity id, following the same
            /// build, call, time and close sequence as Create.
            /// </summary>
            public virtual CellPhone FetchData(AbstractUserContext context, string folderEntityID)
        {
            var methodProfileSettings = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "FetchData");

            Binding binding  = Binding == null ? ServiceClientFactory.Binding : Binding;
            var url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService service = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [FetchData] calling");
                TorveNor.ClientsProfiler.CallingApi(methodProfileSettings);
                var result = service.BeginFetchData(context, folderEntityID, null, null);
                return service.EndFetchData(result);
            }
            catch (System.Exception e)
            {
                log.LogError((object)null, e, "[CLIENT] [FetchData] error calling");
                throw;
            }            
            finally
            {
                var endTime = TorveNor.Utilities.DateUtilities.Now();
                log.LogDebug((object)null, $"[CLIENT] [FetchData] [END] : { System.Math.Round((endTime - startTime).TotalSeconds, 2)}s"  );
                TorveNor.ClientsProfiler.Done(methodProfileSettings);
                CloseProxy(service);
            }
        }
        
            /// <summary>
            /// Removes the folder identified by folderEntityID together with its data; nothing is
            /// returned, so success shows only as the absence of an exception.
            /// </summary>
            public virtual void DeleteFolderWithData(AbstractUserContext context, string folderEntityID)
        {
            var methodProfileSettings = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "DeleteFolderWithData");

            Binding binding  = Binding == null ? ServiceClientFactory.Binding : Binding;
            var url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService service = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [DeleteFolderWithData] calling");
                TorveNor.ClientsProfiler.CallingApi(methodProfileSettings);
                var result = service.BeginDeleteFolderWithData(context, folderEntityID, null, null);
                // The End call has no result to keep, but it must still be made so the caller
                // waits and any service fault surfaces here.
                service.EndDeleteFolderWithData(result);
            }
            catch (System.Exception e)
            {
                log.LogError((object)null, e, "[CLIENT] [DeleteFolderWithData] error calling");
                throw;
            }            
            finally
            {
                var endTime = TorveNor.Utilities.DateUtilities.Now();
                log.LogDebug((object)null, $"[CLIENT] [DeleteFolderWithData] [END] : { System.Math.Round((endTime - startTime).TotalSeconds, 2)}s"  );
                TorveNor.ClientsProfiler.Done(methodProfileSettings);
                CloseProxy(service);
            }
        }
        
            /// <summary>
            /// Stores data against the given folder entity id; like DeleteFolderWithData it returns
            /// nothing and reports failure only by throwing.
            /// </summary>
            public virtual void SaveFolderWithData(AbstractUserContext context, string folderEntityID, CellPhone data)
        {
            var methodProfileSettings = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "SaveFolderWithData");

            Binding binding  = Binding == null ? ServiceClientFactory.Binding : Binding;
            var url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService service = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
            var startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug((object)null, "[CLIENT] [SaveFolderWithData] calling");
                TorveNor.ClientsProfiler.CallingApi(methodProfileSettings);
                var result = service.BeginSaveFolderWithData(context, folderEntityID, data, null, null);
                service.EndSaveFolderWithData(result);
            }
            catch (System.Exception e)
            {
                log.LogError((object)null, e, "[CLIENT] [SaveFolderWithData] error calling");
                throw;
            }            
            finally
            {
                var endTime = TorveNor.Utilities.DateUtilities.Now();
                log.LogDebug((object)null, $"[CLIENT] [SaveFolderWithData] [END] : { System.Math.Round((endTime - startTime).TotalSeconds, 2)}s"  );
                TorveNor.ClientsProfiler.Done(methodProfileSettings);
                CloseProxy(service);
            }
        }
        
    }
}
