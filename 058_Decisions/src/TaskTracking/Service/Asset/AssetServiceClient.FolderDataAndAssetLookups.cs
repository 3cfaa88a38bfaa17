#pragma warning disable 1591

namespace Decisions.TaskTracking.Service.Asset {
    
    public partial class AssetServiceClient {

        /// <summary>
        /// Asks the service to delete the folder with the given entity id and waits for it to
        /// finish. Nothing is returned, so the caller learns of success only because no exception
        /// is thrown. The binding, endpoint, logging and profiling steps described below are
        /// repeated the same way in each method of this class part.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            // The profiler key joins the service interface name with the operation name. The
            // returned id is passed to both CallingApi and Done, which lets the profiler pair the
            // start and end of this one call even when calls overlap.
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "DeleteFolderWithData");
            System.ServiceModel.Channels.Binding binding;
            // A null Binding means this instance has no override of its own, so the factory's
            // shared binding is used. Any non-null value takes precedence, even if it differs from
            // the factory setting.
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            // Only null triggers the fallback, so an empty Url string goes to EndpointAddress as
            // it is. The fallback joins the two strings with no separator, so the service name
            // forms its own path segment only if the factory BaseUrl already ends with one.
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            // A new channel client is built for each call from the binding and address chosen
            // above, so no channel state carries over from one call to the next on this instance.
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            // The start time is taken before the try block, so the finally block can always
            // compute an elapsed time, even when the call fails.
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                // The "[CLIENT] [name]" tag in the start, error and end messages lets log lines
                // from the same operation be matched up.
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");
                // This runs inside the try block, so if it throws, the catch still logs the error
                // and the finally block still calls Done for this entry.
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                // Begin and End follow the asynchronous programming model. Passing null for the
                // callback and the state means no completion notification is wanted, because End
                // is called straight away.
                System.IAsyncResult result2 = client.BeginDeleteFolderWithData(context, folderEntityID, null, null);
                // End blocks until the operation completes and rethrows any fault or communication
                // error from the service. That is why End is called here even though the operation
                // returns nothing.
                client.EndDeleteFolderWithData(result2);
            }
            catch (System.Exception ex) {
                // The exception is attached to the error log and then rethrown with a bare throw,
                // so the caller receives the original exception with its stack trace intact.
                log.LogError(null, ex, "[CLIENT] [DeleteFolderWithData] error calling");
                throw;
            }
            finally {
                // Elapsed seconds are rounded to two decimals using Math.Round's default
                // round-half-to-even rule. For example, 1.23456 s is logged as "1.23s", and an
                // exact midpoint such as 0.125 s is logged as "0.12s". The measured span runs from
                // just after the client is built to this point, on both the success and the
                // failure path.
                log.LogDebug(null, ("[CLIENT] [DeleteFolderWithData] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                // Closes the profiler entry opened by CreateApiCall. Because it sits in finally, a
                // thrown exception cannot leave the entry open.
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Sends the folder's data to the service under the given folder entity id and waits for
        /// the write to complete. Like the delete above, it returns nothing and reports failure
        /// only by throwing.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, AssetData data) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SaveFolderWithData");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                // The data object is passed to the channel for serialization exactly as received.
                // This method neither checks it for null nor changes it before sending.
                System.IAsyncResult result2 = client.BeginSaveFolderWithData(context, folderEntityID, data, null, null);
                // End is still required here so that a failed write surfaces as an exception
                // instead of being silently dropped.
                client.EndSaveFolderWithData(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [SaveFolderWithData] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [SaveFolderWithData] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Fetches one asset status by its id and returns whatever the service sends back. Nothing
        /// here checks the result, so what arrives for an unknown id is decided by the service.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.AssetStatus GetAssetStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string assetStatusId) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetStatus");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            // This client is not reused by any other method. The next lookup, even with the same
            // Binding and Url, builds its own.
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAssetStatus] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetAssetStatus(userContext, assetStatusId, null, null);
                // Returning from inside the try still runs the finally block, so the timing log
                // and the profiler Done happen after End has produced the value.
                return client.EndGetAssetStatus(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAssetStatus] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetAssetStatus] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Fetches the full set of asset statuses for the given user context. The array is handed
        /// back as received; nothing here replaces a null result or filters the entries.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.AssetStatus[] GetAssetStatuses(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetStatuses");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAssetStatuses] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                // With no lookup key, the Begin call takes only the user context, followed by the
                // null callback and state.
                System.IAsyncResult result2 = client.BeginGetAssetStatuses(userContext, null, null);
                return client.EndGetAssetStatuses(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAssetStatuses] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetAssetStatuses] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Looks up one asset status by its name instead of its id. This method adds no matching
        /// rules of its own, such as trimming or case handling; the name is sent exactly as given.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.AssetStatus GetAssetStatusByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string statusName) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetStatusByName");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAssetStatusByName] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetAssetStatusByName(userContext, statusName, null, null);
                // The service's answer to the name lookup is passed straight to the caller, with
                // no check for a missing match.
                return client.EndGetAssetStatusByName(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAssetStatusByName] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetAssetStatusByName] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Fetches one asset operation status. The value of the parameter named assetStatusId is
        /// sent unchanged to the operation-status lookup, not to GetAssetStatus.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.AssetOperationStatus GetAssetOperationStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string assetStatusId) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetOperationStatus");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAssetOperationStatus] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetAssetOperationStatus(userContext, assetStatusId, null, null);
                // The exception path for this lookup is the same as in the other methods: it is
                // logged under the GetAssetOperationStatus tag and rethrown.
                return client.EndGetAssetOperationStatus(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAssetOperationStatus] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetAssetOperationStatus] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Fetches all asset operation statuses for the given user context, following the same list
        /// pattern as GetAssetStatuses but calling a separate service operation.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.AssetOperationStatus[] GetAssetOperationStatuses(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetOperationStatuses");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAssetOperationStatuses] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetAssetOperationStatuses(userContext, null, null);
                // Because End runs inside the try, a service fault raised while returning the list
                // is caught, logged and rethrown before the finally block records the time.
                return client.EndGetAssetOperationStatuses(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAssetOperationStatuses] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetAssetOperationStatuses] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Looks up one asset operation status by its name. The name string is passed through as
        /// given, and the lookup is done by the service.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.AssetOperationStatus GetAssetOperationStatusByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string statusName) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetOperationStatusByName");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAssetOperationStatusByName] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetAssetOperationStatusByName(userContext, statusName, null, null);
                // No fallback to the by-id lookup happens if the name is not matched; the caller
                // gets exactly what the service returns.
                return client.EndGetAssetOperationStatusByName(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAssetOperationStatusByName] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetAssetOperationStatusByName] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Fetches one computer type by its id and returns the service's object unchanged.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.ComputerType GetComputerType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string computerTypeId) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetComputerType");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetComputerType] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetComputerType(userContext, computerTypeId, null, null);
                // The blocking End call ties up the calling thread for the whole round trip; the
                // elapsed time logged in finally shows how long that was.
                return client.EndGetComputerType(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetComputerType] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetComputerType] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Fetches all computer types for the given user context as an array taken directly from
        /// the service reply.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.ComputerType[] GetComputerTypes(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetComputerTypes");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetComputerTypes] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetComputerTypes(userContext, null, null);
                // As with the other list operations, the array is neither copied nor sorted here
                // before it is returned.
                return client.EndGetComputerTypes(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetComputerTypes] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetComputerTypes] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Looks up one computer type by its name, sending the name string to the service exactly
        /// as the caller supplied it.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.ComputerType GetComputerTypeByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string computerTypeName) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetComputerTypeByName");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetComputerTypeByName] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetComputerTypeByName(userContext, computerTypeName, null, null);
                // The profiler entry for this call is keyed as GetComputerTypeByName, which keeps
                // its timings separate from the by-id GetComputerType.
                return client.EndGetComputerTypeByName(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetComputerTypeByName] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetComputerTypeByName] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Looks up one manufacturer by its name. It follows the same single-argument, blocking
        /// pattern as the other by-name lookups in this part.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.Manufacturer GetManufacturerByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string manufacturerName) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetManufacturerByName");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetManufacturerByName] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetManufacturerByName(userContext, manufacturerName, null, null);
                // The result type comes from the shared CMDB model, so the object returned here is
                // the same type that other code using that model receives.
                return client.EndGetManufacturerByName(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetManufacturerByName] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetManufacturerByName] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Looks up one contract by its name and returns the service's contract object unchanged.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.Contract GetContractByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractName) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetContractByName");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetContractByName] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetContractByName(userContext, contractName, null, null);
                // If the endpoint cannot be reached, the failure surfaces from Begin or End, is
                // logged under the GetContractByName tag and is rethrown to the caller.
                return client.EndGetContractByName(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetContractByName] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetContractByName] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Looks up one department by its name, passing the name through to the service without
        /// changing it.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.Department GetDepartmentByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string departmentName) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetDepartmentByName");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetDepartmentByName] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetDepartmentByName(userContext, departmentName, null, null);
                // The department object reaches the caller exactly as the channel deserialized it.
                return client.EndGetDepartmentByName(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetDepartmentByName] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetDepartmentByName] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Looks up one lease by its name using the same resolve, call and time steps as the other
        /// lookups.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.Lease GetLeaseByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string leaseName) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetLeaseByName");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetLeaseByName] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetLeaseByName(userContext, leaseName, null, null);
                // Blocking on End means this method returns only after the service has answered or
                // the channel has reported a failure.
                return client.EndGetLeaseByName(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetLeaseByName] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetLeaseByName] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Returns asset data for the user behind the given context. Only the context is sent, so
        /// the service decides from that context alone which assets belong to the user.
        /// </summary>
        public virtual AssetData[] GetMyAssets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyAssets");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyAssets] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetMyAssets(userContext, null, null);
                // The returned array holds the same AssetData type that SaveFolderWithData sends,
                // so items read here could be passed back through that method.
                return client.EndGetMyAssets(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetMyAssets] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetMyAssets] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Returns the computers for the user behind the given context. As with GetMyAssets, the
        /// context is the only input used to scope the result.
        /// </summary>
        public virtual Decisions.Tasks.Service.CMDB.Computer[] GetMyComputers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyComputers");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyComputers] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetMyComputers(userContext, null, null);
                // The array of computers is returned straight from End, so any fault in reading
                // the reply reaches the catch block above.
                return client.EndGetMyComputers(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetMyComputers] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, ("[CLIENT] [GetMyComputers] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }

        /// <summary>
        /// Finds one asset by the agent id passed in and returns the service's AssetData for it
        /// unchanged.
        /// </summary>
        public virtual AssetData GetAssetByAgentId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string agentId) {
            string _k_api_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetAssetByAgentId");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string endPointUrl;
            if ((Url == null)) {
                endPointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService");
            }
            else {
                endPointUrl = Url;
            }
            IAssetService client = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endPointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAssetByAgentId] calling");
                TorveNor.ClientsProfiler.CallingApi(_k_api_id);
                System.IAsyncResult result2 = client.BeginGetAssetByAgentId(userContext, agentId, null, null);
                // The agent id string is sent exactly as given. This method trims nothing and does
                // not check for null before the call.
                return client.EndGetAssetByAgentId(result2);
            }
            catch (System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAssetByAgentId] error calling");
                throw;
            }
            finally {
                // This end log is written on both success and failure, so every call to this
                // method leaves a line with its elapsed time.
                log.LogDebug(null, ("[CLIENT] [GetAssetByAgentId] [END] : "
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(_k_api_id);
            }
        }
    }
}
#pragma warning restore 1591
