/*
 * Client-side methods that forward folder and root-node-folder operations to the remote HL7
 * interface service through a generic WCF call helper. Each method picks the endpoint address from
 * the instance's Url, or from the factory base address plus a fixed service name. It wraps its
 * arguments as named, typed parameter descriptors in signature order and passes them, with a
 * literal operation name, to WCFCallHelper.MakeWCFCall. Methods that produce a result also declare
 * the expected return type and cast the helper's object result back. Each call runs between a
 * profiler token that is created first and closed in finally, with debug logs at start and end and
 * an error log before any exception is rethrown.
 */
namespace WelriFen {
	using System;

	public partial class HL7InterfaceServiceClient {

		/// <summary>
		/// Sends userContext and folderId to the remote MoveAsRootFolder operation and returns
		/// nothing. Neither argument is checked here, so null or empty values are forwarded as they
		/// are.
		/// </summary>
		public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
			// The token returned here is the one later passed to CallingApi and to Done, so all
			// three calls must use this variable. It is created before the try block, so an
			// exception thrown here gets no error log and no finally block.
			string currentApiCall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "MoveAsRootFolder");
			System.ServiceModel.Channels.Binding binding;
			// The instance Binding takes precedence; the shared factory default is chosen only
			// when it is null.
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			// An explicit Url overrides the default. Otherwise the address is the factory base
			// followed directly by the service name. Plain concatenation adds no separator, so a
			// base ending in a slash gives base/HL7InterfaceService, while a base without one runs
			// the two parts together.
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			else {
				url = Url;
			}
			// Captured before the try so that the finally block measures the whole call, including
			// calls that fail.
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [MoveAsRootFolder] calling");
				// This is inside the try, so even if marking the call as in progress throws, the
				// finally block still closes the profiler token.
				TorveNor.ClientsProfiler.CallingApi(currentApiCall);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				// The remote operation name is a literal and does not follow the C# method name,
				// so renaming this method leaves the operation that is called unchanged.
				callInfo.MethodName = "MoveAsRootFolder";
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				// Each descriptor carries the wire name as a literal, the declared type and the
				// value. The type is given explicitly rather than read from the value, so a null
				// argument still carries its declared type.
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdParameterInfo);
				// List.ToArray copies the descriptors in insertion order. The order of the Add
				// calls above is therefore the order the parameters reach the helper, and it
				// matches the method signature.
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// No ReturnType is set for this void operation, and whatever the helper returns is
				// discarded.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (System.Exception exception) {
				log.Error(exception, "[CLIENT] [MoveAsRootFolder] error calling");
				// A bare throw rethrows the caught exception object with its original stack trace
				// once it has been logged, so callers see exactly what was raised inside the try.
				throw;
			}
			finally {
				// Runs on success and failure alike. The elapsed time is the difference of two
				// DateUtilities.Now readings in seconds, rounded to two decimals. For example, a
				// span of 1237 milliseconds gives TotalSeconds 1.237, which Math.Round turns into
				// 1.24 and which is logged as [END] : 1.24s.
				log.Debug(("[CLIENT] [MoveAsRootFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				// Closes the profiler entry opened by CreateApiCall. Because it sits in finally,
				// CallingApi and Done stay paired even when the call throws.
				TorveNor.ClientsProfiler.Done(currentApiCall);
			}
		}

		/// <summary>
		/// Same call pattern as MoveAsRootFolder with a third string appended. The helper receives
		/// three descriptors named userContext, folderId and state, in that order.
		/// </summary>
		public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
			string currentApiCall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SetFolderState");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			else {
				url = Url;
			}
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [SetFolderState] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCall);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "SetFolderState";
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdParameterInfo);
				// state is sent as a string with no validation or normalisation here, so any
				// value, including null or empty, reaches the helper unchanged.
				TorveNor.Net.WCFCallParameterInfo stateParameterInfo = new TorveNor.Net.WCFCallParameterInfo("state", typeof(string), state);
				parameterInfos.Add(stateParameterInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// The helper's result is ignored; success is signalled only by returning without
				// an exception.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (System.Exception exception) {
				log.Error(exception, "[CLIENT] [SetFolderState] error calling");
				throw;
			}
			finally {
				log.Debug(("[CLIENT] [SetFolderState] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				// The same token variable created at the top of this method is closed here,
				// whether or not the call succeeded.
				TorveNor.ClientsProfiler.Done(currentApiCall);
			}
		}

		/// <summary>
		/// Looks up a folder state by processId rather than by folder id. The string returned is
		/// the helper's result cast to string, with no further processing on the client.
		/// </summary>
		public virtual string GetFolderStateByProcessId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string processId) {
			string currentApiCall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderStateByProcessId");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			else {
				url = Url;
			}
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetFolderStateByProcessId] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCall);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetFolderStateByProcessId";
				// Declares string as the expected result type for the helper. Void operations in
				// this class leave ReturnType unset.
				callInfo.ReturnType = typeof(string);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				TorveNor.Net.WCFCallParameterInfo processIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("processId", typeof(string), processId);
				parameterInfos.Add(processIdParameterInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// The cast happens inside the try. A null result passes through as null, while a
				// result of another type raises InvalidCastException, which the catch below logs
				// and rethrows.
				return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception exception) {
				log.Error(exception, "[CLIENT] [GetFolderStateByProcessId] error calling");
				// Rethrown unchanged after logging, so a failed lookup never returns a default or
				// empty state string.
				throw;
			}
			finally {
				log.Debug(("[CLIENT] [GetFolderStateByProcessId] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(currentApiCall);
			}
		}

		/// <summary>
		/// Returns the FolderEntitySummaryData array for folderId exactly as the helper produced
		/// it. A null result from the helper is returned as null, so callers must check before
		/// iterating.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
			string currentApiCall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderEntitySummaries");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			else {
				url = Url;
			}
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetFolderEntitySummaries] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCall);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetFolderEntitySummaries";
				// The declared return type is the array type itself and must match the cast on the
				// return line. Changing one without the other turns every successful call into an
				// InvalidCastException.
				callInfo.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[]);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdParameterInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				return ((global::TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception exception) {
				log.Error(exception, "[CLIENT] [GetFolderEntitySummaries] error calling");
				throw;
			}
			finally {
				log.Debug(("[CLIENT] [GetFolderEntitySummaries] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(currentApiCall);
			}
		}

		/// <summary>
		/// Registers a folder by id together with an enabled flag. The wire name here is folderID
		/// with a capital D, as written in the literal below, not the folderId spelling used by the
		/// folder operations in this class.
		/// </summary>
		public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
			string currentApiCall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "AddRootNodeFolder");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			else {
				url = Url;
			}
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [AddRootNodeFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCall);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "AddRootNodeFolder";
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				// The literal folderID follows the C# parameter spelling. Renaming the C#
				// parameter would not change what is sent, but editing this literal would.
				TorveNor.Net.WCFCallParameterInfo folderIDParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
				parameterInfos.Add(folderIDParameterInfo);
				// The flag is sent with typeof(bool) as its declared type. false is a real value
				// here and is forwarded; it is not treated as absent.
				TorveNor.Net.WCFCallParameterInfo isEnabledParameterInfo = new TorveNor.Net.WCFCallParameterInfo("isEnabled", typeof(bool), isEnabled);
				parameterInfos.Add(isEnabledParameterInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (System.Exception exception) {
				log.Error(exception, "[CLIENT] [AddRootNodeFolder] error calling");
				throw;
			}
			finally {
				log.Debug(("[CLIENT] [AddRootNodeFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(currentApiCall);
			}
		}

		/// <summary>
		/// Counterpart of AddRootNodeFolder that sends a whole RootNodeFolder instance instead of
		/// an id and a flag. The instance is placed as the descriptor value, with the
		/// RootNodeFolder class as its declared type.
		/// </summary>
		public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
			string currentApiCall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "AddRootNodeFolderObject");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			else {
				url = Url;
			}
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [AddRootNodeFolderObject] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCall);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "AddRootNodeFolderObject";
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				// A null rootNodeFolder is not rejected here. It is forwarded with its declared
				// type like any other argument.
				TorveNor.Net.WCFCallParameterInfo rootNodeFolderParameterInfo = new TorveNor.Net.WCFCallParameterInfo("rootNodeFolder", typeof(global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder), rootNodeFolder);
				parameterInfos.Add(rootNodeFolderParameterInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// Void operation: nothing is read from the helper's result.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (System.Exception exception) {
				log.Error(exception, "[CLIENT] [AddRootNodeFolderObject] error calling");
				throw;
			}
			finally {
				log.Debug(("[CLIENT] [AddRootNodeFolderObject] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(currentApiCall);
			}
		}

		/// <summary>
		/// Reads back a single RootNodeFolder for folderID, using the same capital-D wire name as
		/// AddRootNodeFolder. A null result from the helper is returned as null.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
			string currentApiCall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetRootNodeByFolderId");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			else {
				url = Url;
			}
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetRootNodeByFolderId] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCall);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetRootNodeByFolderId";
				// Declares a single RootNodeFolder, not an array, matching the cast on the return
				// line.
				callInfo.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				TorveNor.Net.WCFCallParameterInfo folderIDParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
				parameterInfos.Add(folderIDParameterInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				return ((global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception exception) {
				log.Error(exception, "[CLIENT] [GetRootNodeByFolderId] error calling");
				throw;
			}
			finally {
				log.Debug(("[CLIENT] [GetRootNodeByFolderId] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(currentApiCall);
			}
		}

		/// <summary>
		/// Sends only userContext and does no filtering of its own. The array returned is the
		/// helper's result cast to RootNodeFolder[].
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
			string currentApiCall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllEnabledRootNodeFolders");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			else {
				url = Url;
			}
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetAllEnabledRootNodeFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCall);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetAllEnabledRootNodeFolders";
				callInfo.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[]);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				// With one Add above, ParameterInfos is a one-element array containing only the
				// user context.
				callInfo.ParameterInfos = parameterInfos.ToArray();
				return ((global::TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception exception) {
				log.Error(exception, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
				throw;
			}
			finally {
				log.Debug(("[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(currentApiCall);
			}
		}

		/// <summary>
		/// Returns SubFolderInfo entries for folderId. As with the other array-returning methods,
		/// the result is the helper's object cast to the array type, with no copying or filtering
		/// here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
			string currentApiCall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetSubFolderInfo");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			else {
				url = Url;
			}
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetSubFolderInfo] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCall);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetSubFolderInfo";
				callInfo.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[]);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdParameterInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// A null from the helper is returned as null rather than converted to an empty
				// array.
				return ((global::TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception exception) {
				log.Error(exception, "[CLIENT] [GetSubFolderInfo] error calling");
				throw;
			}
			finally {
				log.Debug(("[CLIENT] [GetSubFolderInfo] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(currentApiCall);
			}
		}

		/// <summary>
		/// Returns the path string produced for folderId. No formatting, trimming or null
		/// substitution is applied on the client.
		/// </summary>
		public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
			string currentApiCall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderPath");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			else {
				url = Url;
			}
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetFolderPath] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCall);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetFolderPath";
				callInfo.ReturnType = typeof(string);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdParameterInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// Cast inside the try, so a non-string result is logged by the catch below before
				// it propagates.
				return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception exception) {
				log.Error(exception, "[CLIENT] [GetFolderPath] error calling");
				throw;
			}
			finally {
				log.Debug(("[CLIENT] [GetFolderPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(currentApiCall);
			}
		}

		/// <summary>
		/// Sends five parameters in this order: userContext, types, folderId, textToSearch and
		/// filterNames. The arrays are placed into the descriptors as given, so null or empty
		/// arrays reach the helper unchanged.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
			string currentApiCall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SearchEntitiesWithFilters");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			else {
				url = Url;
			}
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [SearchEntitiesWithFilters] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCall);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "SearchEntitiesWithFilters";
				callInfo.ReturnType = typeof(global::TorveNor.Data.ORMapper.EntityHeaderData[]);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				// The declared type is the EntityTypeInfo array type, so an empty array or null is
				// still described with its element type.
				TorveNor.Net.WCFCallParameterInfo typesParameterInfo = new TorveNor.Net.WCFCallParameterInfo("types", typeof(global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
				parameterInfos.Add(typesParameterInfo);
				TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdParameterInfo);
				// textToSearch is the only parameter that separates this call from
				// GetEntitiesWithFilters. It sits between folderId and filterNames, and adding it
				// elsewhere in the list would change the parameter order.
				TorveNor.Net.WCFCallParameterInfo textToSearchParameterInfo = new TorveNor.Net.WCFCallParameterInfo("textToSearch", typeof(string), textToSearch);
				parameterInfos.Add(textToSearchParameterInfo);
				// filterNames is declared as string[]. An empty array and null are different
				// values, and both are forwarded without substitution.
				TorveNor.Net.WCFCallParameterInfo filterNamesParameterInfo = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
				parameterInfos.Add(filterNamesParameterInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				return ((global::TorveNor.Data.ORMapper.EntityHeaderData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception exception) {
				log.Error(exception, "[CLIENT] [SearchEntitiesWithFilters] error calling");
				throw;
			}
			finally {
				// The elapsed time logged here covers building the descriptors, the helper call
				// and the cast, because the start time is read before the try.
				log.Debug(("[CLIENT] [SearchEntitiesWithFilters] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(currentApiCall);
			}
		}

		/// <summary>
		/// Same request as SearchEntitiesWithFilters without textToSearch: four parameters
		/// (userContext, types, folderId and filterNames) and the same EntityHeaderData[] result
		/// type.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
			string currentApiCall = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetEntitiesWithFilters");
			System.ServiceModel.Channels.Binding binding;
			if ((Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if ((Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
			}
			else {
				url = Url;
			}
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetEntitiesWithFilters] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCall);
				TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetEntitiesWithFilters";
				callInfo.ReturnType = typeof(global::TorveNor.Data.ORMapper.EntityHeaderData[]);
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				TorveNor.Net.WCFCallParameterInfo typesParameterInfo = new TorveNor.Net.WCFCallParameterInfo("types", typeof(global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
				parameterInfos.Add(typesParameterInfo);
				TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdParameterInfo);
				// Added last, so filterNames follows folderId directly in this operation's
				// parameter order.
				TorveNor.Net.WCFCallParameterInfo filterNamesParameterInfo = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
				parameterInfos.Add(filterNamesParameterInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// The helper's object result is cast to EntityHeaderData[]. Null passes through,
				// while any other type throws inside the try and is logged.
				return ((global::TorveNor.Data.ORMapper.EntityHeaderData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception exception) {
				log.Error(exception, "[CLIENT] [GetEntitiesWithFilters] error calling");
				throw;
			}
			finally {
				log.Debug(("[CLIENT] [GetEntitiesWithFilters] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				// Done is called with this method's own token, keeping the profiler's in-progress
				// entry balanced after success or failure.
				TorveNor.ClientsProfiler.Done(currentApiCall);
			}
		}
	}
}
