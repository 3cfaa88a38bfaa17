/*
 * Client-side proxy methods for a remote contract service: each public method packs its arguments
 * into a call description, hands it to WCFCallHelper.MakeWCFCall, and casts the reply to the
 * method's result type. Every method follows the same path. It registers a profiler entry and
 * picks the endpoint from Url or from the factory base address plus "ContractService". It then
 * notes the start time, builds the ordered parameter list and invokes the helper, and in finally
 * logs the elapsed seconds and closes the profiler entry. Failures are logged through the shared
 * log field and rethrown unchanged, and no method writes to any field of the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using TorveNor.Net;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;


namespace Decisions.ApplicationStore.Service.AppStore {
	public partial class ContractServiceClient
	{
		/// <summary>
		/// Sends five arguments in declaration order: user context, folder id, both type arrays and
		/// desiredCount, the int being boxed into its parameter description. The arrays are
		/// forwarded as given, so null or empty arrays reach the service unchanged. The reply is
		/// cast to EntitySearchReturn. A null reply becomes null, while a reply of another type
		/// throws InvalidCastException, which the catch logs and rethrows.
		/// </summary>
		virtual public EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
		{
			// The identifier returned here pairs the CallingApi and Done calls below. Done sits in
			// finally, so the entry is closed on success and on failure alike.
			string profilerAPICallIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetElementRegistrationEntitiesForFolder");
			Binding binding;
			if (Binding == null)binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string url;
			// Url wins when set. Otherwise the service name is appended directly to the factory
			// base address with no separator added, so a base of "X/" yields "X/ContractService"
			// and a base without the trailing slash would run the two together.
			if (Url == null)url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; else url = Url;
			// Captured before the try so the finally block measures the whole call, including
			// building the parameter list and any time spent failing.
			DateTime ___decisions__dateCalled = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
				// Runs inside the try, so an exception from here on still reaches the Done call in
				// finally.
				TorveNor.ClientsProfiler.CallingApi(profilerAPICallIdentifier);
				 WCFCallInfo wcfCallInfo = new WCFCallInfo();
				wcfCallInfo.ServiceUrl = url;
				wcfCallInfo.MethodName = "GetElementRegistrationEntitiesForFolder";
				wcfCallInfo.ReturnType = typeof(EntitySearchReturn);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				// Each parameter is described with its declared type, so a subclass instance of
				// AbstractUserContext is still passed with typeof(AbstractUserContext).
				WCFCallParameterInfo callInfoUserContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(callInfoUserContext);
				WCFCallParameterInfo callInfofolderid = new WCFCallParameterInfo("folderid", typeof(string), folderid);
				parameterInfos.Add(callInfofolderid);
				WCFCallParameterInfo callInfotypes = new WCFCallParameterInfo("types", typeof(EntityTypeInfo[]), types);
				parameterInfos.Add(callInfotypes);
				WCFCallParameterInfo callInfoelementTypes = new WCFCallParameterInfo("elementTypes", typeof(ElementType[]), elementTypes);
				parameterInfos.Add(callInfoelementTypes);
				WCFCallParameterInfo callInfodesiredCount = new WCFCallParameterInfo("desiredCount", typeof(int), desiredCount);
				parameterInfos.Add(callInfodesiredCount);
				// The list order follows the method signature, and ToArray fixes that order into
				// the call description handed to the helper.
				wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
				return (EntitySearchReturn)WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				// A bare throw keeps the original stack trace, so callers see the fault where it
				// arose inside the helper, not at this line.
				log.Error(ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw;
			}
			finally {
				// Elapsed time is read again from DateUtilities.Now and rounded to two decimals.
				// For example, a call taking 1.2468 s logs "1.25s".
				log.Debug("[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___decisions__dateCalled).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerAPICallIdentifier);
			}
		}
		/// <summary>
		/// Returns whatever string the service sends back, without interpreting it. Five arguments
		/// go out in order: context, name, description, parentFolderID and the Contract payload.
		/// Nothing is checked client-side, so null names or a null parent id are forwarded as they
		/// are.
		/// </summary>
		virtual public string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Contract data)
		{
			string profilerAPICallIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "Create");
			Binding binding;
			if (Binding == null)binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null)url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; else url = Url;
			DateTime ___decisions__dateCalled = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [Create] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerAPICallIdentifier);
				 WCFCallInfo wcfCallInfo = new WCFCallInfo();
				wcfCallInfo.ServiceUrl = url;
				wcfCallInfo.MethodName = "Create";
				wcfCallInfo.ReturnType = typeof(string);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				// Each description string matches the local parameter name of its method, which is
				// why this one reads "context" while some other methods here use "userContext".
				WCFCallParameterInfo callInfocontext = new WCFCallParameterInfo("context", typeof(AbstractUserContext), context);
				parameterInfos.Add(callInfocontext);
				WCFCallParameterInfo callInfoname = new WCFCallParameterInfo("name", typeof(string), name);
				parameterInfos.Add(callInfoname);
				WCFCallParameterInfo callInfodescription = new WCFCallParameterInfo("description", typeof(string), description);
				parameterInfos.Add(callInfodescription);
				WCFCallParameterInfo callInfoparentFolderID = new WCFCallParameterInfo("parentFolderID", typeof(string), parentFolderID);
				parameterInfos.Add(callInfoparentFolderID);
				WCFCallParameterInfo callInfodata = new WCFCallParameterInfo("data", typeof(Contract), data);
				parameterInfos.Add(callInfodata);
				wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
				// A null reply casts to null. Any non-string reply throws InvalidCastException
				// inside the try and is logged before being rethrown.
				return (string)WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [Create] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [Create] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___decisions__dateCalled).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerAPICallIdentifier);
			}
		}
		/// <summary>
		/// Looks a Contract up by folder entity id alone and returns the reply cast to Contract, so
		/// a null reply reaches the caller as null rather than as an exception.
		/// </summary>
		virtual public Contract FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
		{
			string profilerAPICallIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "FetchData");
			Binding binding;
			if (Binding == null)binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null)url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; else url = Url;
			DateTime ___decisions__dateCalled = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [FetchData] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerAPICallIdentifier);
				 WCFCallInfo wcfCallInfo = new WCFCallInfo();
				wcfCallInfo.ServiceUrl = url;
				wcfCallInfo.MethodName = "FetchData";
				wcfCallInfo.ReturnType = typeof(Contract);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo callInfocontext = new WCFCallParameterInfo("context", typeof(AbstractUserContext), context);
				parameterInfos.Add(callInfocontext);
				WCFCallParameterInfo callInfofolderEntityID = new WCFCallParameterInfo("folderEntityID", typeof(string), folderEntityID);
				parameterInfos.Add(callInfofolderEntityID);
				wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
				// Reference-type cast: null passes through, and a reply of another type fails here
				// and is logged by the catch below.
				return (Contract)WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [FetchData] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [FetchData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___decisions__dateCalled).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerAPICallIdentifier);
			}
		}
		/// <summary>
		/// This void operation sets no ReturnType and discards the helper's return value. Success
		/// is signalled only by the absence of an exception.
		/// </summary>
		virtual public void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
		{
			string profilerAPICallIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DeleteFolderWithData");
			Binding binding;
			if (Binding == null)binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null)url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; else url = Url;
			DateTime ___decisions__dateCalled = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [DeleteFolderWithData] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerAPICallIdentifier);
				 WCFCallInfo wcfCallInfo = new WCFCallInfo();
				wcfCallInfo.ServiceUrl = url;
				wcfCallInfo.MethodName = "DeleteFolderWithData";
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo callInfocontext = new WCFCallParameterInfo("context", typeof(AbstractUserContext), context);
				parameterInfos.Add(callInfocontext);
				WCFCallParameterInfo callInfofolderEntityID = new WCFCallParameterInfo("folderEntityID", typeof(string), folderEntityID);
				parameterInfos.Add(callInfofolderEntityID);
				wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
				// The explicit return still runs the finally block, so timing and profiler
				// completion are recorded after the remote call finishes.
				WCFCallHelper.MakeWCFCall(wcfCallInfo);
				return ;
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [DeleteFolderWithData] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___decisions__dateCalled).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerAPICallIdentifier);
			}
		}
		/// <summary>
		/// Sends the folder id and the Contract payload as a void call. As with the other void
		/// methods, errors surface only as exceptions from MakeWCFCall, which are logged and
		/// rethrown.
		/// </summary>
		virtual public void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Contract data)
		{
			string profilerAPICallIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SaveFolderWithData");
			Binding binding;
			if (Binding == null)binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null)url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; else url = Url;
			DateTime ___decisions__dateCalled = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [SaveFolderWithData] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerAPICallIdentifier);
				 WCFCallInfo wcfCallInfo = new WCFCallInfo();
				wcfCallInfo.ServiceUrl = url;
				wcfCallInfo.MethodName = "SaveFolderWithData";
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo callInfocontext = new WCFCallParameterInfo("context", typeof(AbstractUserContext), context);
				parameterInfos.Add(callInfocontext);
				WCFCallParameterInfo callInfofolderEntityID = new WCFCallParameterInfo("folderEntityID", typeof(string), folderEntityID);
				parameterInfos.Add(callInfofolderEntityID);
				WCFCallParameterInfo callInfodata = new WCFCallParameterInfo("data", typeof(Contract), data);
				parameterInfos.Add(callInfodata);
				wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
				WCFCallHelper.MakeWCFCall(wcfCallInfo);
				return ;
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [SaveFolderWithData] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___decisions__dateCalled).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerAPICallIdentifier);
			}
		}
		/// <summary>
		/// Carries account credentials as ordinary string parameters alongside the parent folder id
		/// and the Contract. The debug and error lines in this method write only the method name,
		/// the exception and the duration, never argument values.
		/// </summary>
		virtual public string CreateContract(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string accountEmail, string accountPassword, Contract contract)
		{
			string profilerAPICallIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateContract");
			Binding binding;
			if (Binding == null)binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null)url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; else url = Url;
			DateTime ___decisions__dateCalled = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [CreateContract] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerAPICallIdentifier);
				 WCFCallInfo wcfCallInfo = new WCFCallInfo();
				wcfCallInfo.ServiceUrl = url;
				wcfCallInfo.MethodName = "CreateContract";
				wcfCallInfo.ReturnType = typeof(string);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo callInfouserContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(callInfouserContext);
				WCFCallParameterInfo callInfoparentFolderId = new WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
				parameterInfos.Add(callInfoparentFolderId);
				WCFCallParameterInfo callInfoaccountEmail = new WCFCallParameterInfo("accountEmail", typeof(string), accountEmail);
				parameterInfos.Add(callInfoaccountEmail);
				WCFCallParameterInfo callInfoaccountPassword = new WCFCallParameterInfo("accountPassword", typeof(string), accountPassword);
				parameterInfos.Add(callInfoaccountPassword);
				WCFCallParameterInfo callInfocontract = new WCFCallParameterInfo("contract", typeof(Contract), contract);
				parameterInfos.Add(callInfocontract);
				wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
				// The returned string is passed back unchanged; a null reply stays null.
				return (string)WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [CreateContract] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [CreateContract] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___decisions__dateCalled).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerAPICallIdentifier);
			}
		}
		/// <summary>
		/// The reply is unboxed to bool, so unlike the reference-type methods a null reply throws
		/// NullReferenceException, and a boxed value of another type throws InvalidCastException.
		/// Either is logged and rethrown rather than treated as false.
		/// </summary>
		virtual public bool CanCreateContract(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string contractName)
		{
			string profilerAPICallIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CanCreateContract");
			Binding binding;
			if (Binding == null)binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null)url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; else url = Url;
			DateTime ___decisions__dateCalled = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [CanCreateContract] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerAPICallIdentifier);
				 WCFCallInfo wcfCallInfo = new WCFCallInfo();
				wcfCallInfo.ServiceUrl = url;
				wcfCallInfo.MethodName = "CanCreateContract";
				wcfCallInfo.ReturnType = typeof(bool);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo callInfocontext = new WCFCallParameterInfo("context", typeof(AbstractUserContext), context);
				parameterInfos.Add(callInfocontext);
				WCFCallParameterInfo callInfocontractName = new WCFCallParameterInfo("contractName", typeof(string), contractName);
				parameterInfos.Add(callInfocontractName);
				wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
				return (bool)WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [CanCreateContract] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [CanCreateContract] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___decisions__dateCalled).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerAPICallIdentifier);
			}
		}
		/// <summary>
		/// Looks a contract up by a company string and casts the reply to Contract, so a null reply
		/// passes straight through to the caller.
		/// </summary>
		virtual public Contract GetContractByCompany(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string company)
		{
			string profilerAPICallIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetContractByCompany");
			Binding binding;
			if (Binding == null)binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null)url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; else url = Url;
			DateTime ___decisions__dateCalled = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetContractByCompany] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerAPICallIdentifier);
				 WCFCallInfo wcfCallInfo = new WCFCallInfo();
				wcfCallInfo.ServiceUrl = url;
				wcfCallInfo.MethodName = "GetContractByCompany";
				wcfCallInfo.ReturnType = typeof(Contract);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo callInfouserContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(callInfouserContext);
				WCFCallParameterInfo callInfocompany = new WCFCallParameterInfo("company", typeof(string), company);
				parameterInfos.Add(callInfocompany);
				wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
				return (Contract)WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetContractByCompany] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [GetContractByCompany] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___decisions__dateCalled).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerAPICallIdentifier);
			}
		}
		/// <summary>
		/// Void call keyed by contractId. Because ReturnType stays unset, whatever the helper
		/// returns is ignored and only an exception marks failure.
		/// </summary>
		virtual public void DeleteContract(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractId)
		{
			string profilerAPICallIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DeleteContract");
			Binding binding;
			if (Binding == null)binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null)url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; else url = Url;
			DateTime ___decisions__dateCalled = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [DeleteContract] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerAPICallIdentifier);
				 WCFCallInfo wcfCallInfo = new WCFCallInfo();
				wcfCallInfo.ServiceUrl = url;
				wcfCallInfo.MethodName = "DeleteContract";
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo callInfouserContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(callInfouserContext);
				WCFCallParameterInfo callInfocontractId = new WCFCallParameterInfo("contractId", typeof(string), contractId);
				parameterInfos.Add(callInfocontractId);
				wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
				WCFCallHelper.MakeWCFCall(wcfCallInfo);
				return ;
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [DeleteContract] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [DeleteContract] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___decisions__dateCalled).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerAPICallIdentifier);
			}
		}
		/// <summary>
		/// Returns HostingAlert items from the hosting alerts namespace. The array cast lets a null
		/// reply through as null rather than as an empty array, so callers that iterate the result
		/// must allow for null.
		/// </summary>
		virtual public Decisions.Hosting.Service.Alerts.HostingAlert[] GetAlertsForCustomer(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string customerId)
		{
			string profilerAPICallIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAlertsForCustomer");
			Binding binding;
			if (Binding == null)binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null)url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; else url = Url;
			DateTime ___decisions__dateCalled = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetAlertsForCustomer] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerAPICallIdentifier);
				 WCFCallInfo wcfCallInfo = new WCFCallInfo();
				wcfCallInfo.ServiceUrl = url;
				wcfCallInfo.MethodName = "GetAlertsForCustomer";
				// The return type is the array type itself, matching the cast on the result below.
				wcfCallInfo.ReturnType = typeof(Decisions.Hosting.Service.Alerts.HostingAlert[]);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo callInfouserContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(callInfouserContext);
				WCFCallParameterInfo callInfocustomerId = new WCFCallParameterInfo("customerId", typeof(string), customerId);
				parameterInfos.Add(callInfocustomerId);
				wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
				return (Decisions.Hosting.Service.Alerts.HostingAlert[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAlertsForCustomer] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [GetAlertsForCustomer] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___decisions__dateCalled).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerAPICallIdentifier);
			}
		}
		/// <summary>
		/// Sends ten arguments, more than any other method here, in signature order ending with the
		/// modules array and the startInstance flag, the bool being boxed like the int in
		/// GetElementRegistrationEntitiesForFolder. The call is void, so the client learns of
		/// completion only when MakeWCFCall returns without throwing.
		/// </summary>
		virtual public void InstallTenant(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractName, string instanceName, string databaseName, string dbServerName, string hostServerName, string userEmail, string userPwd, string[] modules, bool startInstance)
		{
			string profilerAPICallIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "InstallTenant");
			Binding binding;
			if (Binding == null)binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null)url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; else url = Url;
			DateTime ___decisions__dateCalled = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [InstallTenant] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerAPICallIdentifier);
				 WCFCallInfo wcfCallInfo = new WCFCallInfo();
				wcfCallInfo.ServiceUrl = url;
				wcfCallInfo.MethodName = "InstallTenant";
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo callInfouserContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(callInfouserContext);
				WCFCallParameterInfo callInfocontractName = new WCFCallParameterInfo("contractName", typeof(string), contractName);
				parameterInfos.Add(callInfocontractName);
				WCFCallParameterInfo callInfoinstanceName = new WCFCallParameterInfo("instanceName", typeof(string), instanceName);
				parameterInfos.Add(callInfoinstanceName);
				WCFCallParameterInfo callInfodatabaseName = new WCFCallParameterInfo("databaseName", typeof(string), databaseName);
				parameterInfos.Add(callInfodatabaseName);
				WCFCallParameterInfo callInfodbServerName = new WCFCallParameterInfo("dbServerName", typeof(string), dbServerName);
				parameterInfos.Add(callInfodbServerName);
				WCFCallParameterInfo callInfohostServerName = new WCFCallParameterInfo("hostServerName", typeof(string), hostServerName);
				parameterInfos.Add(callInfohostServerName);
				WCFCallParameterInfo callInfouserEmail = new WCFCallParameterInfo("userEmail", typeof(string), userEmail);
				parameterInfos.Add(callInfouserEmail);
				WCFCallParameterInfo callInfouserPwd = new WCFCallParameterInfo("userPwd", typeof(string), userPwd);
				parameterInfos.Add(callInfouserPwd);
				// The modules array is passed as string[], and a null or empty array is forwarded
				// unchanged.
				WCFCallParameterInfo callInfomodules = new WCFCallParameterInfo("modules", typeof(string[]), modules);
				parameterInfos.Add(callInfomodules);
				WCFCallParameterInfo callInfostartInstance = new WCFCallParameterInfo("startInstance", typeof(bool), startInstance);
				parameterInfos.Add(callInfostartInstance);
				wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
				WCFCallHelper.MakeWCFCall(wcfCallInfo);
				return ;
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [InstallTenant] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [InstallTenant] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___decisions__dateCalled).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerAPICallIdentifier);
			}
		}
		/// <summary>
		/// Sends contract name, email and password after the user context. It returns the service's
		/// string reply with the same null and cast behaviour as Create.
		/// </summary>
		virtual public string AddAccountToContract(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractName, string email, string password)
		{
			string profilerAPICallIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddAccountToContract");
			Binding binding;
			if (Binding == null)binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null)url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService"; else url = Url;
			DateTime ___decisions__dateCalled = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [AddAccountToContract] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerAPICallIdentifier);
				 WCFCallInfo wcfCallInfo = new WCFCallInfo();
				wcfCallInfo.ServiceUrl = url;
				wcfCallInfo.MethodName = "AddAccountToContract";
				wcfCallInfo.ReturnType = typeof(string);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo callInfouserContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(callInfouserContext);
				WCFCallParameterInfo callInfocontractName = new WCFCallParameterInfo("contractName", typeof(string), contractName);
				parameterInfos.Add(callInfocontractName);
				WCFCallParameterInfo callInfoemail = new WCFCallParameterInfo("email", typeof(string), email);
				parameterInfos.Add(callInfoemail);
				WCFCallParameterInfo callInfopassword = new WCFCallParameterInfo("password", typeof(string), password);
				parameterInfos.Add(callInfopassword);
				wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
				return (string)WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [AddAccountToContract] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [AddAccountToContract] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___decisions__dateCalled).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerAPICallIdentifier);
			}
		}
		/// <summary>
		/// Each client instance builds its own logger under the fixed name "ContractServiceClient".
		/// Field initializers run before the constructor body, so log is set before any call method
		/// can use it.
		/// </summary>
		private TorveNor.Log log = new TorveNor.Log("ContractServiceClient");
		/// <summary>
		/// The empty constructor leaves endpoint choice to the Url and Binding properties, which
		/// every call method reads afresh on each invocation.
		/// </summary>
		public ContractServiceClient()
		{
		}
	}
}
