/*
 * Wraps three remote operations of the interface service in synchronous methods that add logging
 * and profiling around each call. Each method registers a profiler entry, picks the channel
 * binding and endpoint URL, builds a fresh WCF client, then starts the Begin operation and blocks
 * on its End counterpart. Failures are logged and rethrown, and a finally block logs the elapsed
 * time and closes the profiler entry. The log field is the only state the methods share; Binding
 * and Url are only read here.
 */
using WelriFen;
using Microsoft.CSharp;
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using TorveNor.SL;

namespace WelriFen{
	public partial class HL7InterfaceServiceClient {
		/// <summary>
		/// One logger for the instance, shared by all three methods, so every debug and error line
		/// carries the same source name.
		/// </summary>
		private TorveNor.Log log = new TorveNor.Log("HL7InterfaceServiceClient");
		/// <summary>
		/// Has no result, so it just waits for the remote operation to finish; the End call is what
		/// surfaces a server-side failure to the caller.
		/// </summary>
		public virtual void RecordStatsForAllInterfaces(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.String profilerResultName = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "RecordStatsForAllInterfaces");
			global::System.ServiceModel.Channels.Binding targetBinding;
			// An instance-level binding wins; otherwise the process-wide default from the factory
			// is used.
			if ((this.Binding != null)) {
				targetBinding = this.Binding;
			}
			else {
				targetBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			System.String targetUrl;
			if ((this.Url != null)) {
				targetUrl = this.Url;
			}
			else {
				// Falls back to the factory's base URL with the service name appended, so BaseUrl
				// must already end with a path separator for the address to be well formed.
				targetUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			// A new client is built on every call, so binding or URL changes take effect on the
			// next call without extra work.
			WelriFen.IHL7InterfaceService iHL7InterfaceServiceObject = new WelriFen.HL7InterfaceServiceWCFClient(targetBinding, new EndpointAddress(targetUrl));
			// Captured before the try so the finally block can always measure the duration,
			// including failed calls.
			System.DateTime dtProfilerStartDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [RecordStatsForAllInterfaces] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerResultName);
				System.IAsyncResult apiResult = iHL7InterfaceServiceObject.BeginRecordStatsForAllInterfaces(userContext, null, null);
				// Calling End right after Begin with no callback makes the asynchronous pair
				// behave as a blocking call.
				iHL7InterfaceServiceObject.EndRecordStatsForAllInterfaces(apiResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [RecordStatsForAllInterfaces] error calling");
				// A bare throw keeps the original stack trace after the error has been logged.
				throw;
			}
			finally
			{
				// Runs on success and on failure; an elapsed time of 1.2345 seconds is logged as
				// "1.23s".
				log.LogDebug("[CLIENT] [RecordStatsForAllInterfaces] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtProfilerStartDate).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerResultName);
			}
		}
		/// <summary>
		/// Follows the same resolve, call and profile sequence as the method above, for the archive
		/// purge operation.
		/// </summary>
		public virtual void PurgeFileReceiversArchive(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.String profilerResultName = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "PurgeFileReceiversArchive");
			global::System.ServiceModel.Channels.Binding targetBinding;
			if ((this.Binding != null)) {
				targetBinding = this.Binding;
			}
			else {
				targetBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			System.String targetUrl;
			if ((this.Url != null)) {
				targetUrl = this.Url;
			}
			else {
				targetUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			WelriFen.IHL7InterfaceService iHL7InterfaceServiceObject = new WelriFen.HL7InterfaceServiceWCFClient(targetBinding, new EndpointAddress(targetUrl));
			System.DateTime dtProfilerStartDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [PurgeFileReceiversArchive] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerResultName);
				System.IAsyncResult apiResult = iHL7InterfaceServiceObject.BeginPurgeFileReceiversArchive(userContext, null, null);
				iHL7InterfaceServiceObject.EndPurgeFileReceiversArchive(apiResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [PurgeFileReceiversArchive] error calling");
				throw;
			}
			finally
			{
				log.LogDebug("[CLIENT] [PurgeFileReceiversArchive] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtProfilerStartDate).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerResultName);
			}
		}
		/// <summary>
		/// Unlike the other two methods, passes a segment name through and returns the string array
		/// the service sends back.
		/// </summary>
		public virtual System.String[] GetPropertyNamesForSegmentType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String segmentName)
		{
			System.String profilerResultName = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetPropertyNamesForSegmentType");
			global::System.ServiceModel.Channels.Binding targetBinding;
			if ((this.Binding != null)) {
				targetBinding = this.Binding;
			}
			else {
				targetBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			System.String targetUrl;
			if ((this.Url != null)) {
				targetUrl = this.Url;
			}
			else {
				targetUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			WelriFen.IHL7InterfaceService iHL7InterfaceServiceObject = new WelriFen.HL7InterfaceServiceWCFClient(targetBinding, new EndpointAddress(targetUrl));
			System.DateTime dtProfilerStartDate = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug("[CLIENT] [GetPropertyNamesForSegmentType] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerResultName);
				System.IAsyncResult apiResult = iHL7InterfaceServiceObject.BeginGetPropertyNamesForSegmentType(userContext, segmentName, null, null);
				// Returning from inside the try still runs the finally block, so timing and the
				// profiler Done call happen before the caller receives the array.
				return iHL7InterfaceServiceObject.EndGetPropertyNamesForSegmentType(apiResult);
			}
			catch (System.Exception ex)
			{
				log.LogError(ex, "[CLIENT] [GetPropertyNamesForSegmentType] error calling");
				throw;
			}
			finally
			{
				log.LogDebug("[CLIENT] [GetPropertyNamesForSegmentType] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - dtProfilerStartDate).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerResultName);
			}
		}
	}
}
