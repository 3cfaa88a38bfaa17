namespace Decisions.DesignerRepository.Client.Service
{
	public class DesignerRepositoryClientServiceClient
	{
		private string url;
		public virtual string Url
		{
			get
			{
				return url;
			}
			set
			{
				url = value;
			}
		}
		private System.ServiceModel.Channels.Binding binding;
		public virtual System.ServiceModel.Channels.Binding Binding
		{
			get
			{
				return binding;
			}
			set
			{
				binding = value;
			}
		}
		public virtual string[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetModules");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetModules] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetModules";
				info.ReturnType = typeof(string[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_context = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
				parameterInfos.Add(parameterInfo_context);
				info.ParameterInfos = parameterInfos.ToArray();
				return (string[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetModules] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetModules] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual string[] GetBranches(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetBranches");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetBranches] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetBranches";
				info.ReturnType = typeof(string[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_context = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
				parameterInfos.Add(parameterInfo_context);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				info.ParameterInfos = parameterInfos.ToArray();
				return (string[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetBranches] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetBranches] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual bool IsEntityFromModule(string entityId, string moduleName)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "IsEntityFromModule");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [IsEntityFromModule] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "IsEntityFromModule";
				info.ReturnType = typeof(bool);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_entityId = new TorveNor.SL.WCFCallParameterInfo("entityId", typeof(string), entityId);
				parameterInfos.Add(parameterInfo_entityId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				info.ParameterInfos = parameterInfos.ToArray();
				return (bool)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [IsEntityFromModule] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [IsEntityFromModule] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual bool IsModuleCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "IsModuleCheckout");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [IsModuleCheckout] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "IsModuleCheckout";
				info.ReturnType = typeof(bool);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_context = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
				parameterInfos.Add(parameterInfo_context);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				info.ParameterInfos = parameterInfos.ToArray();
				return (bool)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [IsModuleCheckout] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [IsModuleCheckout] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual string GetBranchForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetBranchForModule");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetBranchForModule] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetBranchForModule";
				info.ReturnType = typeof(string);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_context = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
				parameterInfos.Add(parameterInfo_context);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				info.ParameterInfos = parameterInfos.ToArray();
				return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetBranchForModule] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetBranchForModule] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual bool ModuleExistsOnServer(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "ModuleExistsOnServer");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [ModuleExistsOnServer] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "ModuleExistsOnServer";
				info.ReturnType = typeof(bool);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_context = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
				parameterInfos.Add(parameterInfo_context);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				info.ParameterInfos = parameterInfos.ToArray();
				return (bool)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [ModuleExistsOnServer] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [ModuleExistsOnServer] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual ModuleInfoFile[] GetInfoFiles(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetInfoFiles");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetInfoFiles] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetInfoFiles";
				info.ReturnType = typeof(ModuleInfoFile[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				info.ParameterInfos = parameterInfos.ToArray();
				return (ModuleInfoFile[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetInfoFiles] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetInfoFiles] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual ModuleInfoFile[] GetInfoFilesByDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, System.DateTime date)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetInfoFilesByDate");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetInfoFilesByDate] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetInfoFilesByDate";
				info.ReturnType = typeof(ModuleInfoFile[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_date = new TorveNor.SL.WCFCallParameterInfo("date", typeof(System.DateTime), date);
				parameterInfos.Add(parameterInfo_date);
				info.ParameterInfos = parameterInfos.ToArray();
				return (ModuleInfoFile[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetInfoFilesByDate] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetInfoFilesByDate] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual ModuleInfoFile[] GetInfoFilesByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string revision)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetInfoFilesByRevision");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetInfoFilesByRevision] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetInfoFilesByRevision";
				info.ReturnType = typeof(ModuleInfoFile[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_revision = new TorveNor.SL.WCFCallParameterInfo("revision", typeof(string), revision);
				parameterInfos.Add(parameterInfo_revision);
				info.ParameterInfos = parameterInfos.ToArray();
				return (ModuleInfoFile[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetInfoFilesByRevision] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetInfoFilesByRevision] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual CheckoutResources GetCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, ModuleInfoFile[] repositoryResources)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetCheckoutResources");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetCheckoutResources] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetCheckoutResources";
				info.ReturnType = typeof(CheckoutResources);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_repositoryResources = new TorveNor.SL.WCFCallParameterInfo("repositoryResources", typeof(ModuleInfoFile[]), repositoryResources);
				parameterInfos.Add(parameterInfo_repositoryResources);
				info.ParameterInfos = parameterInfos.ToArray();
				return (CheckoutResources)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetCheckoutResources] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetCheckoutResources] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual string StartCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, string branchName, string revisionId, AbstractRepositoryProxyAccessInfo accessInfo)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "StartCheckout");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [StartCheckout] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "StartCheckout";
				info.ReturnType = typeof(string);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_context = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
				parameterInfos.Add(parameterInfo_context);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_revisionId = new TorveNor.SL.WCFCallParameterInfo("revisionId", typeof(string), revisionId);
				parameterInfos.Add(parameterInfo_revisionId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_accessInfo = new TorveNor.SL.WCFCallParameterInfo("accessInfo", typeof(AbstractRepositoryProxyAccessInfo), accessInfo);
				parameterInfos.Add(parameterInfo_accessInfo);
				info.ParameterInfos = parameterInfos.ToArray();
				return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [StartCheckout] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [StartCheckout] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual string StartCheckoutofDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string moduleName, string branchName, System.DateTime date)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "StartCheckoutofDate");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [StartCheckoutofDate] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "StartCheckoutofDate";
				info.ReturnType = typeof(string);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_context = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
				parameterInfos.Add(parameterInfo_context);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_date = new TorveNor.SL.WCFCallParameterInfo("date", typeof(System.DateTime), date);
				parameterInfos.Add(parameterInfo_date);
				info.ParameterInfos = parameterInfos.ToArray();
				return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [StartCheckoutofDate] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [StartCheckoutofDate] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual void CommitCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string checkoutId, AbstractRepositoryProxyAccessInfo accessInfo)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "CommitCheckout");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [CommitCheckout] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "CommitCheckout";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_context = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
				parameterInfos.Add(parameterInfo_context);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_checkoutId = new TorveNor.SL.WCFCallParameterInfo("checkoutId", typeof(string), checkoutId);
				parameterInfos.Add(parameterInfo_checkoutId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_accessInfo = new TorveNor.SL.WCFCallParameterInfo("accessInfo", typeof(AbstractRepositoryProxyAccessInfo), accessInfo);
				parameterInfos.Add(parameterInfo_accessInfo);
				info.ParameterInfos = parameterInfos.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
				return;
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [CommitCheckout] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CommitCheckout] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual void CancelCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string checkoutId, string errorMessage, AbstractRepositoryProxyAccessInfo accessInfo)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "CancelCheckout");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [CancelCheckout] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "CancelCheckout";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_context = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
				parameterInfos.Add(parameterInfo_context);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_checkoutId = new TorveNor.SL.WCFCallParameterInfo("checkoutId", typeof(string), checkoutId);
				parameterInfos.Add(parameterInfo_checkoutId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_errorMessage = new TorveNor.SL.WCFCallParameterInfo("errorMessage", typeof(string), errorMessage);
				parameterInfos.Add(parameterInfo_errorMessage);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_accessInfo = new TorveNor.SL.WCFCallParameterInfo("accessInfo", typeof(AbstractRepositoryProxyAccessInfo), accessInfo);
				parameterInfos.Add(parameterInfo_accessInfo);
				info.ParameterInfos = parameterInfos.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
				return;
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [CancelCheckout] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CancelCheckout] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual string StartImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources, AbstractRepositoryProxyAccessInfo accessInfo)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "StartImportResources");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [StartImportResources] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "StartImportResources";
				info.ReturnType = typeof(string);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_destinationFolderId = new TorveNor.SL.WCFCallParameterInfo("destinationFolderId", typeof(string), destinationFolderId);
				parameterInfos.Add(parameterInfo_destinationFolderId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_resources = new TorveNor.SL.WCFCallParameterInfo("resources", typeof(CheckoutResources), resources);
				parameterInfos.Add(parameterInfo_resources);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_accessInfo = new TorveNor.SL.WCFCallParameterInfo("accessInfo", typeof(AbstractRepositoryProxyAccessInfo), accessInfo);
				parameterInfos.Add(parameterInfo_accessInfo);
				info.ParameterInfos = parameterInfos.ToArray();
				return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [StartImportResources] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [StartImportResources] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual bool IsCheckoutCompleted(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "IsCheckoutCompleted");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [IsCheckoutCompleted] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "IsCheckoutCompleted";
				info.ReturnType = typeof(bool);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_importSessionId = new TorveNor.SL.WCFCallParameterInfo("importSessionId", typeof(string), importSessionId);
				parameterInfos.Add(parameterInfo_importSessionId);
				info.ParameterInfos = parameterInfos.ToArray();
				return (bool)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [IsCheckoutCompleted] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [IsCheckoutCompleted] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual CheckoutRepositoryResourcesStats GetCheckoutRepositoryResourcesStats(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetCheckoutRepositoryResourcesStats");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetCheckoutRepositoryResourcesStats] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetCheckoutRepositoryResourcesStats";
				info.ReturnType = typeof(CheckoutRepositoryResourcesStats);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_importSessionId = new TorveNor.SL.WCFCallParameterInfo("importSessionId", typeof(string), importSessionId);
				parameterInfos.Add(parameterInfo_importSessionId);
				info.ParameterInfos = parameterInfos.ToArray();
				return (CheckoutRepositoryResourcesStats)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetCheckoutRepositoryResourcesStats] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetCheckoutRepositoryResourcesStats] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual void RetryCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, AbstractRepositoryProxyAccessInfo accessInfo)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "RetryCheckoutResources");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [RetryCheckoutResources] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "RetryCheckoutResources";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_importSessionId = new TorveNor.SL.WCFCallParameterInfo("importSessionId", typeof(string), importSessionId);
				parameterInfos.Add(parameterInfo_importSessionId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_accessInfo = new TorveNor.SL.WCFCallParameterInfo("accessInfo", typeof(AbstractRepositoryProxyAccessInfo), accessInfo);
				parameterInfos.Add(parameterInfo_accessInfo);
				info.ParameterInfos = parameterInfos.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
				return;
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [RetryCheckoutResources] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [RetryCheckoutResources] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual void AddMergedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, CheckoutResources resources)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "AddMergedIssues");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [AddMergedIssues] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "AddMergedIssues";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_importSessionId = new TorveNor.SL.WCFCallParameterInfo("importSessionId", typeof(string), importSessionId);
				parameterInfos.Add(parameterInfo_importSessionId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_resources = new TorveNor.SL.WCFCallParameterInfo("resources", typeof(CheckoutResources), resources);
				parameterInfos.Add(parameterInfo_resources);
				info.ParameterInfos = parameterInfos.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
				return;
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [AddMergedIssues] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [AddMergedIssues] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual void AddRemovedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, CheckoutResources resources)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "AddRemovedIssues");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [AddRemovedIssues] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "AddRemovedIssues";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_importSessionId = new TorveNor.SL.WCFCallParameterInfo("importSessionId", typeof(string), importSessionId);
				parameterInfos.Add(parameterInfo_importSessionId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_resources = new TorveNor.SL.WCFCallParameterInfo("resources", typeof(CheckoutResources), resources);
				parameterInfos.Add(parameterInfo_resources);
				info.ParameterInfos = parameterInfos.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
				return;
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [AddRemovedIssues] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [AddRemovedIssues] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual TorveNor.ServiceLayer.Services.ImportExport.ImportResult FinishImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "FinishImportResources");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [FinishImportResources] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "FinishImportResources";
				info.ReturnType = typeof(TorveNor.ServiceLayer.Services.ImportExport.ImportResult);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_importSessionId = new TorveNor.SL.WCFCallParameterInfo("importSessionId", typeof(string), importSessionId);
				parameterInfos.Add(parameterInfo_importSessionId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_destinationFolderId = new TorveNor.SL.WCFCallParameterInfo("destinationFolderId", typeof(string), destinationFolderId);
				parameterInfos.Add(parameterInfo_destinationFolderId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_resources = new TorveNor.SL.WCFCallParameterInfo("resources", typeof(CheckoutResources), resources);
				parameterInfos.Add(parameterInfo_resources);
				info.ParameterInfos = parameterInfos.ToArray();
				return (TorveNor.ServiceLayer.Services.ImportExport.ImportResult)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [FinishImportResources] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [FinishImportResources] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual TorveNor.ServiceLayer.Services.ImportExport.ImportResult ForceCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, string revision)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "ForceCheckout");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [ForceCheckout] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "ForceCheckout";
				info.ReturnType = typeof(TorveNor.ServiceLayer.Services.ImportExport.ImportResult);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_destinationFolderId = new TorveNor.SL.WCFCallParameterInfo("destinationFolderId", typeof(string), destinationFolderId);
				parameterInfos.Add(parameterInfo_destinationFolderId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_revision = new TorveNor.SL.WCFCallParameterInfo("revision", typeof(string), revision);
				parameterInfos.Add(parameterInfo_revision);
				info.ParameterInfos = parameterInfos.ToArray();
				return (TorveNor.ServiceLayer.Services.ImportExport.ImportResult)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [ForceCheckout] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [ForceCheckout] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] GetModuleDataForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string folderId, bool includeSubFolders, bool excludeHistoryFolders, bool excludeHiddenItems)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetModuleDataForFolder");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetModuleDataForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetModuleDataForFolder";
				info.ReturnType = typeof(TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_folderId = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(parameterInfo_folderId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_includeSubFolders = new TorveNor.SL.WCFCallParameterInfo("includeSubFolders", typeof(bool), includeSubFolders);
				parameterInfos.Add(parameterInfo_includeSubFolders);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_excludeHistoryFolders = new TorveNor.SL.WCFCallParameterInfo("excludeHistoryFolders", typeof(bool), excludeHistoryFolders);
				parameterInfos.Add(parameterInfo_excludeHistoryFolders);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_excludeHiddenItems = new TorveNor.SL.WCFCallParameterInfo("excludeHiddenItems", typeof(bool), excludeHiddenItems);
				parameterInfos.Add(parameterInfo_excludeHiddenItems);
				info.ParameterInfos = parameterInfos.ToArray();
				return (TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetModuleDataForFolder] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetModuleDataForFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual ResourceCheckinInfo[] GetCheckinInfos(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetCheckinInfos");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetCheckinInfos] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetCheckinInfos";
				info.ReturnType = typeof(ResourceCheckinInfo[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				info.ParameterInfos = parameterInfos.ToArray();
				return (ResourceCheckinInfo[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetCheckinInfos] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetCheckinInfos] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual ResourceCheckinInfo[] GetRecentChanges(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetRecentChanges");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetRecentChanges] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetRecentChanges";
				info.ReturnType = typeof(ResourceCheckinInfo[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				info.ParameterInfos = parameterInfos.ToArray();
				return (ResourceCheckinInfo[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetRecentChanges] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetRecentChanges] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual CheckinResult Checkin(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, ResourceCheckinInfo[] infos, string notes)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "Checkin");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [Checkin] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "Checkin";
				info.ReturnType = typeof(CheckinResult);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_infos = new TorveNor.SL.WCFCallParameterInfo("infos", typeof(ResourceCheckinInfo[]), infos);
				parameterInfos.Add(parameterInfo_infos);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_notes = new TorveNor.SL.WCFCallParameterInfo("notes", typeof(string), notes);
				parameterInfos.Add(parameterInfo_notes);
				info.ParameterInfos = parameterInfos.ToArray();
				return (CheckinResult)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [Checkin] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Checkin] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] GetMissingParents(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, ResourceCheckinInfo[] infos)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetMissingParents");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMissingParents] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetMissingParents";
				info.ReturnType = typeof(TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_infos = new TorveNor.SL.WCFCallParameterInfo("infos", typeof(ResourceCheckinInfo[]), infos);
				parameterInfos.Add(parameterInfo_infos);
				info.ParameterInfos = parameterInfos.ToArray();
				return (TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetMissingParents] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMissingParents] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual ResourceCheckinInfo[] AddExtraResourceToModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] data, string moduleName, string branchName)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "AddExtraResourceToModule");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [AddExtraResourceToModule] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "AddExtraResourceToModule";
				info.ReturnType = typeof(ResourceCheckinInfo[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_data = new TorveNor.SL.WCFCallParameterInfo("data", typeof(TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[]), data);
				parameterInfos.Add(parameterInfo_data);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				info.ParameterInfos = parameterInfos.ToArray();
				return (ResourceCheckinInfo[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [AddExtraResourceToModule] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [AddExtraResourceToModule] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual ResourceCheckinInfo[] GetResourcesToRevert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetResourcesToRevert");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetResourcesToRevert] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetResourcesToRevert";
				info.ReturnType = typeof(ResourceCheckinInfo[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				info.ParameterInfos = parameterInfos.ToArray();
				return (ResourceCheckinInfo[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetResourcesToRevert] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetResourcesToRevert] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual TorveNor.ServiceLayer.Services.ImportExport.ImportResult Revert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, ModuleInfoFile[] resources)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "Revert");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [Revert] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "Revert";
				info.ReturnType = typeof(TorveNor.ServiceLayer.Services.ImportExport.ImportResult);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_destinationFolderId = new TorveNor.SL.WCFCallParameterInfo("destinationFolderId", typeof(string), destinationFolderId);
				parameterInfos.Add(parameterInfo_destinationFolderId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_resources = new TorveNor.SL.WCFCallParameterInfo("resources", typeof(ModuleInfoFile[]), resources);
				parameterInfos.Add(parameterInfo_resources);
				info.ParameterInfos = parameterInfos.ToArray();
				return (TorveNor.ServiceLayer.Services.ImportExport.ImportResult)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [Revert] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Revert] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual ModuleCheckinInfo[] GetChekinLogs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName, string branchName, int count)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetChekinLogs");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetChekinLogs] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetChekinLogs";
				info.ReturnType = typeof(ModuleCheckinInfo[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_branchName = new TorveNor.SL.WCFCallParameterInfo("branchName", typeof(string), branchName);
				parameterInfos.Add(parameterInfo_branchName);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_count = new TorveNor.SL.WCFCallParameterInfo("count", typeof(int), count);
				parameterInfos.Add(parameterInfo_count);
				info.ParameterInfos = parameterInfos.ToArray();
				return (ModuleCheckinInfo[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetChekinLogs] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetChekinLogs] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual void CalculateDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleName)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "CalculateDifferences");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [CalculateDifferences] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "CalculateDifferences";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleName = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
				parameterInfos.Add(parameterInfo_moduleName);
				info.ParameterInfos = parameterInfos.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
				return;
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [CalculateDifferences] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CalculateDifferences] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual DiffModuleClientInfo GetLastModuleDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetLastModuleDifferences");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetLastModuleDifferences] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetLastModuleDifferences";
				info.ReturnType = typeof(DiffModuleClientInfo);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				info.ParameterInfos = parameterInfos.ToArray();
				return (DiffModuleClientInfo)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetLastModuleDifferences] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetLastModuleDifferences] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual bool IsRepositoryServerConfigured(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "IsRepositoryServerConfigured");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [IsRepositoryServerConfigured] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "IsRepositoryServerConfigured";
				info.ReturnType = typeof(bool);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				info.ParameterInfos = parameterInfos.ToArray();
				return (bool)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [IsRepositoryServerConfigured] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [IsRepositoryServerConfigured] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual bool IsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "IsRepositoryServerAccessible");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [IsRepositoryServerAccessible] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "IsRepositoryServerAccessible";
				info.ReturnType = typeof(bool);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				info.ParameterInfos = parameterInfos.ToArray();
				return (bool)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [IsRepositoryServerAccessible] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [IsRepositoryServerAccessible] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual bool UserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "UserHasValidCredentialsForRepository");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [UserHasValidCredentialsForRepository] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "UserHasValidCredentialsForRepository";
				info.ReturnType = typeof(bool);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				info.ParameterInfos = parameterInfos.ToArray();
				return (bool)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [UserHasValidCredentialsForRepository] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [UserHasValidCredentialsForRepository] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual void UpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string password, bool updateAccount)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "UpdateUserCredentials");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [UpdateUserCredentials] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "UpdateUserCredentials";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_email = new TorveNor.SL.WCFCallParameterInfo("email", typeof(string), email);
				parameterInfos.Add(parameterInfo_email);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_password = new TorveNor.SL.WCFCallParameterInfo("password", typeof(string), password);
				parameterInfos.Add(parameterInfo_password);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_updateAccount = new TorveNor.SL.WCFCallParameterInfo("updateAccount", typeof(bool), updateAccount);
				parameterInfos.Add(parameterInfo_updateAccount);
				info.ParameterInfos = parameterInfos.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
				return;
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [UpdateUserCredentials] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [UpdateUserCredentials] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual string GetRepositoryUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetRepositoryUser");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetRepositoryUser] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetRepositoryUser";
				info.ReturnType = typeof(string);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				info.ParameterInfos = parameterInfos.ToArray();
				return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetRepositoryUser] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetRepositoryUser] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual void ResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "ResetCachedCredentials");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [ResetCachedCredentials] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "ResetCachedCredentials";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				info.ParameterInfos = parameterInfos.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
				return;
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [ResetCachedCredentials] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [ResetCachedCredentials] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual ResourceCheckinInfo[] GetServerRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] removedClientResources)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetServerRemovedResources");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetServerRemovedResources] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetServerRemovedResources";
				info.ReturnType = typeof(ResourceCheckinInfo[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_removedClientResources = new TorveNor.SL.WCFCallParameterInfo("removedClientResources", typeof(DecisionsServiceHost.ModuleResource[]), removedClientResources);
				parameterInfos.Add(parameterInfo_removedClientResources);
				info.ParameterInfos = parameterInfos.ToArray();
				return (ResourceCheckinInfo[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetServerRemovedResources] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetServerRemovedResources] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual DecisionsServiceHost.ModuleResource[] GetClientRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string typeName)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetClientRemovedResources");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetClientRemovedResources] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetClientRemovedResources";
				info.ReturnType = typeof(DecisionsServiceHost.ModuleResource[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_entityId = new TorveNor.SL.WCFCallParameterInfo("entityId", typeof(string), entityId);
				parameterInfos.Add(parameterInfo_entityId);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_typeName = new TorveNor.SL.WCFCallParameterInfo("typeName", typeof(string), typeName);
				parameterInfos.Add(parameterInfo_typeName);
				info.ParameterInfos = parameterInfos.ToArray();
				return (DecisionsServiceHost.ModuleResource[])TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetClientRemovedResources] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetClientRemovedResources] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual void RemoveFromClient(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] resources)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "RemoveFromClient");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [RemoveFromClient] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "RemoveFromClient";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_resources = new TorveNor.SL.WCFCallParameterInfo("resources", typeof(DecisionsServiceHost.ModuleResource[]), resources);
				parameterInfos.Add(parameterInfo_resources);
				info.ParameterInfos = parameterInfos.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
				return;
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [RemoveFromClient] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [RemoveFromClient] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		public virtual void RemoveModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleClientInfoId)
		{
			string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "RemoveModule");
			System.ServiceModel.Channels.Binding binding = (Binding==null)?TorveNor.SL.ServiceClientFactory.Binding:Binding;
			string url = ((Url==null)?TorveNor.SL.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService":Url);
			System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [RemoveModule] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallId );
				TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "RemoveModule";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo parameterInfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(parameterInfo_userContext);
				TorveNor.SL.WCFCallParameterInfo parameterInfo_moduleClientInfoId = new TorveNor.SL.WCFCallParameterInfo("moduleClientInfoId", typeof(string), moduleClientInfoId);
				parameterInfos.Add(parameterInfo_moduleClientInfoId);
				info.ParameterInfos = parameterInfos.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
				return;
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [RemoveModule] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [RemoveModule] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallId );
			}
		}
		private TorveNor.Log log = new TorveNor.Log("DesignerRepositoryClientServiceClient");
		public DesignerRepositoryClientServiceClient()
		{
		}
	}
}
