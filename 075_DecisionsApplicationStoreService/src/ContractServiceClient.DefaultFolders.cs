//AUTO GENERATED, DO NOT MODIFY, CHANGES WILL BE OVERRITTEN 

using System;
using TorveNor;
using TorveNor.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
public partial class ContractServiceClient 
{
#region Client

/// <summary>
/// Forwards folder operations on the IContractService contract to a remote service. Four methods
/// return a folder ID as a string. The rest set or clear default folders, or set a folder's name
/// and description, and return nothing. Each method follows the same sequence: open a profiler
/// entry, take the binding and endpoint from the instance's Binding and Url or from the
/// ServiceClientFactory defaults, describe the call as a WCFCallInfo with an operation name and
/// named, typed parameters, and pass it to WCFCallHelper.MakeWCFCall. Failures are logged and
/// rethrown unchanged, and a finally block logs the elapsed seconds and closes the profiler entry.
/// </summary>
public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
{
 // CreateApiCall receives the fully qualified contract name and the operation name as literals.
 // The ID it returns is used again by CallingApi and Done, so the same value must flow through the
 // whole method.
 string CALL_ID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetDefaultFolderIDForAccount");
// A Binding set on this instance takes priority over the factory default. While it is null, each
// call reads ServiceClientFactory.Binding at that moment, so changing the default affects later
// calls.
System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding; 
// The endpoint falls back the same way. BaseUrl and "ContractService" are joined by plain
// concatenation, which inserts no separator, so BaseUrl must already end with one for the path to
// be well formed.
string url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; 
IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)); 
// The start time is taken before the try, so the finally block can compute a duration on both the
// success and the failure path.
DateTime startTime = DateUtilities.Now();
try {
log.Debug("[CLIENT] [GetDefaultFolderIDForAccount] calling");
// Marks the profiled call as in flight. It runs before the request description is built, so the
// profiled time includes building the parameter list as well as the remote call.
TorveNor.ClientsProfiler.CallingApi(CALL_ID);
TorveNor.SL.WCFCallInfo cInfo = new TorveNor.SL.WCFCallInfo();
cInfo.ServiceUrl = url;
// The operation name is a separate string literal. Renaming the C# method does not change what is
// sent, and a typo here targets a different operation without any compile error.
cInfo.MethodName = "GetDefaultFolderIDForAccount";
// Tells the call helper to expect a string back. The void operations further down leave this
// property unset.
cInfo.ReturnType = typeof(string);

// Each parameter is described by name, declared type and value, in the same order as the method
// signature. The names are literals, so they must be updated by hand if a parameter is renamed.
System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
// The declared type is the abstract base type, not the runtime type of the argument, so the
// description is the same for any subclass passed in. A null context is still added as an entry
// with a null value.
TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
parameterInfos.Add(userContextInfo);
TorveNor.SL.WCFCallParameterInfo accountIdInfo = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(string), accountId);
// The account ID goes in as a string value. Null or empty values are passed through without any
// check on this side.
parameterInfos.Add(accountIdInfo);
// ToArray copies the list into the array stored on cInfo. The list is not touched after this line.
cInfo.ParameterInfos = parameterInfos.ToArray();
// Runs synchronously and either returns an object or throws. Any exception, including those from
// the cast below, reaches the catch block.
object apiResult = TorveNor.SL.WCFCallHelper.MakeWCFCall(cInfo);
// This is a direct cast. A null result returns null, while a result of any other type raises
// InvalidCastException, which is logged and rethrown.
return (string)apiResult;
            }
            catch (Exception ex)
            {
                // Each failure is logged once here. The bare throw rethrows the same exception
                // object with its original stack trace, so callers see the helper's exception
                // rather than a wrapper.
                log.Error(ex, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                // Runs on both success and failure. Elapsed time is rounded to two decimals using
                // Math.Round's default to-even midpoint rule, so 1.23456 seconds logs as 1.23s and
                // exactly 0.125 logs as 0.12s.
                log.Debug($"[CLIENT] [GetDefaultFolderIDForAccount] [END] : {Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)}s");
                // Closes the profiler entry opened by CreateApiCall. Because it sits in finally,
                // the entry is also closed when the call throws.
                TorveNor.ClientsProfiler.Done(CALL_ID);
            }
}
/// <summary>
/// Same steps as GetDefaultFolderIDForAccount, but the only value sent is the user context, so the
/// request has no account ID.
/// </summary>
public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
{
 string CALL_ID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyDefaultFolderID");
System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding; 
string url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; 
IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)); 
DateTime startTime = DateUtilities.Now();
try {
log.Debug("[CLIENT] [GetMyDefaultFolderID] calling");
TorveNor.ClientsProfiler.CallingApi(CALL_ID);
TorveNor.SL.WCFCallInfo cInfo = new TorveNor.SL.WCFCallInfo();
cInfo.ServiceUrl = url;
// This literal differs from the account variant's only in its operation name. Mixing up the two
// literals would silently call the other operation.
cInfo.MethodName = "GetMyDefaultFolderID";
cInfo.ReturnType = typeof(string);

System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
parameterInfos.Add(userContextInfo);
// The array holds a single entry: the user context.
cInfo.ParameterInfos = parameterInfos.ToArray();
object apiResult = TorveNor.SL.WCFCallHelper.MakeWCFCall(cInfo);
// As in the account variant, a null result returns null and a non-string result throws
// InvalidCastException before the finally block runs.
return (string)apiResult;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetMyDefaultFolderID] error calling");
                throw;
            }
            finally
            {
                log.Debug($"[CLIENT] [GetMyDefaultFolderID] [END] : {Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)}s");
                TorveNor.ClientsProfiler.Done(CALL_ID);
            }
}
/// <summary>
/// The request has the same shape as GetDefaultFolderIDForAccount, a context plus an accountId
/// string, and differs only in the operation name sent.
/// </summary>
public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
{
 string CALL_ID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetHomeFolderIDForAccount");
System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding; 
string url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; 
IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)); 
DateTime startTime = DateUtilities.Now();
try {
log.Debug("[CLIENT] [GetHomeFolderIDForAccount] calling");
TorveNor.ClientsProfiler.CallingApi(CALL_ID);
TorveNor.SL.WCFCallInfo cInfo = new TorveNor.SL.WCFCallInfo();
cInfo.ServiceUrl = url;
// The operation name is the only value that separates this request from the default-folder lookup
// for the same account.
cInfo.MethodName = "GetHomeFolderIDForAccount";
cInfo.ReturnType = typeof(string);

System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
parameterInfos.Add(userContextInfo);
TorveNor.SL.WCFCallParameterInfo accountIdInfo = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(string), accountId);
parameterInfos.Add(accountIdInfo);
cInfo.ParameterInfos = parameterInfos.ToArray();
object apiResult = TorveNor.SL.WCFCallHelper.MakeWCFCall(cInfo);
// The result is returned as whatever string the helper produced, which may be null.
return (string)apiResult;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                log.Debug($"[CLIENT] [GetHomeFolderIDForAccount] [END] : {Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)}s");
                TorveNor.ClientsProfiler.Done(CALL_ID);
            }
}
/// <summary>
/// Context-only counterpart of GetHomeFolderIDForAccount. It sends one parameter and casts the
/// result to a string in the same way.
/// </summary>
public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
{
 string CALL_ID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyHomeFolderID");
System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding; 
string url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; 
IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)); 
DateTime startTime = DateUtilities.Now();
try {
log.Debug("[CLIENT] [GetMyHomeFolderID] calling");
TorveNor.ClientsProfiler.CallingApi(CALL_ID);
TorveNor.SL.WCFCallInfo cInfo = new TorveNor.SL.WCFCallInfo();
cInfo.ServiceUrl = url;
cInfo.MethodName = "GetMyHomeFolderID";
cInfo.ReturnType = typeof(string);

System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
parameterInfos.Add(userContextInfo);
cInfo.ParameterInfos = parameterInfos.ToArray();
object apiResult = TorveNor.SL.WCFCallHelper.MakeWCFCall(cInfo);
// Same cast rules as the other lookups: null passes through, and any other non-string type throws.
return (string)apiResult;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetMyHomeFolderID] error calling");
                throw;
            }
            finally
            {
                log.Debug($"[CLIENT] [GetMyHomeFolderID] [END] : {Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)}s");
                TorveNor.ClientsProfiler.Done(CALL_ID);
            }
}
/// <summary>
/// Void operations follow the same steps but assign no ReturnType and discard whatever MakeWCFCall
/// returns. The caller can tell success only by the absence of an exception.
/// </summary>
public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
{
 string CALL_ID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetMyDefaultFolder");
System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding; 
string url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; 
IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)); 
DateTime startTime = DateUtilities.Now();
try {
log.Debug("[CLIENT] [SetMyDefaultFolder] calling");
TorveNor.ClientsProfiler.CallingApi(CALL_ID);
TorveNor.SL.WCFCallInfo cInfo = new TorveNor.SL.WCFCallInfo();
cInfo.ServiceUrl = url;
// No ReturnType is assigned after this, so cInfo.ReturnType keeps the value WCFCallInfo starts
// with.
cInfo.MethodName = "SetMyDefaultFolder";

System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
parameterInfos.Add(userContextInfo);
// The folder ID goes second, after the context, matching the method signature.
TorveNor.SL.WCFCallParameterInfo folderIdInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
parameterInfos.Add(folderIdInfo);
cInfo.ParameterInfos = parameterInfos.ToArray();
// The helper's return value is ignored, so any result the service sends back for this operation is
// dropped.
TorveNor.SL.WCFCallHelper.MakeWCFCall(cInfo);
                // The explicit return still runs the finally block, so the timing log and profiler
                // cleanup happen before control leaves the method.
                return;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [SetMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug($"[CLIENT] [SetMyDefaultFolder] [END] : {Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)}s");
                TorveNor.ClientsProfiler.Done(CALL_ID);
            }
}
/// <summary>
/// Parameters are sent in the order context, accountId, folderId. Both IDs are strings, so a caller
/// that swaps them still compiles, and the values are sent exactly as given.
/// </summary>
public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId)
{
 string CALL_ID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetAccountDefaultFolder");
System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding; 
string url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; 
IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)); 
DateTime startTime = DateUtilities.Now();
try {
log.Debug("[CLIENT] [SetAccountDefaultFolder] calling");
TorveNor.ClientsProfiler.CallingApi(CALL_ID);
TorveNor.SL.WCFCallInfo cInfo = new TorveNor.SL.WCFCallInfo();
cInfo.ServiceUrl = url;
cInfo.MethodName = "SetAccountDefaultFolder";

System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
parameterInfos.Add(userContextInfo);
// The account ID fills the second slot. Its position in the list matches the parameter order of
// the method.
TorveNor.SL.WCFCallParameterInfo accountIdInfo = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(string), accountId);
parameterInfos.Add(accountIdInfo);
// The folder ID is added last. Inserting a new parameter above this line would change the order of
// everything after it.
TorveNor.SL.WCFCallParameterInfo folderIdInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
parameterInfos.Add(folderIdInfo);
cInfo.ParameterInfos = parameterInfos.ToArray();
// The result is discarded, as in the other void operations.
TorveNor.SL.WCFCallHelper.MakeWCFCall(cInfo);
                return;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [SetAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug($"[CLIENT] [SetAccountDefaultFolder] [END] : {Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)}s");
                TorveNor.ClientsProfiler.Done(CALL_ID);
            }
}
/// <summary>
/// Same shape as SetAccountDefaultFolder, but the second slot carries groupId under the name
/// "groupId" instead of an account ID.
/// </summary>
public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId)
{
 string CALL_ID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetGroupDefaultFolder");
System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding; 
string url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; 
IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)); 
DateTime startTime = DateUtilities.Now();
try {
log.Debug("[CLIENT] [SetGroupDefaultFolder] calling");
TorveNor.ClientsProfiler.CallingApi(CALL_ID);
TorveNor.SL.WCFCallInfo cInfo = new TorveNor.SL.WCFCallInfo();
cInfo.ServiceUrl = url;
cInfo.MethodName = "SetGroupDefaultFolder";

System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
parameterInfos.Add(userContextInfo);
// The name string "groupId" must stay in step with the parameter by hand, just like the other
// literal names.
TorveNor.SL.WCFCallParameterInfo groupIdInfo = new TorveNor.SL.WCFCallParameterInfo("groupId", typeof(string), groupId);
parameterInfos.Add(groupIdInfo);
TorveNor.SL.WCFCallParameterInfo folderIdInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
parameterInfos.Add(folderIdInfo);
cInfo.ParameterInfos = parameterInfos.ToArray();
// A failed group update surfaces only as the exception rethrown from the catch block.
TorveNor.SL.WCFCallHelper.MakeWCFCall(cInfo);
                return;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [SetGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug($"[CLIENT] [SetGroupDefaultFolder] [END] : {Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)}s");
                TorveNor.ClientsProfiler.Done(CALL_ID);
            }
}
/// <summary>
/// Besides the context, only a folder ID is sent. No account or group ID is part of this request.
/// </summary>
public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
{
 string CALL_ID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetPortalDefaultFolder");
System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding; 
string url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; 
IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)); 
DateTime startTime = DateUtilities.Now();
try {
log.Debug("[CLIENT] [SetPortalDefaultFolder] calling");
TorveNor.ClientsProfiler.CallingApi(CALL_ID);
TorveNor.SL.WCFCallInfo cInfo = new TorveNor.SL.WCFCallInfo();
cInfo.ServiceUrl = url;
cInfo.MethodName = "SetPortalDefaultFolder";

System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
parameterInfos.Add(userContextInfo);
TorveNor.SL.WCFCallParameterInfo folderIdInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
parameterInfos.Add(folderIdInfo);
cInfo.ParameterInfos = parameterInfos.ToArray();
// The helper's return value is ignored. Only an exception reports failure.
TorveNor.SL.WCFCallHelper.MakeWCFCall(cInfo);
                return;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [SetPortalDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug($"[CLIENT] [SetPortalDefaultFolder] [END] : {Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)}s");
                TorveNor.ClientsProfiler.Done(CALL_ID);
            }
}
/// <summary>
/// Clear operations send the target's identity but no folder ID. This one sends only the user
/// context.
/// </summary>
public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
{
 string CALL_ID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "ClearMyDefaultFolder");
System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding; 
string url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; 
IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)); 
DateTime startTime = DateUtilities.Now();
try {
log.Debug("[CLIENT] [ClearMyDefaultFolder] calling");
TorveNor.ClientsProfiler.CallingApi(CALL_ID);
TorveNor.SL.WCFCallInfo cInfo = new TorveNor.SL.WCFCallInfo();
cInfo.ServiceUrl = url;
cInfo.MethodName = "ClearMyDefaultFolder";

System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
parameterInfos.Add(userContextInfo);
cInfo.ParameterInfos = parameterInfos.ToArray();
// The call carries a single parameter, the context.
TorveNor.SL.WCFCallHelper.MakeWCFCall(cInfo);
                return;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [ClearMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug($"[CLIENT] [ClearMyDefaultFolder] [END] : {Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)}s");
                TorveNor.ClientsProfiler.Done(CALL_ID);
            }
}
/// <summary>
/// Sends the context and a groupId string. No folder ID is included, unlike SetGroupDefaultFolder.
/// </summary>
public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId)
{
 string CALL_ID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "ClearGroupDefaultFolder");
System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding; 
string url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; 
IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)); 
DateTime startTime = DateUtilities.Now();
try {
log.Debug("[CLIENT] [ClearGroupDefaultFolder] calling");
TorveNor.ClientsProfiler.CallingApi(CALL_ID);
TorveNor.SL.WCFCallInfo cInfo = new TorveNor.SL.WCFCallInfo();
cInfo.ServiceUrl = url;
cInfo.MethodName = "ClearGroupDefaultFolder";

System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
parameterInfos.Add(userContextInfo);
// The same "groupId" literal as in SetGroupDefaultFolder, so both operations describe the group
// parameter the same way.
TorveNor.SL.WCFCallParameterInfo groupIdInfo = new TorveNor.SL.WCFCallParameterInfo("groupId", typeof(string), groupId);
parameterInfos.Add(groupIdInfo);
cInfo.ParameterInfos = parameterInfos.ToArray();
TorveNor.SL.WCFCallHelper.MakeWCFCall(cInfo);
                return;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [ClearGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug($"[CLIENT] [ClearGroupDefaultFolder] [END] : {Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)}s");
                TorveNor.ClientsProfiler.Done(CALL_ID);
            }
}
/// <summary>
/// Sends the context and an accountId string, the clearing counterpart of SetAccountDefaultFolder.
/// </summary>
public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
{
 string CALL_ID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "ClearAccountDefaultFolder");
System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding; 
string url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; 
IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)); 
DateTime startTime = DateUtilities.Now();
try {
log.Debug("[CLIENT] [ClearAccountDefaultFolder] calling");
TorveNor.ClientsProfiler.CallingApi(CALL_ID);
TorveNor.SL.WCFCallInfo cInfo = new TorveNor.SL.WCFCallInfo();
cInfo.ServiceUrl = url;
cInfo.MethodName = "ClearAccountDefaultFolder";

System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
parameterInfos.Add(userContextInfo);
TorveNor.SL.WCFCallParameterInfo accountIdInfo = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(string), accountId);
parameterInfos.Add(accountIdInfo);
cInfo.ParameterInfos = parameterInfos.ToArray();
// As with the other clears, success is shown only by the absence of an exception.
TorveNor.SL.WCFCallHelper.MakeWCFCall(cInfo);
                return;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [ClearAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug($"[CLIENT] [ClearAccountDefaultFolder] [END] : {Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)}s");
                TorveNor.ClientsProfiler.Done(CALL_ID);
            }
}
/// <summary>
/// Sends four values in the order context, folderId, name, description. All three after the context
/// are strings, so swapped arguments compile and are sent in the order given.
/// </summary>
public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description)
{
 string CALL_ID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetNameAndDescription");
System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding; 
string url = Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; 
IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url)); 
DateTime startTime = DateUtilities.Now();
try {
log.Debug("[CLIENT] [SetNameAndDescription] calling");
TorveNor.ClientsProfiler.CallingApi(CALL_ID);
TorveNor.SL.WCFCallInfo cInfo = new TorveNor.SL.WCFCallInfo();
cInfo.ServiceUrl = url;
cInfo.MethodName = "SetNameAndDescription";

System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
parameterInfos.Add(userContextInfo);
TorveNor.SL.WCFCallParameterInfo folderIdInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
parameterInfos.Add(folderIdInfo);
// The name is added before the description. Their order here follows the method signature, not the
// alphabet or any other rule.
TorveNor.SL.WCFCallParameterInfo nameInfo = new TorveNor.SL.WCFCallParameterInfo("name", typeof(string), name);
parameterInfos.Add(nameInfo);
// The description goes last. Null values for name or description are added as entries without any
// check.
TorveNor.SL.WCFCallParameterInfo descriptionInfo = new TorveNor.SL.WCFCallParameterInfo("description", typeof(string), description);
parameterInfos.Add(descriptionInfo);
cInfo.ParameterInfos = parameterInfos.ToArray();
// The result is discarded, so this method can only report failure by throwing.
TorveNor.SL.WCFCallHelper.MakeWCFCall(cInfo);
                return;
            }
            catch (Exception ex)
            {
                // Same rule as the other methods: log once, then rethrow the original exception
                // with its stack trace intact.
                log.Error(ex, "[CLIENT] [SetNameAndDescription] error calling");
                throw;
            }
            finally
            {
                // The duration logged here covers building the request as well as the remote call,
                // because the start time was taken before either.
                log.Debug($"[CLIENT] [SetNameAndDescription] [END] : {Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)}s");
                TorveNor.ClientsProfiler.Done(CALL_ID);
            }
}
#endregion
}
}
