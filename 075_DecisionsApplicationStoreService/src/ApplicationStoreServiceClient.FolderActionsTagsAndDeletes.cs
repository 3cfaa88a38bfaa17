/*
 * Forwards folder, tag and delete requests to a remote application store service, one public
 * method per remote operation. Each method resolves its endpoint URL, opens a profiler entry,
 * packs the remote method name, return type and each argument into a WCFCallInfo, and passes that
 * to WCFCallHelper.MakeWCFCall, casting the object it returns when a value is expected. Every
 * method follows the same order: the profiler id is created first, CallingApi is signalled inside
 * the try, and Done plus an elapsed-time debug line run in finally, so they fire on success and on
 * failure alike. Any exception is logged and rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities;
using TorveNor;
using TorveNor.SL;
namespace Decisions.ApplicationStore.Service.AppStore{
	public partial class ApplicationStoreServiceClient{

		/// <summary>
		/// Sends the user context and the requested action types, and returns whatever array comes
		/// back. If the helper returns null, the array cast passes it through as null rather than
		/// throwing.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType [] GetCreateRootFolderActions(AbstractUserContext userContext, EntityActionType [] actionTypes){
			// The profiler id is created before the try. If CreateApiCall itself throws, neither
			// CallingApi nor Done runs for this call.
			String apiCallId= ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetCreateRootFolderActions");
			// An instance Binding takes precedence, and the factory-wide binding is used only when
			// none was set on this client.
			System.ServiceModel.Channels.Binding nonNullBinding = Binding ?? ServiceClientFactory.Binding;
			// The ?? operator binds more loosely than +, so this is Url ?? (BaseUrl +
			// "ApplicationStoreService"). An explicit Url is used whole, with nothing appended. In
			// the fallback no separator is inserted, so BaseUrl must already end with whatever
			// separator the address needs.
			String nonNullUrl = Url ?? ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService svc = new ApplicationStoreServiceWCFClient(nonNullBinding, new EndpointAddress(nonNullUrl));
			// The start time is taken before the try so the finally block can compute elapsed time
			// on every path, including failures.
			DateTime callStarted = DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetCreateRootFolderActions] calling");

				// CallingApi is inside the try, so the Done call in finally is reached whenever
				// this one was.
				ClientsProfiler.CallingApi(apiCallId);

				
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = nonNullUrl;
				info.MethodName = "GetCreateRootFolderActions";
				// ReturnType is set only by methods that return a value. The void methods further
				// down leave it unset.
				info.ReturnType = typeof (TorveNor.ServiceLayer.Actions.BaseActionType []);
				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				// The declared type is given with typeof rather than read from the value, so it is
				// known even when the argument is null. The parameter name is a string literal, so
				// renaming the C# parameter does not change the name that is sent.
				WCFCallParameterInfo p_userContext = new WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				paramInfos.Add(p_userContext);
				WCFCallParameterInfo p_actionTypes = new WCFCallParameterInfo("actionTypes", typeof (TorveNor.ServiceLayer.Actions.EntityActionType []), actionTypes);
				paramInfos.Add(p_actionTypes);
				info.ParameterInfos = paramInfos.ToArray();
				// MakeWCFCall returns object. A result of any other type makes this cast throw
				// InvalidCastException, which the catch below logs and rethrows.
				return (TorveNor.ServiceLayer.Actions.BaseActionType []) WCFCallHelper.MakeWCFCall(info);
			}
			catch(Exception ex)
			{
				// Only logs. It converts nothing, so the caller always sees the failure.
				this.log.Error(ex, "[CLIENT] [GetCreateRootFolderActions] error calling");
				// A bare throw rethrows the same exception object with its original stack trace,
				// unlike throw ex.
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two decimals; for example, a 1.23456 s call logs
				// "1.23s". This runs whether the call returned or threw.
				this.log.Debug("[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((DateUtilities.Now() - callStarted).TotalSeconds, 2) + "s");

				// Closes the profiler entry opened by CreateApiCall. It sits in finally so failed
				// calls are closed too.
				ClientsProfiler.Done(apiCallId);

			}			

		}



		/// <summary>
		/// Same request as the root-folder variant, plus the folderId string, which is added last
		/// in the parameter list, after the action types.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType [] GetCreateSubFolderActions(AbstractUserContext userContext, EntityActionType [] actionTypes, String folderId){
			String apiCallId= ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetCreateSubFolderActions");
			System.ServiceModel.Channels.Binding nonNullBinding = Binding ?? ServiceClientFactory.Binding;
			String nonNullUrl = Url ?? ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService svc = new ApplicationStoreServiceWCFClient(nonNullBinding, new EndpointAddress(nonNullUrl));
			DateTime callStarted = DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetCreateSubFolderActions] calling");

				ClientsProfiler.CallingApi(apiCallId);

				
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = nonNullUrl;
				info.MethodName = "GetCreateSubFolderActions";
				info.ReturnType = typeof (TorveNor.ServiceLayer.Actions.BaseActionType []);
				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo p_userContext = new WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				paramInfos.Add(p_userContext);
				WCFCallParameterInfo p_actionTypes = new WCFCallParameterInfo("actionTypes", typeof (TorveNor.ServiceLayer.Actions.EntityActionType []), actionTypes);
				paramInfos.Add(p_actionTypes);
				// The folder id is forwarded exactly as given. A null or empty id is not checked
				// here and still reaches the helper, typed as String.
				WCFCallParameterInfo p_folderId = new WCFCallParameterInfo("folderId", typeof (String), folderId);
				paramInfos.Add(p_folderId);
				info.ParameterInfos = paramInfos.ToArray();
				return (TorveNor.ServiceLayer.Actions.BaseActionType []) WCFCallHelper.MakeWCFCall(info);
			}
			catch(Exception ex)
			{
				this.log.Error(ex, "[CLIENT] [GetCreateSubFolderActions] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((DateUtilities.Now() - callStarted).TotalSeconds, 2) + "s");

				ClientsProfiler.Done(apiCallId);

			}			

		}



		/// <summary>
		/// This is a void operation: it sends the user context, the folder id and the DataPair
		/// array, and expects nothing back.
		/// </summary>
		public virtual void CommitAdditionalFolderData(AbstractUserContext userContext, String folderId, DataPair [] data){
			String apiCallId= ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CommitAdditionalFolderData");
			System.ServiceModel.Channels.Binding nonNullBinding = Binding ?? ServiceClientFactory.Binding;
			String nonNullUrl = Url ?? ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService svc = new ApplicationStoreServiceWCFClient(nonNullBinding, new EndpointAddress(nonNullUrl));
			DateTime callStarted = DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [CommitAdditionalFolderData] calling");

				ClientsProfiler.CallingApi(apiCallId);

				
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = nonNullUrl;
				info.MethodName = "CommitAdditionalFolderData";
				// No ReturnType is assigned, so the WCFCallInfo carries no return type for this
				// call.
				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo p_userContext = new WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				paramInfos.Add(p_userContext);
				WCFCallParameterInfo p_folderId = new WCFCallParameterInfo("folderId", typeof (String), folderId);
				paramInfos.Add(p_folderId);
				// The data array is passed by reference as one parameter. Null or empty arrays are
				// not checked here and go to the helper unchanged.
				WCFCallParameterInfo p_data = new WCFCallParameterInfo("data", typeof (TorveNor.ServiceLayer.Services.ContextData.DataPair []), data);
				paramInfos.Add(p_data);
				info.ParameterInfos = paramInfos.ToArray();
				// Any value the helper returns is discarded. The return that follows is still
				// inside the try, so the finally block runs before control leaves.
				WCFCallHelper.MakeWCFCall(info);
				return;

			}
			catch(Exception ex)
			{
				this.log.Error(ex, "[CLIENT] [CommitAdditionalFolderData] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((DateUtilities.Now() - callStarted).TotalSeconds, 2) + "s");

				ClientsProfiler.Done(apiCallId);

			}
		}



		/// <summary>
		/// Sends one tag name and returns the entity headers the helper produces, cast to
		/// EntityHeaderData[], so a null result comes back as null.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData [] GetTaggedEntities(AbstractUserContext userContext, String tagName){
			String apiCallId= ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetTaggedEntities");
			System.ServiceModel.Channels.Binding nonNullBinding = Binding ?? ServiceClientFactory.Binding;
			String nonNullUrl = Url ?? ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService svc = new ApplicationStoreServiceWCFClient(nonNullBinding, new EndpointAddress(nonNullUrl));
			DateTime callStarted = DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetTaggedEntities] calling");

				ClientsProfiler.CallingApi(apiCallId);

				
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = nonNullUrl;
				info.MethodName = "GetTaggedEntities";
				info.ReturnType = typeof (TorveNor.Data.ORMapper.EntityHeaderData []);
				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo p_userContext = new WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				paramInfos.Add(p_userContext);
				// The tag name is forwarded unmodified. No trimming, case handling or null check
				// happens on the client side.
				WCFCallParameterInfo p_tagName = new WCFCallParameterInfo("tagName", typeof (String), tagName);
				paramInfos.Add(p_tagName);
				info.ParameterInfos = paramInfos.ToArray();
				return (TorveNor.Data.ORMapper.EntityHeaderData []) WCFCallHelper.MakeWCFCall(info);
			}
			catch(Exception ex)
			{
				this.log.Error(ex, "[CLIENT] [GetTaggedEntities] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - callStarted).TotalSeconds, 2) + "s");

				ClientsProfiler.Done(apiCallId);

			}			

		}



		/// <summary>
		/// Shaped exactly like GetTaggedEntities. Only the MethodName literal and the parameter
		/// name tagToSearch differ, so those two strings are all that select the other remote
		/// operation.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData [] SearchTaggedEntities(AbstractUserContext userContext, String tagToSearch){
			String apiCallId= ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchTaggedEntities");
			System.ServiceModel.Channels.Binding nonNullBinding = Binding ?? ServiceClientFactory.Binding;
			String nonNullUrl = Url ?? ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService svc = new ApplicationStoreServiceWCFClient(nonNullBinding, new EndpointAddress(nonNullUrl));
			DateTime callStarted = DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [SearchTaggedEntities] calling");

				ClientsProfiler.CallingApi(apiCallId);

				
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = nonNullUrl;
				// The method name is a plain string with no compile-time link to the interface. A
				// typo here surfaces only when the call is made.
				info.MethodName = "SearchTaggedEntities";
				info.ReturnType = typeof (TorveNor.Data.ORMapper.EntityHeaderData []);
				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo p_userContext = new WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				paramInfos.Add(p_userContext);
				WCFCallParameterInfo p_tagToSearch = new WCFCallParameterInfo("tagToSearch", typeof (String), tagToSearch);
				paramInfos.Add(p_tagToSearch);
				info.ParameterInfos = paramInfos.ToArray();
				return (TorveNor.Data.ORMapper.EntityHeaderData []) WCFCallHelper.MakeWCFCall(info);
			}
			catch(Exception ex)
			{
				this.log.Error(ex, "[CLIENT] [SearchTaggedEntities] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - callStarted).TotalSeconds, 2) + "s");

				ClientsProfiler.Done(apiCallId);

			}			

		}



		/// <summary>
		/// Void call sending a folder id and a Boolean flag. The flag is always sent explicitly, so
		/// false travels as a value rather than being omitted.
		/// </summary>
		public virtual void DeleteFolder(AbstractUserContext userContext, String folderID, Boolean preserveSubFolders){
			String apiCallId= ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolder");
			System.ServiceModel.Channels.Binding nonNullBinding = Binding ?? ServiceClientFactory.Binding;
			String nonNullUrl = Url ?? ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService svc = new ApplicationStoreServiceWCFClient(nonNullBinding, new EndpointAddress(nonNullUrl));
			DateTime callStarted = DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [DeleteFolder] calling");

				ClientsProfiler.CallingApi(apiCallId);

				
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = nonNullUrl;
				info.MethodName = "DeleteFolder";
				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo p_userContext = new WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				paramInfos.Add(p_userContext);
				WCFCallParameterInfo p_folderID = new WCFCallParameterInfo("folderID", typeof (String), folderID);
				paramInfos.Add(p_folderID);
				// The Boolean value is wrapped with its declared type Boolean, mirroring how the
				// string parameters carry typeof(String).
				WCFCallParameterInfo p_preserveSubFolders = new WCFCallParameterInfo("preserveSubFolders", typeof (Boolean), preserveSubFolders);
				paramInfos.Add(p_preserveSubFolders);
				info.ParameterInfos = paramInfos.ToArray();
				WCFCallHelper.MakeWCFCall(info);
				return;

			}
			catch(Exception ex)
			{
				this.log.Error(ex, "[CLIENT] [DeleteFolder] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [DeleteFolder] [END] : " + Math.Round((DateUtilities.Now() - callStarted).TotalSeconds, 2) + "s");

				ClientsProfiler.Done(apiCallId);

			}
		}



		/// <summary>
		/// Sends only the user context and folder id. The parameter list is identical to
		/// DeleteFolderContent, so the MethodName literal alone decides which remote operation
		/// runs.
		/// </summary>
		public virtual void DeleteFolderWithContent(AbstractUserContext userContext, String folderID){
			String apiCallId= ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolderWithContent");
			System.ServiceModel.Channels.Binding nonNullBinding = Binding ?? ServiceClientFactory.Binding;
			String nonNullUrl = Url ?? ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService svc = new ApplicationStoreServiceWCFClient(nonNullBinding, new EndpointAddress(nonNullUrl));
			DateTime callStarted = DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [DeleteFolderWithContent] calling");

				ClientsProfiler.CallingApi(apiCallId);

				
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = nonNullUrl;
				// This literal differs from the one in DeleteFolderContent only by "With";
				// swapping them would still compile and send the request to the other operation.
				info.MethodName = "DeleteFolderWithContent";
				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo p_userContext = new WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				paramInfos.Add(p_userContext);
				WCFCallParameterInfo p_folderID = new WCFCallParameterInfo("folderID", typeof (String), folderID);
				paramInfos.Add(p_folderID);
				info.ParameterInfos = paramInfos.ToArray();
				WCFCallHelper.MakeWCFCall(info);
				return;

			}
			catch(Exception ex)
			{
				this.log.Error(ex, "[CLIENT] [DeleteFolderWithContent] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [DeleteFolderWithContent] [END] : " + Math.Round((DateUtilities.Now() - callStarted).TotalSeconds, 2) + "s");

				ClientsProfiler.Done(apiCallId);

			}
		}



		/// <summary>
		/// Same two parameters and same void handling as DeleteFolderWithContent. Only the
		/// MethodName string differs.
		/// </summary>
		public virtual void DeleteFolderContent(AbstractUserContext userContext, String folderID){
			String apiCallId= ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolderContent");
			System.ServiceModel.Channels.Binding nonNullBinding = Binding ?? ServiceClientFactory.Binding;
			String nonNullUrl = Url ?? ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService svc = new ApplicationStoreServiceWCFClient(nonNullBinding, new EndpointAddress(nonNullUrl));
			DateTime callStarted = DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [DeleteFolderContent] calling");

				ClientsProfiler.CallingApi(apiCallId);

				
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = nonNullUrl;
				info.MethodName = "DeleteFolderContent";
				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo p_userContext = new WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				paramInfos.Add(p_userContext);
				WCFCallParameterInfo p_folderID = new WCFCallParameterInfo("folderID", typeof (String), folderID);
				paramInfos.Add(p_folderID);
				info.ParameterInfos = paramInfos.ToArray();
				WCFCallHelper.MakeWCFCall(info);
				return;

			}
			catch(Exception ex)
			{
				this.log.Error(ex, "[CLIENT] [DeleteFolderContent] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [DeleteFolderContent] [END] : " + Math.Round((DateUtilities.Now() - callStarted).TotalSeconds, 2) + "s");

				ClientsProfiler.Done(apiCallId);

			}
		}



		/// <summary>
		/// Sends two folder ids in the order folderID, then newParentFolderID. Both are String, so
		/// swapping the arguments at a call site compiles and sends the ids reversed.
		/// </summary>
		public virtual void DeleteFolderMoveChildFoldersToNewFolder(AbstractUserContext userContext, String folderID, String newParentFolderID){
			String apiCallId= ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolderMoveChildFoldersToNewFolder");
			System.ServiceModel.Channels.Binding nonNullBinding = Binding ?? ServiceClientFactory.Binding;
			String nonNullUrl = Url ?? ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService svc = new ApplicationStoreServiceWCFClient(nonNullBinding, new EndpointAddress(nonNullUrl));
			DateTime callStarted = DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");

				ClientsProfiler.CallingApi(apiCallId);

				
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = nonNullUrl;
				info.MethodName = "DeleteFolderMoveChildFoldersToNewFolder";
				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo p_userContext = new WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				paramInfos.Add(p_userContext);
				WCFCallParameterInfo p_folderID = new WCFCallParameterInfo("folderID", typeof (String), folderID);
				paramInfos.Add(p_folderID);
				// The second id gets its own parameter name. This keeps the two strings distinct
				// in the parameter list even when both have the same value.
				WCFCallParameterInfo p_newParentFolderID = new WCFCallParameterInfo("newParentFolderID", typeof (String), newParentFolderID);
				paramInfos.Add(p_newParentFolderID);
				info.ParameterInfos = paramInfos.ToArray();
				WCFCallHelper.MakeWCFCall(info);
				return;

			}
			catch(Exception ex)
			{
				this.log.Error(ex, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((DateUtilities.Now() - callStarted).TotalSeconds, 2) + "s");

				ClientsProfiler.Done(apiCallId);

			}
		}



		/// <summary>
		/// Sends the parent folder id, the name and the root-folder flag, and returns a Boolean. It
		/// is the only method here with a value-type result.
		/// </summary>
		public virtual System.Boolean EnsureFolderName(AbstractUserContext userContext, String parentFolderId, String name, Boolean isRootFolder){
			String apiCallId= ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "EnsureFolderName");
			System.ServiceModel.Channels.Binding nonNullBinding = Binding ?? ServiceClientFactory.Binding;
			String nonNullUrl = Url ?? ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService svc = new ApplicationStoreServiceWCFClient(nonNullBinding, new EndpointAddress(nonNullUrl));
			DateTime callStarted = DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [EnsureFolderName] calling");

				ClientsProfiler.CallingApi(apiCallId);

				
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = nonNullUrl;
				info.MethodName = "EnsureFolderName";
				// ReturnType is typeof(Boolean), so the helper is told to expect a single Boolean
				// rather than an array.
				info.ReturnType = typeof (System.Boolean);
				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo p_userContext = new WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				paramInfos.Add(p_userContext);
				WCFCallParameterInfo p_parentFolderId = new WCFCallParameterInfo("parentFolderId", typeof (String), parentFolderId);
				paramInfos.Add(p_parentFolderId);
				WCFCallParameterInfo p_name = new WCFCallParameterInfo("name", typeof (String), name);
				paramInfos.Add(p_name);
				WCFCallParameterInfo p_isRootFolder = new WCFCallParameterInfo("isRootFolder", typeof (Boolean), isRootFolder);
				paramInfos.Add(p_isRootFolder);
				info.ParameterInfos = paramInfos.ToArray();
				// This cast unboxes the object result. A null result throws NullReferenceException
				// and any other type throws InvalidCastException; both are logged and rethrown by
				// the catch below.
				return (System.Boolean) WCFCallHelper.MakeWCFCall(info);
			}
			catch(Exception ex)
			{
				this.log.Error(ex, "[CLIENT] [EnsureFolderName] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [EnsureFolderName] [END] : " + Math.Round((DateUtilities.Now() - callStarted).TotalSeconds, 2) + "s");

				ClientsProfiler.Done(apiCallId);

			}			

		}



		/// <summary>
		/// Void call that sends only the user context and one folder id. No parent id is passed.
		/// </summary>
		public virtual void MoveAsRootFolder(AbstractUserContext userContext, String folderId){
			String apiCallId= ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "MoveAsRootFolder");
			System.ServiceModel.Channels.Binding nonNullBinding = Binding ?? ServiceClientFactory.Binding;
			String nonNullUrl = Url ?? ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService svc = new ApplicationStoreServiceWCFClient(nonNullBinding, new EndpointAddress(nonNullUrl));
			DateTime callStarted = DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [MoveAsRootFolder] calling");

				ClientsProfiler.CallingApi(apiCallId);

				
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = nonNullUrl;
				info.MethodName = "MoveAsRootFolder";
				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo p_userContext = new WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				paramInfos.Add(p_userContext);
				WCFCallParameterInfo p_folderId = new WCFCallParameterInfo("folderId", typeof (String), folderId);
				paramInfos.Add(p_folderId);
				info.ParameterInfos = paramInfos.ToArray();
				// The helper's result, if any, is ignored. Success is signalled only by the
				// absence of an exception.
				WCFCallHelper.MakeWCFCall(info);
				return;

			}
			catch(Exception ex)
			{
				this.log.Error(ex, "[CLIENT] [MoveAsRootFolder] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((DateUtilities.Now() - callStarted).TotalSeconds, 2) + "s");

				// Closes the profiler entry for this call on both the success and failure paths,
				// matching the other methods.
				ClientsProfiler.Done(apiCallId);

			}
		}





	}
}
