/*
 * Wraps each remote operation of ISoftwareService in a blocking method. Each method chooses a
 * binding and endpoint URL, using the instance's Binding and Url when they are set and the
 * ServiceClientFactory defaults otherwise. It then builds a new SoftwareServiceWCFClient, starts
 * the operation with Begin, and waits for it with End. A finally block logs the elapsed time,
 * reports completion to ClientsProfiler and passes the client to CloseClient. No WCF client is
 * kept between calls, and any exception is logged and then rethrown unchanged.
 */
using System;
using Decisions.Tasks.Service.CMDB;
using TorveNor.Data.ORMapper;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.SL;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class SoftwareServiceClient
    {
        
        /// <summary>
        /// One logger per client instance, tagged "SoftwareServiceClient". Every method writes its
        /// "calling", "error calling" and "[END]" lines through it, always passing null as the
        /// first argument.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("SoftwareServiceClient");
        
        /// <summary>
        /// Sets nothing, so Binding and Url keep whatever values they start with. While they are
        /// null, every call falls back to the factory binding and the factory base URL.
        /// </summary>
        public SoftwareServiceClient()
        {
        }
        
        /// <summary>
        /// Asks the service to delete the folder identified by folderEntityID, together with its
        /// data. It blocks until the service replies and returns nothing, so the caller learns of a
        /// failure only through an exception.
        /// </summary>
        public virtual void DeleteFolderWithData(AbstractUserContext context, string folderEntityID)
        {
            // The token from CreateApiCall identifies this call to the profiler. The same token
            // must go to CallingApi just before the remote call and to Done in the finally block.
            string profilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "DeleteFolderWithData");
            Binding binding;
            // An explicitly set binding on this instance takes priority. Only a null value falls
            // back to the shared factory binding, which all such clients use.
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                // The service name is appended straight onto BaseUrl with no separator, so BaseUrl
                // needs a trailing slash. For example, a BaseUrl of "X/" gives
                // "X/SoftwareService", but "X" would give "XSoftwareService".
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
            }
            else
            {
                url = this.Url;
            }
            // A new WCF client is built for every call, and this method owns it. It is closed in
            // the finally block whatever the outcome. The construction sits before the try, so if
            // it fails, neither the catch nor the finally runs.
            ISoftwareService service = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            // The start time is taken before the try so that the finally block can measure the
            // duration on both success and failure.
            DateTime timestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerToken);
                // Begin is called with a null callback and null state, and End is called right
                // away. End waits until the reply arrives, so the method behaves synchronously.
                // Faults returned by the service come out of End as exceptions.
                IAsyncResult result = service.BeginDeleteFolderWithData(context, folderEntityID, null, null);
                service.EndDeleteFolderWithData(result);
            }
            catch (Exception e)
            {
                // Only the client-side log records the error here. The exception is not wrapped or
                // swallowed.
                this.log.LogError(null, e, "[CLIENT] [DeleteFolderWithData] error calling");
                // A bare throw keeps the original exception and its stack trace, so callers see
                // exactly what End or Begin raised.
                throw;
            }
            finally
            {
                // The duration is TotalSeconds rounded to two decimals with "s" appended. For
                // example, 1.23456 seconds is logged as "[END] : 1.23s".
                this.log.LogDebug(null, ("[CLIENT] [DeleteFolderWithData] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - timestamp).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerToken);
                // Closing comes last, after the end-of-call log line and the profiler's Done. This
                // keeps the profiled span covering the whole remote call.
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Sends data to the service to be stored for the folder identified by folderEntityID. It
        /// follows the same binding, URL, profiling, logging and closing sequence as
        /// DeleteFolderWithData.
        /// </summary>
        public virtual void SaveFolderWithData(AbstractUserContext context, string folderEntityID, Software data)
        {
            string profilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SaveFolderWithData");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
            }
            else
            {
                url = this.Url;
            }
            ISoftwareService service = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime timestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerToken);
                // The Software object is passed in the third position, after the context and the
                // folder ID, and before the null callback and null state.
                IAsyncResult result = service.BeginSaveFolderWithData(context, folderEntityID, data, null, null);
                service.EndSaveFolderWithData(result);
            }
            catch (Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [SaveFolderWithData] error calling");
                // The exception is rethrown unchanged, so a failed save reaches the caller after
                // it has been logged.
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [SaveFolderWithData] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - timestamp).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerToken);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Returns the array that the service sends back, with no change, copy or null check on the
        /// client side. An empty or null result from the service reaches the caller as it is.
        /// </summary>
        public virtual Software[] GetAllSoftware(AbstractUserContext userContext)
        {
            string profilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllSoftware");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
            }
            else
            {
                url = this.Url;
            }
            ISoftwareService service = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime timestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllSoftware] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerToken);
                IAsyncResult result = service.BeginGetAllSoftware(userContext, null, null);
                // The return value is evaluated before the finally block runs. The array is
                // therefore fully received before the client is closed and the end time is logged.
                return service.EndGetAllSoftware(result);
            }
            catch (Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetAllSoftware] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllSoftware] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - timestamp).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerToken);
                // The client is closed on the way out of the return as well, so no client stays
                // open after the array has been handed back.
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Fetches all software titles as a string array and passes the service's result straight
        /// through. It is built like GetAllSoftware, except for the operation it calls and its
        /// element type.
        /// </summary>
        public virtual string[] GetAllSoftwareTitles(AbstractUserContext userContext)
        {
            string profilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllSoftwareTitles");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
            }
            else
            {
                url = this.Url;
            }
            ISoftwareService service = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime timestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllSoftwareTitles] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerToken);
                IAsyncResult result = service.BeginGetAllSoftwareTitles(userContext, null, null);
                // As in GetAllSoftware, End delivers the result before the finally block logs the
                // time and closes the client.
                return service.EndGetAllSoftwareTitles(result);
            }
            catch (Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetAllSoftwareTitles] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllSoftwareTitles] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - timestamp).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerToken);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Sends one Software object to the service to be added. Nothing is checked on the client
        /// side, so a null software argument is forwarded to the service unchanged.
        /// </summary>
        public virtual void AddSoftware(AbstractUserContext userContext, Software software)
        {
            string profilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "AddSoftware");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
            }
            else
            {
                url = this.Url;
            }
            ISoftwareService service = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime timestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddSoftware] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerToken);
                IAsyncResult result = service.BeginAddSoftware(userContext, software, null, null);
                // End returns nothing here. Its only job is to wait for the reply and to raise any
                // fault the service reported.
                service.EndAddSoftware(result);
            }
            catch (Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [AddSoftware] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [AddSoftware] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - timestamp).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerToken);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Forwards ten separate fields that describe a title to the service, which creates it
        /// there. The client does not validate or combine them.
        /// </summary>
        public virtual void AddNewSoftwareTitle(AbstractUserContext userContext, string title, string manufacturer, string name, string verison, string assetTag, string serialNumber, string operatingSystem, string osVerison, decimal cost, bool isOpenSource)
        {
            string profilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "AddNewSoftwareTitle");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
            }
            else
            {
                url = this.Url;
            }
            ISoftwareService service = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime timestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddNewSoftwareTitle] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerToken);
                // The arguments go out in the same order as the parameters. Most of them are
                // strings, so if two were swapped the code would still compile but the service
                // would receive wrong values.
                IAsyncResult result = service.BeginAddNewSoftwareTitle(userContext, title, manufacturer, name, verison, assetTag, serialNumber, operatingSystem, osVerison, cost, isOpenSource, null, null);
                service.EndAddNewSoftwareTitle(result);
            }
            catch (Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [AddNewSoftwareTitle] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [AddNewSoftwareTitle] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - timestamp).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerToken);
                // The client is closed whatever the outcome, which holds for this long-argument
                // call just as for the others.
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Asks the service to delete the given Software object, and waits for the service to
        /// confirm or fail.
        /// </summary>
        public virtual void DeleteSoftware(AbstractUserContext userContext, Software software)
        {
            string profilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "DeleteSoftware");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
            }
            else
            {
                url = this.Url;
            }
            ISoftwareService service = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime timestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [DeleteSoftware] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerToken);
                IAsyncResult result = service.BeginDeleteSoftware(userContext, software, null, null);
                // Waiting on End here means that when this method returns normally, the service
                // has finished processing the delete.
                service.EndDeleteSoftware(result);
            }
            catch (Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [DeleteSoftware] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [DeleteSoftware] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - timestamp).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerToken);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Reads the current SoftwareRequestSettings from the service for the given user context,
        /// and returns the service's object as is.
        /// </summary>
        public virtual SoftwareRequestSettings GetSettings(AbstractUserContext user)
        {
            string profilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetSettings");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
            }
            else
            {
                url = this.Url;
            }
            ISoftwareService service = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime timestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetSettings] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerToken);
                IAsyncResult result = service.BeginGetSettings(user, null, null);
                // The settings object returned by End is passed straight to the caller. The
                // finally block's logging and CloseClient still run after it is produced.
                return service.EndGetSettings(result);
            }
            catch (Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [GetSettings] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetSettings] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - timestamp).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerToken);
                CloseClient(service);
            }
        }
        
        /// <summary>
        /// Sends newSettings to the service to be stored for the given user context. Together with
        /// GetSettings, this gives a read-then-write pair, and both make separate, unrelated remote
        /// calls.
        /// </summary>
        public virtual void SetSettings(AbstractUserContext user, SoftwareRequestSettings newSettings)
        {
            string profilerToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SetSettings");
            Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
            }
            else
            {
                url = this.Url;
            }
            ISoftwareService service = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime timestamp = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetSettings] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerToken);
                IAsyncResult result = service.BeginSetSettings(user, newSettings, null, null);
                // Waiting on End confirms the write has completed before the method returns. A
                // later GetSettings call made by the same caller therefore starts only after this
                // one has finished.
                service.EndSetSettings(result);
            }
            catch (Exception e)
            {
                this.log.LogError(null, e, "[CLIENT] [SetSettings] error calling");
                throw;
            }
            finally
            {
                // This is the same rounded duration log as in the other methods, written whether
                // the write succeeded or threw.
                this.log.LogDebug(null, ("[CLIENT] [SetSettings] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - timestamp).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(profilerToken);
                // CloseClient runs after the profiler's Done, so the client from this call is
                // released last.
                CloseClient(service);
            }
        }
    }
}
