/*
 * Forwards each contract-service operation to a remote service as a WCF call described by data.
 * Each method resolves a binding and an endpoint URL, packs its arguments into a WCFCallInfo as
 * named, typed parameters, and passes it to WCFCallHelper.MakeWCFCall. Methods with a result cast
 * the returned object to their declared type, and void methods ignore it. Every call is wrapped
 * the same way: a profiler entry is opened with CreateApiCall, marked with CallingApi, and closed
 * with Done in a finally block, while the shared log field records the start, any error and the
 * elapsed time.
 */
using System.Collections.Generic;
using TorveNor.SL;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel; 
using System;
using TorveNor.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ContractServiceClient 
	{		
		/// <summary>
		/// Sends the caller's context and the folder id to the remote DeleteFolderWithData
		/// operation and returns nothing, so success means only that no exception came back.
		/// </summary>
		public virtual void DeleteFolderWithData(AbstractUserContext context , System.String folderEntityID )
		{
			// The profiler entry is keyed by the interface name and method name as literals, and
			// it opens before the try, so only steps after the try begin are covered by the catch
			// and finally.
			string profilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DeleteFolderWithData");
			System.ServiceModel.Channels.Binding binding;
			// An instance-level Binding overrides the factory-wide default. When it is null, every
			// call on this instance uses ServiceClientFactory.Binding.
			if (Binding == null) { binding = TorveNor.SL.ServiceClientFactory.Binding; } else { binding = Binding; }
			string url;
			// The default URL is built by plain concatenation with no separator added. For
			// example, a BaseUrl of "X/" gives "X/ContractService", so BaseUrl has to end with its
			// own separator.
			if (Url == null) { url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; } else { url = Url; }
			IContractService client = new ContractServiceWCFClient(binding , new System.ServiceModel.EndpointAddress(url));
	
			// The start time is taken before the try so the finally block can always compute the
			// elapsed time, whether the call returns or throws.
			DateTime startTime = DateUtilities.Now();
			try 
			{
				log.Debug("[CLIENT] [DeleteFolderWithData] calling");
				// CallingApi marks the point where the remote call starts. It sits between
				// CreateApiCall and Done on the same profilerId.
				TorveNor.ClientsProfiler.CallingApi(profilerId);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				// MethodName comes from a literal, not from this C# method, so renaming the method
				// leaves the remote operation name unchanged.
				callInfo.MethodName = "DeleteFolderWithData";

				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				// The parameter name is the literal "context", which matches this method's own
				// argument name. Each method writes its own name, which is why DeleteContract uses
				// "userContext" instead.
				WCFCallParameterInfo UserContextParam = new WCFCallParameterInfo("context", typeof (AbstractUserContext), context);
				paramInfos.Add(UserContextParam);
				WCFCallParameterInfo folderEntityIDParam = new WCFCallParameterInfo("folderEntityID", typeof (System.String), folderEntityID);
				paramInfos.Add(folderEntityIDParam); 

				// The array keeps the order in which parameters were added, which follows the
				// method signature. Reordering the Add calls changes the order of the values sent.
				callInfo.ParameterInfos = paramInfos.ToArray();
				WCFCallHelper.MakeWCFCall(callInfo);
				
				// No ReturnType is set for a void call, and whatever MakeWCFCall returns is
				// discarded.
				return ;
			} 
			catch (Exception e) 
			{
				// The error is logged together with the exception, then rethrown with a bare throw
				// so the original stack trace reaches the caller.
				log.Error(e, "[CLIENT] [DeleteFolderWithData] error calling");
				throw;
			} 
			finally 
			{
				// Elapsed seconds are rounded to two places. For example, 1.23456 s is logged as
				// "1.23s", and a call under 5 ms is logged as "0s".
				log.Debug("[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round(( DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				// Because Done runs in finally, every profiler entry opened inside the try is
				// closed on both the success path and the exception path.
				TorveNor.ClientsProfiler.Done(profilerId);
			}
		}		

		/// <summary>
		/// Sends the folder id together with a Contract payload to SaveFolderWithData. The payload
		/// is the third parameter and goes out with no check on the client.
		/// </summary>
		public virtual void SaveFolderWithData(AbstractUserContext context , System.String folderEntityID , Contract data )
		{
			string profilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SaveFolderWithData");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) { binding = TorveNor.SL.ServiceClientFactory.Binding; } else { binding = Binding; }
			string url;
			if (Url == null) { url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; } else { url = Url; }
			IContractService client = new ContractServiceWCFClient(binding , new System.ServiceModel.EndpointAddress(url));
	
			DateTime startTime = DateUtilities.Now();
			try 
			{
				log.Debug("[CLIENT] [SaveFolderWithData] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "SaveFolderWithData";

				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo UserContextParam = new WCFCallParameterInfo("context", typeof (AbstractUserContext), context);
				paramInfos.Add(UserContextParam);
				WCFCallParameterInfo folderEntityIDParam = new WCFCallParameterInfo("folderEntityID", typeof (System.String), folderEntityID);
				paramInfos.Add(folderEntityIDParam); 
				// The declared type is always typeof(Contract), even when data holds a derived
				// instance or is null.
				WCFCallParameterInfo dataParam = new WCFCallParameterInfo("data", typeof (Contract), data);
				paramInfos.Add(dataParam); 

				callInfo.ParameterInfos = paramInfos.ToArray();
				WCFCallHelper.MakeWCFCall(callInfo);
				
				return ;
			} 
			catch (Exception e) 
			{
				log.Error(e, "[CLIENT] [SaveFolderWithData] error calling");
				throw;
			} 
			finally 
			{
				log.Debug("[CLIENT] [SaveFolderWithData] [END] : " + Math.Round(( DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerId);
			}
		}		

		/// <summary>
		/// Creates a contract under a parent folder using account credentials, and returns the
		/// string that the remote call produces.
		/// </summary>
		public virtual System.String CreateContract(AbstractUserContext userContext , System.String parentFolderId , System.String accountEmail , System.String accountPassword , Contract contract )
		{
			string profilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateContract");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) { binding = TorveNor.SL.ServiceClientFactory.Binding; } else { binding = Binding; }
			string url;
			if (Url == null) { url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; } else { url = Url; }
			IContractService client = new ContractServiceWCFClient(binding , new System.ServiceModel.EndpointAddress(url));
	
			DateTime startTime = DateUtilities.Now();
			try 
			{
				log.Debug("[CLIENT] [CreateContract] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "CreateContract";
				// Setting ReturnType is what separates a call that returns a value from the void
				// ones, which leave it unset.
				callInfo.ReturnType = typeof(System.String);

				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof (AbstractUserContext), userContext);
				paramInfos.Add(userContextParam);
				WCFCallParameterInfo parentFolderIdParam = new WCFCallParameterInfo("parentFolderId", typeof (System.String), parentFolderId);
				paramInfos.Add(parentFolderIdParam); 
				WCFCallParameterInfo accountEmailParam = new WCFCallParameterInfo("accountEmail", typeof (System.String), accountEmail);
				paramInfos.Add(accountEmailParam); 
				// The password goes into the parameter list as an ordinary string value, next to
				// the email.
				WCFCallParameterInfo accountPasswordParam = new WCFCallParameterInfo("accountPassword", typeof (System.String), accountPassword);
				paramInfos.Add(accountPasswordParam); 
				WCFCallParameterInfo contractParam = new WCFCallParameterInfo("contract", typeof (Contract), contract);
				paramInfos.Add(contractParam); 

				callInfo.ParameterInfos = paramInfos.ToArray();
				// Casting a null reply to string yields null, which is returned as is. A reply of
				// any other type throws InvalidCastException, which is logged and rethrown.
				return (System.String)WCFCallHelper.MakeWCFCall(callInfo);
			} 
			catch (Exception e) 
			{
				log.Error(e, "[CLIENT] [CreateContract] error calling");
				throw;
			} 
			finally 
			{
				log.Debug("[CLIENT] [CreateContract] [END] : " + Math.Round(( DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerId);
			}
		}		

		/// <summary>
		/// Asks the remote service whether a contract with the given name can be created, and
		/// returns its boolean answer.
		/// </summary>
		public virtual System.Boolean CanCreateContract(AbstractUserContext context , System.String contractName )
		{
			string profilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CanCreateContract");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) { binding = TorveNor.SL.ServiceClientFactory.Binding; } else { binding = Binding; }
			string url;
			if (Url == null) { url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; } else { url = Url; }
			IContractService client = new ContractServiceWCFClient(binding , new System.ServiceModel.EndpointAddress(url));
	
			DateTime startTime = DateUtilities.Now();
			try 
			{
				log.Debug("[CLIENT] [CanCreateContract] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "CanCreateContract";
				callInfo.ReturnType = typeof(System.Boolean);

				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo UserContextParam = new WCFCallParameterInfo("context", typeof (AbstractUserContext), context);
				paramInfos.Add(UserContextParam);
				WCFCallParameterInfo contractNameParam = new WCFCallParameterInfo("contractName", typeof (System.String), contractName);
				paramInfos.Add(contractNameParam); 

				callInfo.ParameterInfos = paramInfos.ToArray();
				// This cast unboxes the reply. A null reply throws NullReferenceException and a
				// non-boolean reply throws InvalidCastException, and both go through the catch, so
				// this method never returns a default false.
				return (System.Boolean)WCFCallHelper.MakeWCFCall(callInfo);
			} 
			catch (Exception e) 
			{
				log.Error(e, "[CLIENT] [CanCreateContract] error calling");
				throw;
			} 
			finally 
			{
				log.Debug("[CLIENT] [CanCreateContract] [END] : " + Math.Round(( DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerId);
			}
		}		

		/// <summary>
		/// Looks up a contract by company name and returns the Contract from the reply.
		/// </summary>
		public virtual Contract GetContractByCompany(AbstractUserContext userContext , System.String company )
		{
			string profilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetContractByCompany");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) { binding = TorveNor.SL.ServiceClientFactory.Binding; } else { binding = Binding; }
			string url;
			if (Url == null) { url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; } else { url = Url; }
			IContractService client = new ContractServiceWCFClient(binding , new System.ServiceModel.EndpointAddress(url));
	
			DateTime startTime = DateUtilities.Now();
			try 
			{
				log.Debug("[CLIENT] [GetContractByCompany] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "GetContractByCompany";
				callInfo.ReturnType = typeof(Contract);

				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo UserContextParam = new WCFCallParameterInfo("userContext", typeof (AbstractUserContext), userContext);
				paramInfos.Add(UserContextParam);
				WCFCallParameterInfo companyParam = new WCFCallParameterInfo("company", typeof (System.String), company);
				paramInfos.Add(companyParam); 

				callInfo.ParameterInfos = paramInfos.ToArray();
				// A reference cast lets a null reply through as null, so callers get null rather
				// than an exception when the reply is empty.
				return (Contract)WCFCallHelper.MakeWCFCall(callInfo);
			} 
			catch (Exception e) 
			{
				log.Error(e, "[CLIENT] [GetContractByCompany] error calling");
				throw;
			} 
			finally 
			{
				log.Debug("[CLIENT] [GetContractByCompany] [END] : " + Math.Round(( DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerId);
			}
		}		

		/// <summary>
		/// Sends a contract id to the remote DeleteContract operation and returns nothing.
		/// </summary>
		public virtual void DeleteContract(AbstractUserContext userContext , System.String contractId )
		{
			string profilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DeleteContract");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) { binding = TorveNor.SL.ServiceClientFactory.Binding; } else { binding = Binding; }
			string url;
			if (Url == null) { url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; } else { url = Url; }
			IContractService client = new ContractServiceWCFClient(binding , new System.ServiceModel.EndpointAddress(url));
	
			DateTime startTime = DateUtilities.Now();
			try 
			{
				log.Debug("[CLIENT] [DeleteContract] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "DeleteContract";

				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				// The name literal here is "userContext", not "context", matching this method's
				// own argument name.
				WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof (AbstractUserContext), userContext);
				paramInfos.Add(userContextParam);
				WCFCallParameterInfo contractIdParam = new WCFCallParameterInfo("contractId", typeof (System.String), contractId);
				paramInfos.Add(contractIdParam); 

				callInfo.ParameterInfos = paramInfos.ToArray();
				WCFCallHelper.MakeWCFCall(callInfo);
				
				return ;
			} 
			catch (Exception e) 
			{
				log.Error(e, "[CLIENT] [DeleteContract] error calling");
				throw;
			} 
			finally 
			{
				log.Debug("[CLIENT] [DeleteContract] [END] : " + Math.Round(( DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerId);
			}
		}		

		/// <summary>
		/// Forwards ten tenant-setup arguments to the remote InstallTenant operation in one call,
		/// including database and host names, user credentials, a module list and a start flag.
		/// </summary>
		public virtual void InstallTenant(AbstractUserContext userContext , System.String contractName , System.String instanceName , System.String databaseName , System.String dbServerName , System.String hostServerName , System.String userEmail , System.String userPwd , System.String[] modules , System.Boolean startInstance )
		{
			string profilerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "InstallTenant");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) { binding = TorveNor.SL.ServiceClientFactory.Binding; } else { binding = Binding; }
			string url;
			if (Url == null) { url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; } else { url = Url; }
			IContractService client = new ContractServiceWCFClient(binding , new System.ServiceModel.EndpointAddress(url));
	
			DateTime startTime = DateUtilities.Now();
			try 
			{
				log.Debug("[CLIENT] [InstallTenant] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "InstallTenant";

				List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof (AbstractUserContext), userContext);
				paramInfos.Add(userContextParam);
				WCFCallParameterInfo contractNameParam = new WCFCallParameterInfo("contractName", typeof (System.String), contractName);
				paramInfos.Add(contractNameParam); 
				WCFCallParameterInfo instanceNameParam = new WCFCallParameterInfo("instanceName", typeof (System.String), instanceName);
				paramInfos.Add(instanceNameParam); 
				WCFCallParameterInfo databaseNameParam = new WCFCallParameterInfo("databaseName", typeof (System.String), databaseName);
				paramInfos.Add(databaseNameParam); 
				WCFCallParameterInfo dbServerNameParam = new WCFCallParameterInfo("dbServerName", typeof (System.String), dbServerName);
				paramInfos.Add(dbServerNameParam); 
				WCFCallParameterInfo hostServerNameParam = new WCFCallParameterInfo("hostServerName", typeof (System.String), hostServerName);
				paramInfos.Add(hostServerNameParam); 
				WCFCallParameterInfo userEmailParam = new WCFCallParameterInfo("userEmail", typeof (System.String), userEmail);
				paramInfos.Add(userEmailParam); 
				WCFCallParameterInfo userPwdParam = new WCFCallParameterInfo("userPwd", typeof (System.String), userPwd);
				paramInfos.Add(userPwdParam); 
				// The modules array is recorded with the type string[]. A null array is still
				// added, with a null value.
				WCFCallParameterInfo modulesParam = new WCFCallParameterInfo("modules", typeof (System.String[]), modules);
				paramInfos.Add(modulesParam); 
				// The bool is boxed into the parameter's value slot and declared as
				// System.Boolean, so its type stays known even when it is false.
				WCFCallParameterInfo startInstanceParam = new WCFCallParameterInfo("startInstance", typeof (System.Boolean), startInstance);
				paramInfos.Add(startInstanceParam); 

				callInfo.ParameterInfos = paramInfos.ToArray();
				// The reply, if any, is ignored. Only a thrown exception tells the caller that the
				// install call failed.
				WCFCallHelper.MakeWCFCall(callInfo);
				
				return ;
			} 
			catch (Exception e) 
			{
				log.Error(e, "[CLIENT] [InstallTenant] error calling");
				throw;
			} 
			finally 
			{
				log.Debug("[CLIENT] [InstallTenant] [END] : " + Math.Round(( DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerId);
			}
		}		
		/// <summary>
		/// A single logger per client instance, named with a fixed literal. Field initializers run
		/// before any method, so every wrapper above can write to it.
		/// </summary>
		private TorveNor.Log log = new TorveNor.Log("ContractServiceClient");
	}
}
