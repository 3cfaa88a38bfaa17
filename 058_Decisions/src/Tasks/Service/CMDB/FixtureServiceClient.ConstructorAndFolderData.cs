/*
 * Sends delete and save requests for a folder's data to a remote fixture service over WCF, waiting
 * for each to finish. Both methods follow one pattern: they build a new channel from this client's
 * Binding and Url, or the service client factory's defaults when those are null. They then
 * register and time the call with the profiler, log and rethrow any failure, and close the channel
 * in a finally block.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.Data.ORMapper;
using Decisions.Tasks.Service.CMDB;

namespace Decisions.Tasks.Service.CMDB
{
	public partial class FixtureServiceClient
	{
		/// <summary>
		/// One logger instance is shared by both calls on this client.
		/// </summary>
		private TorveNor.Log log = new TorveNor.Log("FixtureServiceClient");

		public FixtureServiceClient()
		{
		}

		public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID)
		{
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "DeleteFolderWithData");
			Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			// No separator is inserted, so the factory's BaseUrl must already end with one before
			// "FixtureService" is appended.
			string url = (this.Url == null) ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService") : this.Url;
			// A new channel is opened for every call and is never reused.
			IFixtureService client = new FixtureServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [DeleteFolderWithData] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(callId);
				// Passing Begin's result straight to End makes the call block until the service
				// replies.
				client.EndDeleteFolderWithData(client.BeginDeleteFolderWithData(context, folderEntityID, null, null));
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [DeleteFolderWithData] error calling");
				// A bare throw keeps the original stack trace for the caller.
				throw;
			}
			finally
			{
				// Runs on success and failure alike; 1.236 seconds elapsed is logged as "1.24s".
				log.LogDebug((object)null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s", new object[0]);
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}

		public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID, Fixture data)
		{
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SaveFolderWithData");
			Binding binding = (this.Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			string url = (this.Url == null) ? (TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService") : this.Url;
			IFixtureService client = new FixtureServiceWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [SaveFolderWithData] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(callId);
				// Same blocking Begin/End pattern as the delete call, with the data passed through
				// unchanged.
				client.EndSaveFolderWithData(client.BeginSaveFolderWithData(context, folderEntityID, data, null, null));
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [SaveFolderWithData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s", new object[0]);
				TorveNor.ClientsProfiler.Done(callId);
				CloseClient(client);
			}
		}
	}
}
