/*
 * Client-side wrappers forward folder, tag and delete requests for the application store service
 * to a remote endpoint and hand back whatever that endpoint returns. Every method follows the same
 * path. It picks the endpoint address, opens a profiler entry and starts a timer, then packs its
 * arguments into a call description in signature order. It passes that description to the shared
 * call helper and casts the reply to its declared return type. On failure it logs the exception
 * and rethrows it, and a finally block always logs the elapsed time and closes the profiler entry.
 * The methods share only the instance's Url and log and the factory's static defaults, so they can
 * be called in any order.
 */
using System;
using System.Collections.Generic;

namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ApplicationStoreServiceClient
	{
		/// <summary>
		/// Sends all five string-like arguments in declaration order and returns the service's
		/// string reply as is. A null reply comes back as null. A reply of another type makes the
		/// cast throw InvalidCastException, which is logged by the catch below and rethrown like
		/// any call failure. The method is virtual, so a subclass can replace the remote call
		/// entirely.
		/// </summary>
		public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType)
		{
			// The profiler entry is created before the try block, so if this call throws, neither
			// CallingApi nor Done runs. Once control enters the try, the finally block always
			// pairs a Done with this apiName.
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateHistoryFolderWithId");
			System.ServiceModel.Channels.Binding binding;
			if((Binding == null))
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = Binding;
			string url;
			// The instance Url wins whenever it is not null, and an empty string counts as set
			// because only null is checked. Example: with Url null and BaseUrl "svc/", url becomes
			// "svc/ApplicationStoreService". The concatenation adds no separator, so BaseUrl must
			// already end with one.
			if((Url == null))
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			else
				url = Url;
			// The start time is read before the try block so that the finally block can compute a
			// duration on both the success path and the exception path.
			System.DateTime startDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [CreateHistoryFolderWithId] calling");
				// CallingApi sits inside the try, so the Done call in the finally block still runs
				// if CallingApi itself throws.
				TorveNor.ClientsProfiler.CallingApi(apiName);
				TorveNor.Net.WCFCallInfo request = new TorveNor.Net.WCFCallInfo();
				request.ServiceUrl = url;
				request.MethodName = "CreateHistoryFolderWithId";
				// ReturnType tells the helper which type to produce. It has to agree with the cast
				// applied to the helper's result further down, or the cast fails at run time.
				request.ReturnType = typeof(string);
				// Each entry pairs the parameter name with an explicitly declared type and the
				// value, so a null argument still reaches the helper with its declared type. The
				// names and their order here follow the method signature exactly.
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(param0);
				TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(string), entityId);
				parameters.Add(param1);
				TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("historyFolderId", typeof(string), historyFolderId);
				parameters.Add(param2);
				TorveNor.Net.WCFCallParameterInfo param3 = new TorveNor.Net.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
				parameters.Add(param3);
				TorveNor.Net.WCFCallParameterInfo param4 = new TorveNor.Net.WCFCallParameterInfo("folderBehaviorType", typeof(string), folderBehaviorType);
				parameters.Add(param4);
				request.ParameterInfos = parameters.ToArray();
				// The helper returns object, and the cast turns it back into the declared string.
				string result = (string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(request));
				return result;
			}
			catch(System.Exception ex1)
			{
				// The bare throw rethrows the same exception object with its original stack trace,
				// so callers see exactly what the helper raised. The finally block then runs after
				// this catch.
				this.log.Error(ex1, "[CLIENT] [CreateHistoryFolderWithId] error calling");
				throw;
			}
			finally
			{
				// The elapsed time is rounded to two decimals with Math.Round's default
				// midpoint-to-even rule, so 0.4567 seconds logs as "0.46s". The log is written
				// whether the call returned or threw.
				this.log.Debug("[CLIENT] [CreateHistoryFolderWithId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}

		/// <summary>
		/// Returns the folder array produced by the helper. A null reply stays null rather than
		/// becoming an empty array, so callers that loop over the result need their own null check.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFoldersByBehaviorType");
			System.ServiceModel.Channels.Binding binding;
			if((Binding == null))
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = Binding;
			string url;
			if((Url == null))
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			else
				url = Url;
			System.DateTime startDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetFoldersByBehaviorType] calling");
				TorveNor.ClientsProfiler.CallingApi(apiName);
				TorveNor.Net.WCFCallInfo request = new TorveNor.Net.WCFCallInfo();
				request.ServiceUrl = url;
				request.MethodName = "GetFoldersByBehaviorType";
				// The declared return type is the array type itself, not its element type, and
				// this must match the array cast below.
				request.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(param0);
				TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
				parameters.Add(param1);
				// folderBehaviorTypeName travels as a plain string, so the client does not check
				// whether it names a real behavior type. Only the remote side can reject an
				// unknown name.
				TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("folderBehaviorTypeName", typeof(string), folderBehaviorTypeName);
				parameters.Add(param2);
				request.ParameterInfos = parameters.ToArray();
				// Because C# arrays are covariant, this cast also succeeds when the helper hands
				// back an array whose element type derives from Folder.
				TorveNor.ServiceLayer.Services.Folder.Folder[] result = (TorveNor.ServiceLayer.Services.Folder.Folder[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(request));
				return result;
			}
			catch(System.Exception ex1)
			{
				this.log.Error(ex1, "[CLIENT] [GetFoldersByBehaviorType] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetFoldersByBehaviorType] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}

		/// <summary>
		/// Takes an array of EntityActionType values and returns BaseActionType values. The whole
		/// input array is forwarded as a single parameter, and the reply is cast to the base action
		/// array type.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetCreateRootFolderActions");
			System.ServiceModel.Channels.Binding binding;
			if((Binding == null))
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = Binding;
			string url;
			if((Url == null))
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			else
				url = Url;
			System.DateTime startDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetCreateRootFolderActions] calling");
				TorveNor.ClientsProfiler.CallingApi(apiName);
				TorveNor.Net.WCFCallInfo request = new TorveNor.Net.WCFCallInfo();
				request.ServiceUrl = url;
				request.MethodName = "GetCreateRootFolderActions";
				request.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(param0);
				// The array goes as one parameter entry, not one entry per element, so an empty
				// array and a null array each reach the helper unchanged under the declared array
				// type.
				TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
				parameters.Add(param1);
				request.ParameterInfos = parameters.ToArray();
				// Array covariance lets this cast accept an array of any type derived from
				// BaseActionType. A reply of an unrelated type throws InvalidCastException, which
				// the catch logs and rethrows.
				TorveNor.ServiceLayer.Actions.BaseActionType[] result = (TorveNor.ServiceLayer.Actions.BaseActionType[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(request));
				return result;
			}
			catch(System.Exception ex1)
			{
				this.log.Error(ex1, "[CLIENT] [GetCreateRootFolderActions] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetCreateRootFolderActions] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}

		/// <summary>
		/// Sends a single folder id and returns the service's string reply. Apart from the method
		/// name, the client side here differs from the other string-returning call only in having
		/// fewer parameters.
		/// </summary>
		public virtual string GetFolderBehaviorEntityDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderBehaviorEntityDescription");
			System.ServiceModel.Channels.Binding binding;
			if((Binding == null))
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = Binding;
			string url;
			if((Url == null))
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			else
				url = Url;
			System.DateTime startDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetFolderBehaviorEntityDescription] calling");
				TorveNor.ClientsProfiler.CallingApi(apiName);
				TorveNor.Net.WCFCallInfo request = new TorveNor.Net.WCFCallInfo();
				request.ServiceUrl = url;
				request.MethodName = "GetFolderBehaviorEntityDescription";
				request.ReturnType = typeof(string);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(param0);
				// The folder id is passed through exactly as given. A null or empty id is not
				// checked on this side.
				TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameters.Add(param1);
				request.ParameterInfos = parameters.ToArray();
				string result = (string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(request));
				return result;
			}
			catch(System.Exception ex1)
			{
				this.log.Error(ex1, "[CLIENT] [GetFolderBehaviorEntityDescription] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetFolderBehaviorEntityDescription] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}

		/// <summary>
		/// Builds on the root-folder variant by adding a folder id after the action types. The
		/// entries are added in that same order, which keeps them aligned with the signature.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetCreateSubFolderActions");
			System.ServiceModel.Channels.Binding binding;
			if((Binding == null))
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = Binding;
			string url;
			if((Url == null))
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			else
				url = Url;
			System.DateTime startDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetCreateSubFolderActions] calling");
				TorveNor.ClientsProfiler.CallingApi(apiName);
				TorveNor.Net.WCFCallInfo request = new TorveNor.Net.WCFCallInfo();
				request.ServiceUrl = url;
				request.MethodName = "GetCreateSubFolderActions";
				request.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(param0);
				TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
				parameters.Add(param1);
				// folderId comes third, after userContext and actionTypes. Reordering these Add
				// calls would change the order in which the helper receives the parameters.
				TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameters.Add(param2);
				request.ParameterInfos = parameters.ToArray();
				TorveNor.ServiceLayer.Actions.BaseActionType[] result = (TorveNor.ServiceLayer.Actions.BaseActionType[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(request));
				return result;
			}
			catch(System.Exception ex1)
			{
				this.log.Error(ex1, "[CLIENT] [GetCreateSubFolderActions] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetCreateSubFolderActions] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}

		/// <summary>
		/// This is a void call, so the caller learns of failure only through an exception; a
		/// completed return carries no result.
		/// </summary>
		public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CommitAdditionalFolderData");
			System.ServiceModel.Channels.Binding binding;
			if((Binding == null))
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = Binding;
			string url;
			if((Url == null))
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			else
				url = Url;
			System.DateTime startDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [CommitAdditionalFolderData] calling");
				TorveNor.ClientsProfiler.CallingApi(apiName);
				TorveNor.Net.WCFCallInfo request = new TorveNor.Net.WCFCallInfo();
				request.ServiceUrl = url;
				// ReturnType is never set on this path, unlike the value-returning methods. The
				// helper is expected to handle a call description without it.
				request.MethodName = "CommitAdditionalFolderData";
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(param0);
				TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameters.Add(param1);
				// The DataPair array travels as one parameter entry, declared as DataPair[], so an
				// empty or null array is forwarded as it is.
				TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("data", typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]), data);
				parameters.Add(param2);
				request.ParameterInfos = parameters.ToArray();
				// Whatever the helper returns is discarded, and the explicit return leads straight
				// into the finally block.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(request);
				return;
			}
			catch(System.Exception ex1)
			{
				// Failures are logged under this method's own tag before being rethrown, which
				// keeps error lines for different operations apart in the log.
				this.log.Error(ex1, "[CLIENT] [CommitAdditionalFolderData] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [CommitAdditionalFolderData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}

		/// <summary>
		/// Returns entity header records for one tag name. A null reply is returned as null.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetTaggedEntities");
			System.ServiceModel.Channels.Binding binding;
			if((Binding == null))
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = Binding;
			string url;
			if((Url == null))
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			else
				url = Url;
			System.DateTime startDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetTaggedEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(apiName);
				TorveNor.Net.WCFCallInfo request = new TorveNor.Net.WCFCallInfo();
				request.ServiceUrl = url;
				request.MethodName = "GetTaggedEntities";
				request.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(param0);
				// The tag name is sent as given, with no trimming or case change on the client
				// side.
				TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("tagName", typeof(string), tagName);
				parameters.Add(param1);
				request.ParameterInfos = parameters.ToArray();
				TorveNor.Data.ORMapper.EntityHeaderData[] result = (TorveNor.Data.ORMapper.EntityHeaderData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(request));
				return result;
			}
			catch(System.Exception ex1)
			{
				this.log.Error(ex1, "[CLIENT] [GetTaggedEntities] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [GetTaggedEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}

		/// <summary>
		/// On the client side this differs from GetTaggedEntities only in the method name and the
		/// parameter name it sends. How a search differs from a plain lookup is decided entirely by
		/// the remote side.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchTaggedEntities");
			System.ServiceModel.Channels.Binding binding;
			if((Binding == null))
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = Binding;
			string url;
			if((Url == null))
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			else
				url = Url;
			System.DateTime startDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [SearchTaggedEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(apiName);
				TorveNor.Net.WCFCallInfo request = new TorveNor.Net.WCFCallInfo();
				request.ServiceUrl = url;
				request.MethodName = "SearchTaggedEntities";
				request.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(param0);
				// The parameter name "tagToSearch" must stay as written, because the helper
				// receives names as strings and nothing here checks them at compile time.
				TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("tagToSearch", typeof(string), tagToSearch);
				parameters.Add(param1);
				request.ParameterInfos = parameters.ToArray();
				TorveNor.Data.ORMapper.EntityHeaderData[] result = (TorveNor.Data.ORMapper.EntityHeaderData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(request));
				return result;
			}
			catch(System.Exception ex1)
			{
				this.log.Error(ex1, "[CLIENT] [SearchTaggedEntities] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [SearchTaggedEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}

		/// <summary>
		/// Void delete call that carries a flag alongside the folder id. The flag's effect is
		/// decided remotely; this method only forwards it.
		/// </summary>
		public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolder");
			System.ServiceModel.Channels.Binding binding;
			if((Binding == null))
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = Binding;
			string url;
			if((Url == null))
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			else
				url = Url;
			System.DateTime startDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [DeleteFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiName);
				TorveNor.Net.WCFCallInfo request = new TorveNor.Net.WCFCallInfo();
				request.ServiceUrl = url;
				request.MethodName = "DeleteFolder";
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(param0);
				TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
				parameters.Add(param1);
				// The bool is boxed into the parameter entry with an explicit typeof(bool), so
				// false is sent as a real value rather than being left out.
				TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("preserveSubFolders", typeof(bool), preserveSubFolders);
				parameters.Add(param2);
				request.ParameterInfos = parameters.ToArray();
				// Completion without an exception is the only success signal the caller gets from
				// this void delete.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(request);
				return;
			}
			catch(System.Exception ex1)
			{
				this.log.Error(ex1, "[CLIENT] [DeleteFolder] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [DeleteFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}

		/// <summary>
		/// Sends only the folder id. On the client side this is identical to DeleteFolderContent
		/// except for the method name string, so that string alone selects which remote operation
		/// runs.
		/// </summary>
		public virtual void DeleteFolderWithContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolderWithContent");
			System.ServiceModel.Channels.Binding binding;
			if((Binding == null))
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = Binding;
			string url;
			if((Url == null))
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			else
				url = Url;
			System.DateTime startDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [DeleteFolderWithContent] calling");
				TorveNor.ClientsProfiler.CallingApi(apiName);
				TorveNor.Net.WCFCallInfo request = new TorveNor.Net.WCFCallInfo();
				request.ServiceUrl = url;
				// Changing this string would route the call to a different remote operation, and
				// nothing in the client would notice.
				request.MethodName = "DeleteFolderWithContent";
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(param0);
				TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
				parameters.Add(param1);
				request.ParameterInfos = parameters.ToArray();
				TorveNor.Net.WCFCallHelper.MakeWCFCall(request);
				return;
			}
			catch(System.Exception ex1)
			{
				this.log.Error(ex1, "[CLIENT] [DeleteFolderWithContent] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [DeleteFolderWithContent] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}

		/// <summary>
		/// Same argument shape as DeleteFolderWithContent. Only the MethodName string below
		/// separates the two on this side.
		/// </summary>
		public virtual void DeleteFolderContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolderContent");
			System.ServiceModel.Channels.Binding binding;
			if((Binding == null))
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = Binding;
			string url;
			if((Url == null))
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			else
				url = Url;
			System.DateTime startDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [DeleteFolderContent] calling");
				TorveNor.ClientsProfiler.CallingApi(apiName);
				TorveNor.Net.WCFCallInfo request = new TorveNor.Net.WCFCallInfo();
				request.ServiceUrl = url;
				request.MethodName = "DeleteFolderContent";
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(param0);
				TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
				parameters.Add(param1);
				request.ParameterInfos = parameters.ToArray();
				TorveNor.Net.WCFCallHelper.MakeWCFCall(request);
				return;
			}
			catch(System.Exception ex1)
			{
				// Because of the matching tag in this log line, a failure here can be told apart
				// from a failure of the similar delete call above.
				this.log.Error(ex1, "[CLIENT] [DeleteFolderContent] error calling");
				throw;
			}
			finally
			{
				this.log.Debug("[CLIENT] [DeleteFolderContent] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}

		/// <summary>
		/// Takes the folder to delete and the id of the new parent for its child folders. Both ids
		/// are plain strings, so swapping them at a call site still compiles.
		/// </summary>
		public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolderMoveChildFoldersToNewFolder");
			System.ServiceModel.Channels.Binding binding;
			if((Binding == null))
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = Binding;
			string url;
			if((Url == null))
				url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			else
				url = Url;
			System.DateTime startDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiName);
				TorveNor.Net.WCFCallInfo request = new TorveNor.Net.WCFCallInfo();
				request.ServiceUrl = url;
				request.MethodName = "DeleteFolderMoveChildFoldersToNewFolder";
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(param0);
				TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
				parameters.Add(param1);
				// newParentFolderID is added after folderID, matching the signature. Swapping
				// these two Add calls would exchange the roles of the two ids without any
				// compile-time error.
				TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("newParentFolderID", typeof(string), newParentFolderID);
				parameters.Add(param2);
				request.ParameterInfos = parameters.ToArray();
				// The reply is ignored as in the other void calls. A failed move or delete shows
				// up only as the exception that the catch logs and rethrows.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(request);
				return;
			}
			catch(System.Exception ex1)
			{
				this.log.Error(ex1, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
				throw;
			}
			finally
			{
				// This timing log closes the method on both paths. It is followed by Done, which
				// ends the profiler entry opened with CreateApiCall at the top of the method.
				this.log.Debug("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}
	}
}
