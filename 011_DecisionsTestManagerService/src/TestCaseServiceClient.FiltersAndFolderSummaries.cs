/*
 * Client-side wrappers that send folder, root-node, filter and summary operations of the test case
 * service to a remote endpoint and return what it answers. Every method runs the same sequence:
 * register a profiler call, pick the binding and address from the instance or from the shared
 * factory, build a new WCF client, start the operation and wait on its end at once, then log the
 * elapsed time, close the client and mark the profiler call done. Calls share no channel. The only
 * state they read is the instance's Binding and Url and the factory defaults. Errors are logged
 * and rethrown unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.Data.ORMapper;
using TorveNor;
using TorveNor.SL;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Actions.Common.EventData;
using TorveNor.ServiceLayer.Actions.DataLogging;
using TorveNor.ServiceLayer.Actions.Data;
using TorveNor.ServiceLayer.Services.ApplicationSettings;
using TorveNor.ServiceLayer.Services.Authentication.Data;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Connection;
using TorveNor.ServiceLayer.Services.Content;
using TorveNor.ServiceLayer.Services.Context;
using TorveNor.ServiceLayer.Services.Content.EventData;
using TorveNor.ServiceLayer.Services.DataStore;
using TorveNor.ServiceLayer.Services.DataStore.Data;
using TorveNor.ServiceLayer.Services.DataLog;
using TorveNor.ServiceLayer.Services.Email;
using TorveNor.ServiceLayer.Services.Form;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Folder.Permission;
using TorveNor.ServiceLayer.Services.Interface.EventData;
using TorveNor.ServiceLayer.Services.Log;
using TorveNor.ServiceLayer.Services.Log.Data;
using TorveNor.ServiceLayer.Services.Resource;
using TorveNor.ServiceLayer.Services.SchedulingV2;
using TorveNor.ServiceLayer.Services.Scheduling.Data;
using TorveNor.ServiceLayer.Services.Scripting.EventData;
using TorveNor.ServiceLayer.Services.Security;
using TorveNor.ServiceLayer.Services.Security.EventData;
using TorveNor.ServiceLayer.Services.Security.Models;
using TorveNor.ServiceLayer.Services.Service.Data;
using TorveNor.ServiceLayer.Services.Startup;
using TorveNor.ServiceLayer.Services.Startup.Data;
using TorveNor.ServiceLayer.Services.SystemModules;
using TorveNor.ServiceLayer.Services.SystemModules.Data;
using TorveNor.ServiceLayer.Services.Timer.Data;
using TorveNor.ServiceLayer.Services.Urn.EventData;
using TorveNor.ServiceLayer.Services.User.EventData;
using TorveNor.ServiceLayer.Services.UserGroup;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow;
using TorveNor.Design.Form;
using TorveNor.Security.Crypto;
using TorveNor.Utilities.Cache;
using TorveNor.Utilities.Ioc;
using TorveNor.ServiceLayer.Services.FlowRuntime;
using TorveNor.Design.Flow.StepTypes.Subflow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.SearchMenu;
using TorveNor.Design.Flow.StepTypes;
using TorveNor.ServiceLayer.FlowRuntime;
using TorveNor.Design.Flow.Runtime;
using TorveNor.ServiceLayer.Services.Submission;
using TorveNor.ServiceLayer.Services.Submission.Data;
using TorveNor.Data.Messaging;
using TorveNor.ServiceLayer.Development;
using TorveNor.ServiceLayer.Services.ScheduledJobs;
using TorveNor.ServiceLayer.Services.ScheduledJobs.Data;
using TorveNor.ServiceLayer.Actions.Data.EventData;
using TorveNor.ServiceLayer.Services.SignalR;
using TorveNor.ServiceLayer.Services.SignalR.Data;
using TorveNor.ServiceLayer.RelatedData;
using TorveNor.Data.ORMapper.Query;
using TorveNor.Design.Flow.StepTypes.DatabaseStep;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Data.DataTypes.Attributes;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Flow.Debugger;
using TorveNor.ServiceLayer.Services.LogMessageCategoryTypeSetting;
using TorveNor.ServiceLayer.Services.Documentation;
using TorveNor.ServiceLayer.Services.DashboardData;
using TorveNor.ServiceLayer.Services.DashboardData.Data;
using TorveNor.Utilities.Reflection;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow.Service.Debugging;
using TorveNor.Design.InterfaceDefinedTypes;
using TorveNor.Design.InterfaceDefinedTypes.Data;
using TorveNor.ServiceLayer.Actions.Security.Materializers;
using TorveNor.ServiceLayer.Actions.Security;
using TorveNor.ServiceLayer.Actions.Data.Materializers;
using TorveNor.Design.Flow.Runtime.Tracking;
using TorveNor.ServiceLayer.Actions.Data.Materializers.EventData;
using TorveNor.ServiceLayer.Actions.Common.Materializers;
using TorveNor.ServiceLayer.Services.Content.Search;
using TorveNor.Utilities.UsageTracking;
using TorveNor.Data.UsageMetrics;
using TorveNor.Utilities.Urn;
using TorveNor.ServiceLayer.Services.FormData;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.FolderSearch.Data;
using TorveNor.ServiceLayer.Services.FolderSearch;
using System.Security.Cryptography;
using GenericValue = TorveNor.ServiceLayer.FlowRuntime.GenericValue;
using TorveNor.Design.ConfigurationStorage.HelperData;
using TorveNor.Utilities.Xml;
using System.Xml.Serialization;
using TorveNor.ServiceLayer.Services.Dataset;
using TorveNor.ServiceLayer.Services.Dataset.Data;
using TorveNor.Data.ORMapper.SchemaSynchronization.MSSQL;
using TorveNor.Data.ORMapper.SchemaSynchronization;
using TorveNor.Design.Flow.StepTypes.TestStep;
using TorveNor.Design.Flow.StepTypes.TestStep.Services;
using TorveNor.ServiceLayer.Services.Search;
using TorveNor.ServiceLayer.Services.RootNodes;
using Decisions.TestManager.Service;
using TorveNor.ServiceLayer.Services.Tests.Cases;
using TorveNor.ServiceLayer.Services.Tests.Cases.Steps;
using Decisions.TestManager.Service.DataModel;
using Decisions.TestManager.Service.Services;

namespace Decisions.TestManager.Service
{	
	public partial class TestCaseServiceClient
	{
		/// <summary>
		/// Sends a folder id to the remote MoveAsRootFolder operation and returns nothing. It is
		/// the template for every method below, so the notes on its steps apply to all of them.
		/// Being virtual, any single operation can be overridden in a subclass without touching the
		/// others.
		/// </summary>
		public virtual void MoveAsRootFolder(AbstractUserContext userContext, String folderId)
		{
			// The profiler entry is opened before the try block. If building the binding, address
			// or client below throws, that failure skips the error log and the finally block, so
			// Done is not called for this apiID. The interface name is a literal and does not
			// follow a rename.
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "MoveAsRootFolder");
			
			Binding selectedBinding;
		
			// Binding is read on every call, so assigning it on the instance later changes only
			// the calls made after that. A null value falls back to the factory-wide binding.
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			// The fallback address is plain concatenation with no separator added. A base url
			// ending in "/api/" gives ".../api/TestCaseService", but a base with no trailing slash
			// runs straight into the service name.
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			// A new client is built for every call and closed in the finally block, so no channel
			// outlives one operation. The EndpointAddress constructor rejects a string that is not
			// a valid absolute URI, and that error comes from outside the try.
			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			// The start time is taken after the client is built, so the logged duration covers the
			// remote call and its cleanup but not channel construction.
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
				ClientsProfiler.CallingApi(apiID);
				// The begin half of the asynchronous pair is passed a null callback and a null
				// state. Nothing is notified when the operation finishes, and the result is
				// collected only by the End call that follows.
				IAsyncResult asyncResult = client.BeginMoveAsRootFolder(userContext
					, folderId
					, null, null);
				// End is called straight away on the same IAsyncResult, so this thread blocks
				// until the remote operation finishes or fails. The method is therefore
				// synchronous to its caller, even though it uses the Begin/End pair.
				client.EndMoveAsRootFolder(asyncResult
					);
			}
			catch (Exception ex)
			{
				// The error entry carries the exception, and the bare throw keeps the original
				// exception type and stack trace for the caller. No fault is turned into a return
				// value.
				log.LogError(null, ex, "[CLIENT] [MoveAsRootFolder] error calling");
				throw;				
			}
			finally
			{
				// The duration is rounded to two decimals with Math.Round's default to-even rule:
				// 1.23456 s logs as 1.23, and 0.125 s logs as 0.12. The "[CLIENT] [Name]" text is
				// the only tag that links this line to the "calling" line.
				log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				// CloseClient runs on success and on failure alike, after the error log when there
				// was one.
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Sends a folder id and a state string to the remote SetFolderState. The state is passed
		/// through as given, with no check on this side, so its accepted values are decided by the
		/// service.
		/// </summary>
		public virtual void SetFolderState(AbstractUserContext userContext, String folderId, String state)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetFolderState");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
				ClientsProfiler.CallingApi(apiID);
				// The argument order must match the contract's Begin signature: context, folder
				// id, state, then the callback and state slots, both left null.
				IAsyncResult asyncResult = client.BeginSetFolderState(userContext
					, folderId
					, state
					, null, null);
				client.EndSetFolderState(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetFolderState] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetFolderState] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Returns the FolderEntitySummaryData array produced by the remote operation for one
		/// folder. The type is written fully qualified, so it cannot be confused with a same-named
		/// type from the many imported namespaces.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(AbstractUserContext userContext, String folderId)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderEntitySummaries");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
				ClientsProfiler.CallingApi(apiID);
				IAsyncResult asyncResult = client.BeginGetFolderEntitySummaries(userContext
					, folderId
					, null, null);
				// The return value is produced before the finally block runs. The logged duration
				// therefore includes reading the reply, and the client is closed only after the
				// array is already in hand.
				return client.EndGetFolderEntitySummaries(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderEntitySummaries] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Sends a folder id and an enabled flag to create a root-node entry remotely. It differs
		/// from AddRootNodeFolderObject only in that the caller supplies the two values instead of
		/// a built RootNodeFolder.
		/// </summary>
		public virtual void AddRootNodeFolder(AbstractUserContext userContext, String folderID, Boolean isEnabled)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "AddRootNodeFolder");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
				ClientsProfiler.CallingApi(apiID);
				// isEnabled is sent as a plain Boolean, so false is forwarded rather than treated
				// as "not given".
				IAsyncResult asyncResult = client.BeginAddRootNodeFolder(userContext
					, folderID
					, isEnabled
					, null, null);
				client.EndAddRootNodeFolder(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddRootNodeFolder] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Sends a whole RootNodeFolder object to the remote add operation. The object is
		/// serialized by the WCF channel, so only what the contract serializes reaches the service.
		/// </summary>
		public virtual void AddRootNodeFolderObject(AbstractUserContext userContext, RootNodeFolder rootNodeFolder)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "AddRootNodeFolderObject");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
				ClientsProfiler.CallingApi(apiID);
				// The object reference is passed as is, and no null check is made here. Whatever
				// the service or serializer does with a null decides the outcome, and any
				// resulting error goes through the catch below.
				IAsyncResult asyncResult = client.BeginAddRootNodeFolderObject(userContext
					, rootNodeFolder
					, null, null);
				client.EndAddRootNodeFolderObject(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddRootNodeFolderObject] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Looks up the RootNodeFolder for one folder id and returns what the service sends back.
		/// This side adds no handling for the case where no entry exists.
		/// </summary>
		public virtual RootNodeFolder GetRootNodeByFolderId(AbstractUserContext userContext, String folderID)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetRootNodeByFolderId");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
				ClientsProfiler.CallingApi(apiID);
				IAsyncResult asyncResult = client.BeginGetRootNodeByFolderId(userContext
					, folderID
					, null, null);
				// The result is returned from inside the try block, so an exception raised by End
				// is logged as an error, while a successful null result passes through unlogged.
				return client.EndGetRootNodeByFolderId(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetRootNodeByFolderId] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Takes no argument other than the user context and returns the array of root-node folders
		/// the service reports. It pairs with AddRootNodeFolder, whose isEnabled flag is sent to
		/// the same service.
		/// </summary>
		public virtual RootNodeFolder[] GetAllEnabledRootNodeFolders(AbstractUserContext userContext)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEnabledRootNodeFolders");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
				ClientsProfiler.CallingApi(apiID);
				// This is the only Begin call here that has no data argument. Just the context and
				// the two null slots are forwarded.
				IAsyncResult asyncResult = client.BeginGetAllEnabledRootNodeFolders(userContext
					, null, null);
				return client.EndGetAllEnabledRootNodeFolders(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Returns SubFolderInfo entries for one folder id, as built by the service. No caching is
		/// done here, so every call makes a new round trip.
		/// </summary>
		public virtual SubFolderInfo[] GetSubFolderInfo(AbstractUserContext userContext, String folderId)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetSubFolderInfo");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
				ClientsProfiler.CallingApi(apiID);
				// The folder id string is forwarded unchanged. Any trimming, case rules or
				// validation happen on the service side, if they happen at all.
				IAsyncResult asyncResult = client.BeginGetSubFolderInfo(userContext
					, folderId
					, null, null);
				return client.EndGetSubFolderInfo(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetSubFolderInfo] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Returns the folder path string that the service computes for a folder id. The format of
		/// the path is whatever the remote operation produces.
		/// </summary>
		public virtual String GetFolderPath(AbstractUserContext userContext, String folderId)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderPath");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
				ClientsProfiler.CallingApi(apiID);
				IAsyncResult asyncResult = client.BeginGetFolderPath(userContext
					, folderId
					, null, null);
				// The string is returned directly, so a null or empty reply reaches the caller
				// unchanged.
				return client.EndGetFolderPath(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderPath] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Sends a text search restricted to a folder, a set of entity types and a list of named
		/// filters, and returns the matching entity headers. This is the only method here that
		/// carries free search text.
		/// </summary>
		public virtual EntityHeaderData[] SearchEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, String folderId, String textToSearch, String[] filterNames)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SearchEntitiesWithFilters");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling");
				ClientsProfiler.CallingApi(apiID);
				// The five data arguments go in contract order: context, types, folder id, search
				// text, filter names. Swapping folderId and textToSearch would still compile,
				// because both are strings, so the order must be kept by hand.
				IAsyncResult asyncResult = client.BeginSearchEntitiesWithFilters(userContext
					, types
					, folderId
					, textToSearch
					, filterNames
					, null, null);
				return client.EndSearchEntitiesWithFilters(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SearchEntitiesWithFilters] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Does the same as SearchEntitiesWithFilters but without search text: it returns the
		/// entity headers in a folder that match the given types and filter names.
		/// </summary>
		public virtual EntityHeaderData[] GetEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, String folderId, String[] filterNames)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetEntitiesWithFilters");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling");
				ClientsProfiler.CallingApi(apiID);
				// Both arrays are forwarded as references. This side gives no meaning to an empty
				// or null array, so how it is treated is up to the service.
				IAsyncResult asyncResult = client.BeginGetEntitiesWithFilters(userContext
					, types
					, folderId
					, filterNames
					, null, null);
				return client.EndGetEntitiesWithFilters(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetEntitiesWithFilters] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Returns the top-level folders, narrowed by entity types and filter names. Unlike
		/// GetSubFoldersWithFilters, it has no folder id, because it starts from the root.
		/// </summary>
		public virtual Folder[] GetRootFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, String[] filterNames)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetRootFoldersWithFilters");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling");
				ClientsProfiler.CallingApi(apiID);
				// Only the types and filter arrays go with the context here. The same pair is sent
				// by the entity and sub-folder variants.
				IAsyncResult asyncResult = client.BeginGetRootFoldersWithFilters(userContext
					, types
					, filterNames
					, null, null);
				return client.EndGetRootFoldersWithFilters(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetRootFoldersWithFilters] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Returns the child folders of one folder, narrowed by the same types and filter names
		/// used by GetRootFoldersWithFilters. A tree view could walk down one level at a time by
		/// calling this with each returned folder's id.
		/// </summary>
		public virtual Folder[] GetSubFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, String folderId, String[] filterNames)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetSubFoldersWithFilters");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling");
				ClientsProfiler.CallingApi(apiID);
				// The argument order is context, types, folder id, filter names.
				// GetEntitiesWithFilters uses the same order, so the two can share argument
				// preparation.
				IAsyncResult asyncResult = client.BeginGetSubFoldersWithFilters(userContext
					, types
					, folderId
					, filterNames
					, null, null);
				return client.EndGetSubFoldersWithFilters(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetSubFoldersWithFilters] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Asks the service whether one entity passes the named filters and returns its Boolean
		/// answer. The check is remote, so testing many entities one by one costs one round trip
		/// and one new client each.
		/// </summary>
		public virtual Boolean FilterEntity(AbstractUserContext userContext, String entityId, String[] filterNames)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "FilterEntity");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [FilterEntity] calling");
				ClientsProfiler.CallingApi(apiID);
				IAsyncResult asyncResult = client.BeginFilterEntity(userContext
					, entityId
					, filterNames
					, null, null);
				// The Boolean from End is returned as is. A failure surfaces as an exception,
				// never as false.
				return client.EndFilterEntity(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [FilterEntity] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [FilterEntity] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Returns the FolderSummary array that the service builds for a folder id.
		/// GetFolderSummaryByVisibility calls an operation with the same return type and adds an
		/// includeHidden flag.
		/// </summary>
		public virtual FolderSummary[] GetFolderSummary(AbstractUserContext userContext, String folderID)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderSummary");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
				ClientsProfiler.CallingApi(apiID);
				// This call sends only the folder id. Whether hidden items are counted is left to
				// the service's own default for this operation.
				IAsyncResult asyncResult = client.BeginGetFolderSummary(userContext
					, folderID
					, null, null);
				return client.EndGetFolderSummary(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderSummary] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Returns FolderStateSummary entries for a folder id. This is the read side next to
		/// SetFolderState, whose state strings are sent to the same service.
		/// </summary>
		public virtual FolderStateSummary[] GetFolderStateSummary(AbstractUserContext userContext, String folderID)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderStateSummary");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");
				ClientsProfiler.CallingApi(apiID);
				// Like the other summary calls, it forwards the single folder id and waits on End
				// for the array.
				IAsyncResult asyncResult = client.BeginGetFolderStateSummary(userContext
					, folderID
					, null, null);
				return client.EndGetFolderStateSummary(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderStateSummary] error calling");
				throw;				
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
		/// <summary>
		/// Returns folder summaries like GetFolderSummary, with includeHidden sent to the service
		/// to choose whether hidden items are included.
		/// </summary>
		public virtual FolderSummary[] GetFolderSummaryByVisibility(AbstractUserContext userContext, String folderID, Boolean includeHidden)
		{
			string apiID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderSummaryByVisibility");
			
			Binding selectedBinding;
		
			if (Binding == null) selectedBinding = ServiceClientFactory.Binding; else selectedBinding = Binding;
			string selectedURL;
			if (Url == null) selectedURL = ServiceClientFactory.BaseUrl + "TestCaseService"; else selectedURL = Url;

			ITestCaseService client = new TestCaseServiceWCFClient(selectedBinding, new EndpointAddress(selectedURL));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
				ClientsProfiler.CallingApi(apiID);
				// includeHidden is forwarded as given. On this side there is no default, and false
				// is sent explicitly rather than omitted.
				IAsyncResult asyncResult = client.BeginGetFolderSummaryByVisibility(userContext
					, folderID
					, includeHidden
					, null, null);
				return client.EndGetFolderSummaryByVisibility(asyncResult
					);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
				throw;				
			}
			finally
			{
				// This closing sequence is the same as in every method above: log the time, close
				// the client, then mark the profiler call done.
				log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				ClientsProfiler.Done(apiID);
			}
		}
	}
}
