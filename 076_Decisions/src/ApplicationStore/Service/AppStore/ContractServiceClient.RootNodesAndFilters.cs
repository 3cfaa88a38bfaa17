/*
 * Forwards twelve folder, root-node and entity-filter operations to a remote contract service, one
 * virtual method per operation, with no method depending on another having been called first. Each
 * method runs the same sequence: open a profiler record, pick the service URL from the instance's
 * Url or the factory default, note a start time, log, mark the record as calling, then build a
 * WCFCallInfo holding the method name, an optional return type and named, typed parameters, and
 * pass it to WCFCallHelper.MakeWCFCall. Methods that return a value cast MakeWCFCall's object
 * result to their return type. On failure the exception is logged and rethrown. A finally block
 * then logs the elapsed seconds and closes the profiler record.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
	
	
	public partial class ContractServiceClient
	{
		
		/// <summary>
		/// Sends userContext and folderId to the remote MoveAsRootFolder operation and returns
		/// nothing. Because the method is virtual, a subclass can replace the whole remote round
		/// trip. Any exception from the call reaches the caller after it has been logged.
		/// </summary>
		public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			// The id created here is the handle that CallingApi and Done below refer to. It is
			// taken before the try, so an exception thrown between here and the try leaves no Done
			// call for this record.
			string log_apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "MoveAsRootFolder");
			// ----- create values -----
			System.ServiceModel.Channels.Binding binding;
			if ((Binding != null))
			{
				binding = this.Binding;
			}
			else
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			string url;
			// A null instance Url falls back to the factory's BaseUrl with "ContractService"
			// appended. The append is plain concatenation with no separator added, so BaseUrl must
			// already end with whatever the endpoint path needs. Any non-null Url is used exactly
			// as set.
			if ((this.Url != null))
			{
				url = this.Url;
			}
			else
			{
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
			}
			// Captured before the try so that the finally block can report the elapsed time
			// whether the call succeeds or throws.
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			// ----- execute -----
			try
			{
				this.log.Debug("[CLIENT] [MoveAsRootFolder] calling", new object[0]);
				// Marks the profiler record as in flight after the debug line is written and just
				// before the request is built and sent.
				TorveNor.ClientsProfiler.CallingApi(log_apiCallId);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "MoveAsRootFolder";
				// Each parameter is sent as a name, a declared type and a value. The names are
				// string literals, so renaming a C# parameter does not change what is sent. The
				// list order follows the method signature.
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> inParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo inParam0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				inParams.Add(inParam0);
				TorveNor.Net.WCFCallParameterInfo inParam1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				inParams.Add(inParam1);
				callInfo.ParameterInfos = inParams.ToArray();
				// No ReturnType is set because the operation returns nothing, and whatever
				// MakeWCFCall returns is discarded.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception e)
			{
				this.log.Error(e, "[CLIENT] [MoveAsRootFolder] error calling");
				// A bare throw rethrows the same exception object with its original stack trace,
				// so callers see the underlying failure rather than a wrapper.
				throw;
			}
			finally
			{
				// The elapsed time is rounded to two decimal places using Math.Round's default
				// round-half-to-even rule. For example, 1.4567 seconds is logged as "1.46s". This
				// line and the Done call below run on both success and failure.
				this.log.Debug("[CLIENT] [MoveAsRootFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
				TorveNor.ClientsProfiler.Done(log_apiCallId);
			}
		}
		
		/// <summary>
		/// Same flow as MoveAsRootFolder, with a third string, state, sent after folderId. Nothing
		/// is returned.
		/// </summary>
		public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state)
		{
			string log_apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetFolderState");
			// ----- create values -----
			System.ServiceModel.Channels.Binding binding;
			if ((Binding != null))
			{
				binding = this.Binding;
			}
			else
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			string url;
			if ((this.Url != null))
			{
				url = this.Url;
			}
			else
			{
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
			}
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			// ----- execute -----
			try
			{
				this.log.Debug("[CLIENT] [SetFolderState] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(log_apiCallId);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "SetFolderState";
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> inParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo inParam0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				inParams.Add(inParam0);
				TorveNor.Net.WCFCallParameterInfo inParam1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				inParams.Add(inParam1);
				// state is packed as a typed string parameter. Nothing on this side inspects or
				// validates its value before sending.
				TorveNor.Net.WCFCallParameterInfo inParam2 = new TorveNor.Net.WCFCallParameterInfo("state", typeof(string), state);
				inParams.Add(inParam2);
				callInfo.ParameterInfos = inParams.ToArray();
				// A void operation, so the call is made only for its effect and any result object
				// is ignored.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception e)
			{
				this.log.Error(e, "[CLIENT] [SetFolderState] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [SetFolderState] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
				TorveNor.ClientsProfiler.Done(log_apiCallId);
			}
		}
		
		/// <summary>
		/// Looks up a folder state keyed by a process id rather than a folder id, and returns the
		/// string the remote operation sends back.
		/// </summary>
		public virtual string GetFolderStateByProcessId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string processId)
		{
			string log_apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderStateByProcessId");
			// ----- create values -----
			System.ServiceModel.Channels.Binding binding;
			if ((Binding != null))
			{
				binding = this.Binding;
			}
			else
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			string url;
			if ((this.Url != null))
			{
				url = this.Url;
			}
			else
			{
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
			}
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			// ----- execute -----
			try
			{
				this.log.Debug("[CLIENT] [GetFolderStateByProcessId] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(log_apiCallId);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetFolderStateByProcessId";
				// ReturnType is set only for operations that produce a result, and the cast on the
				// return line names the same type.
				callInfo.ReturnType = typeof(string);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> inParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo inParam0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				inParams.Add(inParam0);
				TorveNor.Net.WCFCallParameterInfo inParam1 = new TorveNor.Net.WCFCallParameterInfo("processId", typeof(string), processId);
				inParams.Add(inParam1);
				callInfo.ParameterInfos = inParams.ToArray();
				// The object result is cast to string. A null result passes through as null, while
				// a non-string value raises InvalidCastException, which the catch below logs and
				// rethrows.
				return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception e)
			{
				this.log.Error(e, "[CLIENT] [GetFolderStateByProcessId] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetFolderStateByProcessId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
				TorveNor.ClientsProfiler.Done(log_apiCallId);
			}
		}
		
		/// <summary>
		/// Returns the array of FolderEntitySummaryData produced by the remote operation for one
		/// folder id.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			string log_apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderEntitySummaries");
			// ----- create values -----
			System.ServiceModel.Channels.Binding binding;
			if ((Binding != null))
			{
				binding = this.Binding;
			}
			else
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			string url;
			if ((this.Url != null))
			{
				url = this.Url;
			}
			else
			{
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
			}
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			// ----- execute -----
			try
			{
				this.log.Debug("[CLIENT] [GetFolderEntitySummaries] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(log_apiCallId);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetFolderEntitySummaries";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[]);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> inParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo inParam0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				inParams.Add(inParam0);
				TorveNor.Net.WCFCallParameterInfo inParam1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				inParams.Add(inParam1);
				callInfo.ParameterInfos = inParams.ToArray();
				// This is a reference cast, so a null result comes back to the caller as null
				// rather than as an empty array. A result of any other type fails here with
				// InvalidCastException.
				return ((TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception e)
			{
				this.log.Error(e, "[CLIENT] [GetFolderEntitySummaries] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetFolderEntitySummaries] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
				TorveNor.ClientsProfiler.Done(log_apiCallId);
			}
		}
		
		/// <summary>
		/// Registers a folder as a root node by id together with an enabled flag. The parameter
		/// name sent is "folderID" with a capital D, which matches this method's own parameter
		/// rather than the "folderId" spelling used by most other operations here.
		/// </summary>
		public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled)
		{
			string log_apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddRootNodeFolder");
			// ----- create values -----
			System.ServiceModel.Channels.Binding binding;
			if ((Binding != null))
			{
				binding = this.Binding;
			}
			else
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			string url;
			if ((this.Url != null))
			{
				url = this.Url;
			}
			else
			{
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
			}
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			// ----- execute -----
			try
			{
				this.log.Debug("[CLIENT] [AddRootNodeFolder] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(log_apiCallId);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "AddRootNodeFolder";
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> inParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo inParam0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				inParams.Add(inParam0);
				TorveNor.Net.WCFCallParameterInfo inParam1 = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
				inParams.Add(inParam1);
				// The bool is boxed into the parameter's object value, and typeof(bool) records
				// its declared type exactly.
				TorveNor.Net.WCFCallParameterInfo inParam2 = new TorveNor.Net.WCFCallParameterInfo("isEnabled", typeof(bool), isEnabled);
				inParams.Add(inParam2);
				callInfo.ParameterInfos = inParams.ToArray();
				// The call is made only for its effect, like the other void operations, so no
				// result is read.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception e)
			{
				this.log.Error(e, "[CLIENT] [AddRootNodeFolder] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [AddRootNodeFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
				TorveNor.ClientsProfiler.Done(log_apiCallId);
			}
		}
		
		/// <summary>
		/// Variant of AddRootNodeFolder that sends a whole RootNodeFolder object instead of an id
		/// and a flag. The object is handed over as given, with no checks made on this side.
		/// </summary>
		public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
		{
			string log_apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddRootNodeFolderObject");
			// ----- create values -----
			System.ServiceModel.Channels.Binding binding;
			if ((Binding != null))
			{
				binding = this.Binding;
			}
			else
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			string url;
			if ((this.Url != null))
			{
				url = this.Url;
			}
			else
			{
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
			}
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			// ----- execute -----
			try
			{
				this.log.Debug("[CLIENT] [AddRootNodeFolderObject] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(log_apiCallId);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "AddRootNodeFolderObject";
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> inParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo inParam0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				inParams.Add(inParam0);
				// The declared type is the RootNodeFolder class itself, even if the runtime value
				// is a subclass instance.
				TorveNor.Net.WCFCallParameterInfo inParam1 = new TorveNor.Net.WCFCallParameterInfo("rootNodeFolder", typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder), rootNodeFolder);
				inParams.Add(inParam1);
				callInfo.ParameterInfos = inParams.ToArray();
				TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception e)
			{
				this.log.Error(e, "[CLIENT] [AddRootNodeFolderObject] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [AddRootNodeFolderObject] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
				TorveNor.ClientsProfiler.Done(log_apiCallId);
			}
		}
		
		/// <summary>
		/// Fetches the RootNodeFolder for a folder id. Like AddRootNodeFolder, it sends the id
		/// under the name "folderID".
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			string log_apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetRootNodeByFolderId");
			// ----- create values -----
			System.ServiceModel.Channels.Binding binding;
			if ((Binding != null))
			{
				binding = this.Binding;
			}
			else
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			string url;
			if ((this.Url != null))
			{
				url = this.Url;
			}
			else
			{
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
			}
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			// ----- execute -----
			try
			{
				this.log.Debug("[CLIENT] [GetRootNodeByFolderId] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(log_apiCallId);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetRootNodeByFolderId";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> inParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo inParam0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				inParams.Add(inParam0);
				TorveNor.Net.WCFCallParameterInfo inParam1 = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
				inParams.Add(inParam1);
				callInfo.ParameterInfos = inParams.ToArray();
				// If the remote result is null, the cast yields null without error, so callers
				// receive null rather than an exception.
				return ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception e)
			{
				this.log.Error(e, "[CLIENT] [GetRootNodeByFolderId] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetRootNodeByFolderId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
				TorveNor.ClientsProfiler.Done(log_apiCallId);
			}
		}
		
		/// <summary>
		/// The only operation here that takes a single parameter: it sends just the user context
		/// and returns an array of RootNodeFolder.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string log_apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEnabledRootNodeFolders");
			// ----- create values -----
			System.ServiceModel.Channels.Binding binding;
			if ((Binding != null))
			{
				binding = this.Binding;
			}
			else
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			string url;
			if ((this.Url != null))
			{
				url = this.Url;
			}
			else
			{
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
			}
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			// ----- execute -----
			try
			{
				this.log.Debug("[CLIENT] [GetAllEnabledRootNodeFolders] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(log_apiCallId);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetAllEnabledRootNodeFolders";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[]);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> inParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo inParam0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				inParams.Add(inParam0);
				// With one entry, ParameterInfos becomes a one-element array, and nothing on this
				// side narrows the request further.
				callInfo.ParameterInfos = inParams.ToArray();
				return ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception e)
			{
				this.log.Error(e, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
				TorveNor.ClientsProfiler.Done(log_apiCallId);
			}
		}
		
		/// <summary>
		/// Returns the SubFolderInfo entries for the given folder id, cast from the object result
		/// in the same way as the other array operations.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			string log_apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSubFolderInfo");
			// ----- create values -----
			System.ServiceModel.Channels.Binding binding;
			if ((Binding != null))
			{
				binding = this.Binding;
			}
			else
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			string url;
			if ((this.Url != null))
			{
				url = this.Url;
			}
			else
			{
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
			}
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			// ----- execute -----
			try
			{
				this.log.Debug("[CLIENT] [GetSubFolderInfo] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(log_apiCallId);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetSubFolderInfo";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[]);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> inParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo inParam0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				inParams.Add(inParam0);
				TorveNor.Net.WCFCallParameterInfo inParam1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				inParams.Add(inParam1);
				callInfo.ParameterInfos = inParams.ToArray();
				// A null result passes through as a null array, and a result of any other type
				// raises InvalidCastException, which is logged and rethrown.
				return ((TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception e)
			{
				this.log.Error(e, "[CLIENT] [GetSubFolderInfo] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetSubFolderInfo] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
				TorveNor.ClientsProfiler.Done(log_apiCallId);
			}
		}
		
		/// <summary>
		/// Returns the remote operation's string for a folder id. It has the same shape as
		/// GetFolderStateByProcessId, differing only in the method name and the parameter name.
		/// </summary>
		public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			string log_apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderPath");
			// ----- create values -----
			System.ServiceModel.Channels.Binding binding;
			if ((Binding != null))
			{
				binding = this.Binding;
			}
			else
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			string url;
			if ((this.Url != null))
			{
				url = this.Url;
			}
			else
			{
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
			}
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			// ----- execute -----
			try
			{
				this.log.Debug("[CLIENT] [GetFolderPath] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(log_apiCallId);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetFolderPath";
				callInfo.ReturnType = typeof(string);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> inParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo inParam0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				inParams.Add(inParam0);
				TorveNor.Net.WCFCallParameterInfo inParam1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				inParams.Add(inParam1);
				callInfo.ParameterInfos = inParams.ToArray();
				// As with the other string operations, a null result is returned as null, and a
				// non-string result fails at this cast.
				return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception e)
			{
				this.log.Error(e, "[CLIENT] [GetFolderPath] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetFolderPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
				TorveNor.ClientsProfiler.Done(log_apiCallId);
			}
		}
		
		/// <summary>
		/// The widest call here, with five parameters sent in signature order: userContext, types,
		/// folderId, textToSearch and filterNames. It returns an EntityHeaderData array.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames)
		{
			string log_apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchEntitiesWithFilters");
			// ----- create values -----
			System.ServiceModel.Channels.Binding binding;
			if ((Binding != null))
			{
				binding = this.Binding;
			}
			else
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			string url;
			if ((this.Url != null))
			{
				url = this.Url;
			}
			else
			{
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
			}
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			// ----- execute -----
			try
			{
				this.log.Debug("[CLIENT] [SearchEntitiesWithFilters] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(log_apiCallId);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "SearchEntitiesWithFilters";
				callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> inParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo inParam0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				inParams.Add(inParam0);
				// Array parameters are declared with their array types, EntityTypeInfo[] here and
				// string[] for filterNames, so each declared type matches the C# signature even
				// when the value passed is null.
				TorveNor.Net.WCFCallParameterInfo inParam1 = new TorveNor.Net.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
				inParams.Add(inParam1);
				TorveNor.Net.WCFCallParameterInfo inParam2 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				inParams.Add(inParam2);
				// textToSearch is the one parameter that GetEntitiesWithFilters lacks. It sits
				// between folderId and filterNames, so filterNames is at index 4 here but at index
				// 3 there.
				TorveNor.Net.WCFCallParameterInfo inParam3 = new TorveNor.Net.WCFCallParameterInfo("textToSearch", typeof(string), textToSearch);
				inParams.Add(inParam3);
				TorveNor.Net.WCFCallParameterInfo inParam4 = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
				inParams.Add(inParam4);
				callInfo.ParameterInfos = inParams.ToArray();
				// The returned array is cast as-is, and any null or empty result is handed
				// straight back to the caller.
				return ((TorveNor.Data.ORMapper.EntityHeaderData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception e)
			{
				this.log.Error(e, "[CLIENT] [SearchEntitiesWithFilters] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [SearchEntitiesWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
				TorveNor.ClientsProfiler.Done(log_apiCallId);
			}
		}
		
		/// <summary>
		/// Same as SearchEntitiesWithFilters without the search text, so it sends four parameters,
		/// with filterNames in fourth place as inParam3.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
		{
			string log_apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetEntitiesWithFilters");
			// ----- create values -----
			System.ServiceModel.Channels.Binding binding;
			if ((Binding != null))
			{
				binding = this.Binding;
			}
			else
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			string url;
			if ((this.Url != null))
			{
				url = this.Url;
			}
			else
			{
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
			}
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			// ----- execute -----
			try
			{
				this.log.Debug("[CLIENT] [GetEntitiesWithFilters] calling", new object[0]);
				TorveNor.ClientsProfiler.CallingApi(log_apiCallId);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetEntitiesWithFilters";
				callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> inParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo inParam0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				inParams.Add(inParam0);
				TorveNor.Net.WCFCallParameterInfo inParam1 = new TorveNor.Net.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
				inParams.Add(inParam1);
				TorveNor.Net.WCFCallParameterInfo inParam2 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				inParams.Add(inParam2);
				// filterNames keeps the string[] declared type even when the caller passes null,
				// which is the same rule SearchEntitiesWithFilters follows.
				TorveNor.Net.WCFCallParameterInfo inParam3 = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
				inParams.Add(inParam3);
				callInfo.ParameterInfos = inParams.ToArray();
				// Same cast rule as the search variant: a null result comes back as null, and a
				// mismatched type raises InvalidCastException, which is logged and rethrown.
				return ((TorveNor.Data.ORMapper.EntityHeaderData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception e)
			{
				this.log.Error(e, "[CLIENT] [GetEntitiesWithFilters] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetEntitiesWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s", new object[0]);
				// Done is reached on every path that got past CreateApiCall and into the try,
				// which closes the record opened at the top of the method.
				TorveNor.ClientsProfiler.Done(log_apiCallId);
			}
		}
	}
}
