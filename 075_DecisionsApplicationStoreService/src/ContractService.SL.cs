/*
 * Forwards eleven remote queries to a service, each keyed by a folder ID and some also by a
 * FolderPermission, and returns the reply as Account[], Group[] or string[]. Every method follows
 * the same path: it resolves a binding and endpoint URL from the instance settings, falling back
 * to ServiceClientFactory defaults, then describes the call as a WCFCallInfo holding the URL,
 * operation name, expected return type and named, typed parameters. It hands that description to
 * WCFCallHelper.MakeWCFCall and casts the object it returns. Around the call each method opens and
 * closes a ClientsProfiler entry, logs the start and the elapsed time, and logs and rethrows any
 * failure. The only state the calls share is the instance Binding and Url, which are read afresh
 * at the start of each call, so a change to them affects later calls only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.SL;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;


namespace Decisions.ApplicationStore.Service.AppStore
{
	public  partial class ContractServiceClient
	{
		
		/// <summary>
		/// Sends userContext, folderId and permission unchanged to the GetAllUsersWithAccess
		/// operation and returns its Account[] reply. No argument is checked here. A null folderId
		/// or userContext is packed into the call description as it is.
		/// </summary>
		virtual public Account[] GetAllUsersWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
		{
			// The profiling path comes from the interface name plus the operation name. The same
			// path is passed later to CallingApi and Done, so those three calls form one entry. It
			// is created before the try block, which means the finally block always has a path to
			// close.
			string apiProfilingPath = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersWithAccess");
			System.ServiceModel.Channels.Binding binding;
			// A Binding set on this instance takes priority. The shared factory binding is used
			// only when it is null, and it is read at call time rather than cached.
			if( this.Binding != null)
				binding = this.Binding;
			else
				binding = ServiceClientFactory.Binding;
			string baseUrl;
			// A Url set on this instance is used exactly as given, with no "ContractService"
			// suffix. Otherwise the suffix is appended straight onto the factory BaseUrl, with no
			// separator inserted between them.
			if( this.Url != null)
				baseUrl = this.Url;
			else 
				baseUrl = ServiceClientFactory.BaseUrl + "ContractService";
	
	
			ContractServiceWCFClient client = new ContractServiceWCFClient(binding ,new System.ServiceModel.EndpointAddress(baseUrl));
	
			// The start time is taken just before the try block. The elapsed time logged in
			// finally therefore covers logging, the remote call and the result cast, whether the
			// call succeeds or fails.
			DateTime startTime = DateUtilities.Now();
	
			try
			{
				log.Debug("[CLIENT] [GetAllUsersWithAccess] calling");
				ClientsProfiler.CallingApi(apiProfilingPath);
				
			
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = baseUrl;
				// The operation name is a string literal, separate from the C# method name.
				// Renaming this method does not change what is sent, and the two must be edited
				// together.
				info.MethodName = "GetAllUsersWithAccess";
				// The declared return type and the cast on the return line use the same type,
				// Account[].
				info.ReturnType = typeof(Account[]);
		
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
		
				// Each parameter is recorded with its declared type, not the runtime type of the
				// argument. A subclass of AbstractUserContext is still listed as
				// typeof(AbstractUserContext).
				WCFCallParameterInfo userContextCallInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextCallInfo);
		
				WCFCallParameterInfo folderIdCallInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdCallInfo);
		
				WCFCallParameterInfo permissionCallInfo = new WCFCallParameterInfo("permission", typeof(FolderPermission), permission);
				parameterInfos.Add(permissionCallInfo);
		
		
				// The array keeps the order in which entries were added: userContext, folderId,
				// then permission.
				info.ParameterInfos = parameterInfos.ToArray();
		
				// A null reply passes through the cast as null, not as an empty array. A reply of
				// any other type throws InvalidCastException, which the catch below logs and
				// rethrows.
				return  (Account[]) WCFCallHelper.MakeWCFCall(info);
				
			}
			catch(Exception ex)
			{
				// The bare throw rethrows the original exception with its stack trace intact.
				// Callers therefore see the same exception type that the helper or the cast
				// raised, after it has been logged once here.
				log.Error(ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
				throw;
			}
			finally
			{
				// Finally runs on success and on failure. The elapsed seconds are rounded to two
				// places with Math.Round's default round-half-to-even, so 1.23456 logs as 1.23 and
				// 0.125 logs as 0.12.
				log.Debug("[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				// Closes the profiling entry opened at the start of the method, including when the
				// call threw.
				ClientsProfiler.Done(apiProfilingPath);
			}



		}
	
	
		/// <summary>
		/// Takes the same three inputs as GetAllUsersWithAccess but calls the
		/// GetAllUsersIDsWithAccess operation. It expects a string[] reply instead of Account[].
		/// </summary>
		virtual public string[] GetAllUsersIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
		{
			string apiProfilingPath = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersIDsWithAccess");
			System.ServiceModel.Channels.Binding binding;
			if( this.Binding != null)
				binding = this.Binding;
			else
				binding = ServiceClientFactory.Binding;
			string baseUrl;
			if( this.Url != null)
				baseUrl = this.Url;
			else 
				baseUrl = ServiceClientFactory.BaseUrl + "ContractService";
	
	
			ContractServiceWCFClient client = new ContractServiceWCFClient(binding ,new System.ServiceModel.EndpointAddress(baseUrl));
	
			DateTime startTime = DateUtilities.Now();
	
			try
			{
				log.Debug("[CLIENT] [GetAllUsersIDsWithAccess] calling");
				ClientsProfiler.CallingApi(apiProfilingPath);
				
			
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = baseUrl;
				info.MethodName = "GetAllUsersIDsWithAccess";
				// The expected type here is string[], matching the cast on the return line. If
				// these two were changed separately, a reply would fail the cast.
				info.ReturnType = typeof(string[]);
		
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
		
				WCFCallParameterInfo userContextCallInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextCallInfo);
		
				WCFCallParameterInfo folderIdCallInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdCallInfo);
		
				WCFCallParameterInfo permissionCallInfo = new WCFCallParameterInfo("permission", typeof(FolderPermission), permission);
				parameterInfos.Add(permissionCallInfo);
		
		
				info.ParameterInfos = parameterInfos.ToArray();
		
				// A null reply comes back as null, and a reply that is not a string[] raises
				// InvalidCastException, which is logged and rethrown below.
				return  (string[]) WCFCallHelper.MakeWCFCall(info);
				
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiProfilingPath);
			}



		}
	
	
		/// <summary>
		/// Calls the GetAllEffectiveUsersWithAccess operation with the same three inputs as
		/// GetAllUsersWithAccess and returns its Account[] reply. The only difference between the
		/// two lies in the operation name string.
		/// </summary>
		virtual public Account[] GetAllEffectiveUsersWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
		{
			string apiProfilingPath = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersWithAccess");
			System.ServiceModel.Channels.Binding binding;
			if( this.Binding != null)
				binding = this.Binding;
			else
				binding = ServiceClientFactory.Binding;
			string baseUrl;
			if( this.Url != null)
				baseUrl = this.Url;
			else 
				baseUrl = ServiceClientFactory.BaseUrl + "ContractService";
	
	
			ContractServiceWCFClient client = new ContractServiceWCFClient(binding ,new System.ServiceModel.EndpointAddress(baseUrl));
	
			DateTime startTime = DateUtilities.Now();
	
			try
			{
				log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
				ClientsProfiler.CallingApi(apiProfilingPath);
				
			
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = baseUrl;
				info.MethodName = "GetAllEffectiveUsersWithAccess";
				info.ReturnType = typeof(Account[]);
		
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
		
				WCFCallParameterInfo userContextCallInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextCallInfo);
		
				WCFCallParameterInfo folderIdCallInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdCallInfo);
		
				// The permission enum value is stored as an object inside the parameter info,
				// while its declared type stays FolderPermission.
				WCFCallParameterInfo permissionCallInfo = new WCFCallParameterInfo("permission", typeof(FolderPermission), permission);
				parameterInfos.Add(permissionCallInfo);
		
		
				info.ParameterInfos = parameterInfos.ToArray();
		
				return  (Account[]) WCFCallHelper.MakeWCFCall(info);
				
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiProfilingPath);
			}



		}
	
	
		/// <summary>
		/// Calls the GetAllEffectiveUsersIDsWithAccess operation with userContext, folderId and
		/// permission and returns the string[] reply cast directly.
		/// </summary>
		virtual public string[] GetAllEffectiveUsersIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
		{
			string apiProfilingPath = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDsWithAccess");
			System.ServiceModel.Channels.Binding binding;
			if( this.Binding != null)
				binding = this.Binding;
			else
				binding = ServiceClientFactory.Binding;
			string baseUrl;
			if( this.Url != null)
				baseUrl = this.Url;
			else 
				baseUrl = ServiceClientFactory.BaseUrl + "ContractService";
	
	
			ContractServiceWCFClient client = new ContractServiceWCFClient(binding ,new System.ServiceModel.EndpointAddress(baseUrl));
	
			DateTime startTime = DateUtilities.Now();
	
			try
			{
				log.Debug("[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
				ClientsProfiler.CallingApi(apiProfilingPath);
				
			
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = baseUrl;
				info.MethodName = "GetAllEffectiveUsersIDsWithAccess";
				// The return type is string[], as in the other ID-returning methods. The cast
				// below must use the same type.
				info.ReturnType = typeof(string[]);
		
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
		
				WCFCallParameterInfo userContextCallInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextCallInfo);
		
				WCFCallParameterInfo folderIdCallInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdCallInfo);
		
				WCFCallParameterInfo permissionCallInfo = new WCFCallParameterInfo("permission", typeof(FolderPermission), permission);
				parameterInfos.Add(permissionCallInfo);
		
		
				info.ParameterInfos = parameterInfos.ToArray();
		
				return  (string[]) WCFCallHelper.MakeWCFCall(info);
				
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiProfilingPath);
			}



		}
	
	
		/// <summary>
		/// Calls the GetAllEffectiveUsers operation with only userContext and folderId and returns
		/// an Account[] reply. No permission is sent.
		/// </summary>
		virtual public Account[] GetAllEffectiveUsers(AbstractUserContext userContext, string folderId)
		{
			string apiProfilingPath = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsers");
			System.ServiceModel.Channels.Binding binding;
			if( this.Binding != null)
				binding = this.Binding;
			else
				binding = ServiceClientFactory.Binding;
			string baseUrl;
			if( this.Url != null)
				baseUrl = this.Url;
			else 
				baseUrl = ServiceClientFactory.BaseUrl + "ContractService";
	
	
			ContractServiceWCFClient client = new ContractServiceWCFClient(binding ,new System.ServiceModel.EndpointAddress(baseUrl));
	
			DateTime startTime = DateUtilities.Now();
	
			try
			{
				log.Debug("[CLIENT] [GetAllEffectiveUsers] calling");
				ClientsProfiler.CallingApi(apiProfilingPath);
				
			
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = baseUrl;
				info.MethodName = "GetAllEffectiveUsers";
				info.ReturnType = typeof(Account[]);
		
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
		
				WCFCallParameterInfo userContextCallInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextCallInfo);
		
				WCFCallParameterInfo folderIdCallInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdCallInfo);
		
		
		
				// Only two entries were added, so the call description carries two parameters, in
				// the order userContext then folderId.
				info.ParameterInfos = parameterInfos.ToArray();
		
				return  (Account[]) WCFCallHelper.MakeWCFCall(info);
				
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAllEffectiveUsers] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiProfilingPath);
			}



		}
	
	
		/// <summary>
		/// Calls the GetAllEffectiveUsersIDs operation with userContext and folderId only and
		/// returns the string[] reply.
		/// </summary>
		virtual public string[] GetAllEffectiveUsersIDs(AbstractUserContext userContext, string folderId)
		{
			string apiProfilingPath = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDs");
			System.ServiceModel.Channels.Binding binding;
			if( this.Binding != null)
				binding = this.Binding;
			else
				binding = ServiceClientFactory.Binding;
			string baseUrl;
			if( this.Url != null)
				baseUrl = this.Url;
			else 
				baseUrl = ServiceClientFactory.BaseUrl + "ContractService";
	
	
			ContractServiceWCFClient client = new ContractServiceWCFClient(binding ,new System.ServiceModel.EndpointAddress(baseUrl));
	
			DateTime startTime = DateUtilities.Now();
	
			try
			{
				log.Debug("[CLIENT] [GetAllEffectiveUsersIDs] calling");
				ClientsProfiler.CallingApi(apiProfilingPath);
				
			
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = baseUrl;
				info.MethodName = "GetAllEffectiveUsersIDs";
				info.ReturnType = typeof(string[]);
		
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
		
				WCFCallParameterInfo userContextCallInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextCallInfo);
		
				WCFCallParameterInfo folderIdCallInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdCallInfo);
		
		
		
				info.ParameterInfos = parameterInfos.ToArray();
		
				// As elsewhere, a null reply is returned as null, so callers need to handle null
				// as well as an empty array.
				return  (string[]) WCFCallHelper.MakeWCFCall(info);
				
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiProfilingPath);
			}



		}
	
	
		/// <summary>
		/// Calls the GetAllGroupsWithAccess operation with userContext, folderId and permission and
		/// returns its reply as Group[].
		/// </summary>
		virtual public Group[] GetAllGroupsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
		{
			string apiProfilingPath = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsWithAccess");
			System.ServiceModel.Channels.Binding binding;
			if( this.Binding != null)
				binding = this.Binding;
			else
				binding = ServiceClientFactory.Binding;
			string baseUrl;
			if( this.Url != null)
				baseUrl = this.Url;
			else 
				baseUrl = ServiceClientFactory.BaseUrl + "ContractService";
	
	
			ContractServiceWCFClient client = new ContractServiceWCFClient(binding ,new System.ServiceModel.EndpointAddress(baseUrl));
	
			DateTime startTime = DateUtilities.Now();
	
			try
			{
				log.Debug("[CLIENT] [GetAllGroupsWithAccess] calling");
				ClientsProfiler.CallingApi(apiProfilingPath);
				
			
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = baseUrl;
				info.MethodName = "GetAllGroupsWithAccess";
				// The expected type is Group[], and the cast on the return line uses the same
				// type.
				info.ReturnType = typeof(Group[]);
		
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
		
				WCFCallParameterInfo userContextCallInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextCallInfo);
		
				WCFCallParameterInfo folderIdCallInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdCallInfo);
		
				WCFCallParameterInfo permissionCallInfo = new WCFCallParameterInfo("permission", typeof(FolderPermission), permission);
				parameterInfos.Add(permissionCallInfo);
		
		
				info.ParameterInfos = parameterInfos.ToArray();
		
				// A reply that is not a Group[] raises InvalidCastException inside the try block.
				// It is logged as an error and rethrown, and the profiling entry is still closed.
				return  (Group[]) WCFCallHelper.MakeWCFCall(info);
				
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAllGroupsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiProfilingPath);
			}



		}
	
	
		/// <summary>
		/// Calls the GetAllGroupsIDsWithAccess operation with the same three inputs as
		/// GetAllGroupsWithAccess and returns a string[] reply instead of Group[].
		/// </summary>
		virtual public string[] GetAllGroupsIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission)
		{
			string apiProfilingPath = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDsWithAccess");
			System.ServiceModel.Channels.Binding binding;
			if( this.Binding != null)
				binding = this.Binding;
			else
				binding = ServiceClientFactory.Binding;
			string baseUrl;
			if( this.Url != null)
				baseUrl = this.Url;
			else 
				baseUrl = ServiceClientFactory.BaseUrl + "ContractService";
	
	
			ContractServiceWCFClient client = new ContractServiceWCFClient(binding ,new System.ServiceModel.EndpointAddress(baseUrl));
	
			DateTime startTime = DateUtilities.Now();
	
			try
			{
				log.Debug("[CLIENT] [GetAllGroupsIDsWithAccess] calling");
				ClientsProfiler.CallingApi(apiProfilingPath);
				
			
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = baseUrl;
				info.MethodName = "GetAllGroupsIDsWithAccess";
				info.ReturnType = typeof(string[]);
		
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
		
				WCFCallParameterInfo userContextCallInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextCallInfo);
		
				WCFCallParameterInfo folderIdCallInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdCallInfo);
		
				WCFCallParameterInfo permissionCallInfo = new WCFCallParameterInfo("permission", typeof(FolderPermission), permission);
				parameterInfos.Add(permissionCallInfo);
		
		
				// The parameter order is userContext, folderId, permission, the same order as in
				// the method signature.
				info.ParameterInfos = parameterInfos.ToArray();
		
				return  (string[]) WCFCallHelper.MakeWCFCall(info);
				
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiProfilingPath);
			}



		}
	
	
		/// <summary>
		/// Calls the GetAllGroups operation with userContext and folderId only, with no permission,
		/// and returns the reply as Group[].
		/// </summary>
		virtual public Group[] GetAllGroups(AbstractUserContext userContext, string folderId)
		{
			string apiProfilingPath = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroups");
			System.ServiceModel.Channels.Binding binding;
			if( this.Binding != null)
				binding = this.Binding;
			else
				binding = ServiceClientFactory.Binding;
			string baseUrl;
			if( this.Url != null)
				baseUrl = this.Url;
			else 
				baseUrl = ServiceClientFactory.BaseUrl + "ContractService";
	
	
			ContractServiceWCFClient client = new ContractServiceWCFClient(binding ,new System.ServiceModel.EndpointAddress(baseUrl));
	
			DateTime startTime = DateUtilities.Now();
	
			try
			{
				log.Debug("[CLIENT] [GetAllGroups] calling");
				ClientsProfiler.CallingApi(apiProfilingPath);
				
			
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = baseUrl;
				info.MethodName = "GetAllGroups";
				info.ReturnType = typeof(Group[]);
		
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
		
				WCFCallParameterInfo userContextCallInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextCallInfo);
		
				WCFCallParameterInfo folderIdCallInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdCallInfo);
		
		
		
				// Two parameters are sent because no permission entry is added.
				info.ParameterInfos = parameterInfos.ToArray();
		
				return  (Group[]) WCFCallHelper.MakeWCFCall(info);
				
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAllGroups] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiProfilingPath);
			}



		}
	
	
		/// <summary>
		/// Calls the GetAllGroupsIDs operation with userContext and folderId and returns the
		/// string[] reply.
		/// </summary>
		virtual public string[] GetAllGroupsIDs(AbstractUserContext userContext, string folderId)
		{
			string apiProfilingPath = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDs");
			System.ServiceModel.Channels.Binding binding;
			if( this.Binding != null)
				binding = this.Binding;
			else
				binding = ServiceClientFactory.Binding;
			string baseUrl;
			if( this.Url != null)
				baseUrl = this.Url;
			else 
				baseUrl = ServiceClientFactory.BaseUrl + "ContractService";
	
	
			ContractServiceWCFClient client = new ContractServiceWCFClient(binding ,new System.ServiceModel.EndpointAddress(baseUrl));
	
			DateTime startTime = DateUtilities.Now();
	
			try
			{
				log.Debug("[CLIENT] [GetAllGroupsIDs] calling");
				ClientsProfiler.CallingApi(apiProfilingPath);
				
			
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = baseUrl;
				info.MethodName = "GetAllGroupsIDs";
				info.ReturnType = typeof(string[]);
		
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
		
				WCFCallParameterInfo userContextCallInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextCallInfo);
		
				WCFCallParameterInfo folderIdCallInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdCallInfo);
		
		
		
				info.ParameterInfos = parameterInfos.ToArray();
		
				// The reply is cast to string[] with no copying or filtering, so callers receive
				// whatever array the helper returns.
				return  (string[]) WCFCallHelper.MakeWCFCall(info);
				
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAllGroupsIDs] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiProfilingPath);
			}



		}
	
	
		/// <summary>
		/// Calls the GetAllUsers operation with userContext and folderId only and returns the reply
		/// as Account[]. No permission is sent.
		/// </summary>
		virtual public Account[] GetAllUsers(AbstractUserContext userContext, string folderId)
		{
			string apiProfilingPath = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsers");
			System.ServiceModel.Channels.Binding binding;
			if( this.Binding != null)
				binding = this.Binding;
			else
				binding = ServiceClientFactory.Binding;
			string baseUrl;
			if( this.Url != null)
				baseUrl = this.Url;
			else 
				baseUrl = ServiceClientFactory.BaseUrl + "ContractService";
	
	
			ContractServiceWCFClient client = new ContractServiceWCFClient(binding ,new System.ServiceModel.EndpointAddress(baseUrl));
	
			DateTime startTime = DateUtilities.Now();
	
			try
			{
				log.Debug("[CLIENT] [GetAllUsers] calling");
				ClientsProfiler.CallingApi(apiProfilingPath);
				
			
				WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = baseUrl;
				info.MethodName = "GetAllUsers";
				info.ReturnType = typeof(Account[]);
		
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
		
				WCFCallParameterInfo userContextCallInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextCallInfo);
		
				WCFCallParameterInfo folderIdCallInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdCallInfo);
		
		
		
				info.ParameterInfos = parameterInfos.ToArray();
		
				// A null reply is returned as null, and a reply of the wrong type throws
				// InvalidCastException, which is logged and rethrown.
				return  (Account[]) WCFCallHelper.MakeWCFCall(info);
				
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAllUsers] error calling");
				throw;
			}
			finally
			{
				// The elapsed-time log and the profiling Done call run after both the return and
				// the rethrow, so each call leaves exactly one END log line.
				log.Debug("[CLIENT] [GetAllUsers] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiProfilingPath);
			}



		}
	
	
	}
}
