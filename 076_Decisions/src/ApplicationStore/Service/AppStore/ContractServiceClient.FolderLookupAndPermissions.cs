/*
 * Forwards folder lookups, access checks, folder creation and folder permission changes to a
 * remote contract service, with one client method per operation. Every method runs the same
 * sequence: open a profiler entry, resolve the target URL from the instance Url or the factory
 * BaseUrl, describe the operation name, return type and each named, typed argument in a
 * WCFCallInfo, and pass that to WCFCallHelper.MakeWCFCall. The object it returns is cast to the
 * method's return type, or dropped by the void methods. Failures are logged and rethrown
 * unchanged, and a finally block logs elapsed seconds and closes the profiler entry. The methods
 * read the instance Binding and Url, the static ServiceClientFactory defaults and the log field,
 * write no instance state, and need no particular calling order.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ContractServiceClient
    {
    #region IContractService Members
        /// <summary>
        /// Looks up a folder by path on the remote side and returns it as a Folder. The two
        /// arguments are packed into a call description and sent by WCFCallHelper; nothing about
        /// the folder is computed locally. A null result from the helper passes through the
        /// reference cast as null, so callers get null rather than an exception in that case.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) 
        {
            // The profiler entry is created before the try block, so if CreateApiCall itself
            // throws, neither CallingApi nor Done runs and the catch block does not log the
            // failure.
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", @"GetFolderByPath");
            
            System.ServiceModel.Channels.Binding binding;
            // Uses the instance Binding when one is set, otherwise the factory-wide default; the
            // choice is made again on every call.
            if (Binding == null)
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            
            string url;
            // The fallback URL is plain string concatenation with no separator inserted. If
            // BaseUrl ends in "/", the result is BaseUrl followed directly by "ContractService".
            // If it does not, the two run together, so BaseUrl has to carry its own trailing
            // separator.
            if (Url == null)
            {
                url = TorveNor.ServiceClientFactory.BaseUrl+"ContractService";
            }
            else
            {
                url = this.Url;
            }
            
            // The start time is taken before the try block so the finally block always has a value
            // to subtract, even when the first statement inside the try throws.
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderByPath] calling");
                // CallingApi sits inside the try, so the Done in finally still runs if CallingApi
                // or anything after it throws. Each opened profiler entry is therefore closed
                // exactly once.
                TorveNor.ClientsProfiler.CallingApi(apiName);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetFolderByPath";
                // ReturnType names the type the result is later cast to. It and the cast on the
                // return line must be kept in step when the operation's result type changes.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> list4 = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // The declared parameter type is passed explicitly instead of being read from the
                // value, so a null userContext still carries its type in the call description.
                TorveNor.Net.WCFCallParameterInfo info4 = new TorveNor.Net.WCFCallParameterInfo("userContext",typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),userContext);
                list4.Add(info4);
                TorveNor.Net.WCFCallParameterInfo info5 = new TorveNor.Net.WCFCallParameterInfo("folderPath",typeof(string),folderPath);
                list4.Add(info5);
                // ToArray copies the arguments in the order they were added: userContext first,
                // then folderPath.
                callInfo.ParameterInfos = list4.ToArray();
                // The helper returns object. A Folder instance or null casts cleanly. A value of
                // any other type throws InvalidCastException here, which the catch block logs and
                // rethrows.
                return (TorveNor.ServiceLayer.Services.Folder.Folder)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception1)
            {
                log.Error(exception1, "[CLIENT] [GetFolderByPath] error calling");
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the remote or cast failure itself and not a wrapper.
                throw;
            }
            finally
            {
                // The elapsed time is rounded to two decimals. A call taking 1.23456 seconds logs
                // "[END] : 1.23s", and one taking 0.004 seconds logs "0s". This line runs on
                // success and on failure alike.
                log.Debug("[CLIENT] [GetFolderByPath] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds),2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        /// <summary>
        /// Same call shape as GetFolderByPath, but it targets the GetFolderForTreeByPath operation
        /// and casts the result to FolderForTree. Any difference in content between Folder and
        /// FolderForTree is decided by the remote service, not here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) 
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", @"GetFolderForTreeByPath");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            
            string url;
            if (Url == null)
            {
                // The URL is rebuilt from Url or BaseUrl on each call, so changing either between
                // calls takes effect on the next call without rebuilding the client.
                url = TorveNor.ServiceClientFactory.BaseUrl+"ContractService";
            }
            else
            {
                url = this.Url;
            }
            
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderForTreeByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetFolderForTreeByPath";
                // If the service answers with a type that is not FolderForTree, the cast on the
                // return line fails with InvalidCastException. That exception goes through the
                // same log-and-rethrow path as a transport failure.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> list5 = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo info6 = new TorveNor.Net.WCFCallParameterInfo("userContext",typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),userContext);
                list5.Add(info6);
                // The argument is labelled with the literal "folderPath". That label, not the C#
                // parameter name, is what the call description carries, and renaming one does not
                // rename the other.
                TorveNor.Net.WCFCallParameterInfo info7 = new TorveNor.Net.WCFCallParameterInfo("folderPath",typeof(string),folderPath);
                list5.Add(info7);
                callInfo.ParameterInfos = list5.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.FolderForTree)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception2)
            {
                log.Error(exception2, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetFolderForTreeByPath] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds),2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        /// <summary>
        /// Tree-form lookup keyed by folder id instead of path. Apart from the argument label
        /// "folderId" and the operation name, it matches GetFolderForTreeByPath step for step.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) 
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", @"GetFolderForTreeById");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            
            string url;
            if (Url == null)
            {
                url = TorveNor.ServiceClientFactory.BaseUrl+"ContractService";
            }
            else
            {
                url = this.Url;
            }
            
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderForTreeById] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetFolderForTreeById";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> list6 = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo info8 = new TorveNor.Net.WCFCallParameterInfo("userContext",typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),userContext);
                list6.Add(info8);
                // The id is sent as given. An empty or null string is not checked locally and
                // reaches the remote operation unchanged.
                TorveNor.Net.WCFCallParameterInfo info9 = new TorveNor.Net.WCFCallParameterInfo("folderId",typeof(string),folderId);
                list6.Add(info9);
                callInfo.ParameterInfos = list6.ToArray();
                // A null result casts to a null FolderForTree without error, so a caller that
                // dereferences the result must allow for null.
                return (TorveNor.ServiceLayer.Services.Folder.FolderForTree)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception3)
            {
                log.Error(exception3, "[CLIENT] [GetFolderForTreeById] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetFolderForTreeById] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds),2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        /// <summary>
        /// Sends exactly the same two arguments as GetFolderByPath under the operation name
        /// GetFolderByPathIfHaveAccess. Any access filtering happens on the remote side; this
        /// method does no checking of its own.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) 
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", @"GetFolderByPathIfHaveAccess");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            
            string url;
            if (Url == null)
            {
                url = TorveNor.ServiceClientFactory.BaseUrl+"ContractService";
            }
            else
            {
                url = this.Url;
            }
            
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderByPathIfHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // The operation name is a literal string and is independent of the C# method name.
                // Renaming the method here leaves this string, and so the remote target,
                // unchanged.
                callInfo.MethodName = "GetFolderByPathIfHaveAccess";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> list7 = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo info10 = new TorveNor.Net.WCFCallParameterInfo("userContext",typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),userContext);
                list7.Add(info10);
                TorveNor.Net.WCFCallParameterInfo info11 = new TorveNor.Net.WCFCallParameterInfo("folderPath",typeof(string),folderPath);
                list7.Add(info11);
                callInfo.ParameterInfos = list7.ToArray();
                // Like GetFolderByPath, a null from the helper comes back to the caller as null.
                // No null check or substitution is done here.
                return (TorveNor.ServiceLayer.Services.Folder.Folder)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception4)
            {
                log.Error(exception4, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds),2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        /// <summary>
        /// Returns the remote answer to whether the path exists and is accessible for the given
        /// user context. The boolean is produced remotely and only unboxed here.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) 
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", @"VerifyFolderPathExistsAndHaveAccess");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            
            string url;
            if (Url == null)
            {
                url = TorveNor.ServiceClientFactory.BaseUrl+"ContractService";
            }
            else
            {
                url = this.Url;
            }
            
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "VerifyFolderPathExistsAndHaveAccess";
                // The result is declared as bool so the helper knows the expected result type. The
                // unboxing on the return line depends on this.
                callInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> list8 = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo info12 = new TorveNor.Net.WCFCallParameterInfo("userContext",typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),userContext);
                list8.Add(info12);
                TorveNor.Net.WCFCallParameterInfo info13 = new TorveNor.Net.WCFCallParameterInfo("folderPath",typeof(string),folderPath);
                list8.Add(info13);
                callInfo.ParameterInfos = list8.ToArray();
                // Unboxing differs from the reference casts above. A null result throws
                // NullReferenceException, and a boxed value of any other type throws
                // InvalidCastException. Both are logged and rethrown, so this method never returns
                // a default false on a missing result.
                return (bool)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception5)
            {
                log.Error(exception5, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds),2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        /// <summary>
        /// Asks the remote service whether the user context holds a given permission on a folder
        /// identified by id. Three arguments are sent, with the permission value last.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", @"VerifyIHavePermissionToFolder");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            
            string url;
            if (Url == null)
            {
                url = TorveNor.ServiceClientFactory.BaseUrl+"ContractService";
            }
            else
            {
                url = this.Url;
            }
            
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [VerifyIHavePermissionToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "VerifyIHavePermissionToFolder";
                // As with the other boolean operation, the result is unboxed. A missing or
                // non-bool result surfaces as an exception and not as false.
                callInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> list9 = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo info14 = new TorveNor.Net.WCFCallParameterInfo("userContext",typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),userContext);
                list9.Add(info14);
                TorveNor.Net.WCFCallParameterInfo info15 = new TorveNor.Net.WCFCallParameterInfo("folderId",typeof(string),folderId);
                list9.Add(info15);
                // The FolderPermission value is boxed into the call description together with its
                // declared enum type, so the value and its type travel together.
                TorveNor.Net.WCFCallParameterInfo info16 = new TorveNor.Net.WCFCallParameterInfo("permission",typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission),permission);
                list9.Add(info16);
                callInfo.ParameterInfos = list9.ToArray();
                return (bool)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception6)
            {
                log.Error(exception6, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
                throw;
            }
            finally
            {
                // Timing covers the profiler call, the building of the call description and the
                // remote call. It is only a rough measure of remote latency.
                log.Debug("[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds),2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        /// <summary>
        /// Fetches the folders found under a path as a SubFolderData array. The array is produced
        /// entirely by the remote call; this method neither filters nor sorts it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) 
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", @"GetFoldersByPath");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            
            string url;
            if (Url == null)
            {
                url = TorveNor.ServiceClientFactory.BaseUrl+"ContractService";
            }
            else
            {
                url = this.Url;
            }
            
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFoldersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetFoldersByPath";
                // ReturnType is the array type itself, not the element type, matching the array
                // cast on the return line.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderData[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> list10 = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo info17 = new TorveNor.Net.WCFCallParameterInfo("userContext",typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),userContext);
                list10.Add(info17);
                TorveNor.Net.WCFCallParameterInfo info18 = new TorveNor.Net.WCFCallParameterInfo("path",typeof(string),path);
                list10.Add(info18);
                callInfo.ParameterInfos = list10.ToArray();
                // A null result stays null through the array cast, so callers that loop over the
                // result must check for null. An empty array passes through as an empty array.
                return (TorveNor.ServiceLayer.Services.Folder.SubFolderData[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception7)
            {
                log.Error(exception7, "[CLIENT] [GetFoldersByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetFoldersByPath] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds),2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        /// <summary>
        /// Asks the remote service to create a top-level folder and returns the string it sends
        /// back. The caller supplies the folderId, name and folderBehaviorType, all passed through
        /// unchecked.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) 
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", @"CreateRootFolder");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            
            string url;
            if (Url == null)
            {
                url = TorveNor.ServiceClientFactory.BaseUrl+"ContractService";
            }
            else
            {
                url = this.Url;
            }
            
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [CreateRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "CreateRootFolder";
                // The returned string is whatever the service sends. A null reply gives a null
                // string without raising an error.
                callInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> list11 = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo info19 = new TorveNor.Net.WCFCallParameterInfo("userContext",typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),userContext);
                list11.Add(info19);
                TorveNor.Net.WCFCallParameterInfo info20 = new TorveNor.Net.WCFCallParameterInfo("folderId",typeof(string),folderId);
                list11.Add(info20);
                TorveNor.Net.WCFCallParameterInfo info21 = new TorveNor.Net.WCFCallParameterInfo("name",typeof(string),name);
                list11.Add(info21);
                // folderBehaviorType is sent as a plain string. This method does not check it
                // against any list of allowed values.
                TorveNor.Net.WCFCallParameterInfo info22 = new TorveNor.Net.WCFCallParameterInfo("folderBehaviorType",typeof(string),folderBehaviorType);
                list11.Add(info22);
                callInfo.ParameterInfos = list11.ToArray();
                return (string)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception8)
            {
                log.Error(exception8, "[CLIENT] [CreateRootFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [CreateRootFolder] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds),2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        /// <summary>
        /// Same as CreateRootFolder with a fifth argument naming the parent folder. The five
        /// arguments go into the call description in declaration order.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) 
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", @"CreateSubFolder");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            
            string url;
            if (Url == null)
            {
                url = TorveNor.ServiceClientFactory.BaseUrl+"ContractService";
            }
            else
            {
                url = this.Url;
            }
            
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [CreateSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "CreateSubFolder";
                callInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> list12 = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo info23 = new TorveNor.Net.WCFCallParameterInfo("userContext",typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),userContext);
                list12.Add(info23);
                TorveNor.Net.WCFCallParameterInfo info24 = new TorveNor.Net.WCFCallParameterInfo("folderId",typeof(string),folderId);
                list12.Add(info24);
                TorveNor.Net.WCFCallParameterInfo info25 = new TorveNor.Net.WCFCallParameterInfo("name",typeof(string),name);
                list12.Add(info25);
                TorveNor.Net.WCFCallParameterInfo info26 = new TorveNor.Net.WCFCallParameterInfo("folderBehaviorType",typeof(string),folderBehaviorType);
                list12.Add(info26);
                // parentFolderId is added last, after the arguments CreateRootFolder also sends,
                // and is passed through without any local check that the parent exists.
                TorveNor.Net.WCFCallParameterInfo info27 = new TorveNor.Net.WCFCallParameterInfo("parentFolderId",typeof(string),parentFolderId);
                list12.Add(info27);
                callInfo.ParameterInfos = list12.ToArray();
                return (string)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception9)
            {
                log.Error(exception9, "[CLIENT] [CreateSubFolder] error calling");
                throw;
            }
            finally
            {
                // The finally block also runs when the folder-creation call fails, so every call,
                // including failed ones, produces an end-of-call log line with its duration.
                log.Debug("[CLIENT] [CreateSubFolder] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds),2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        /// <summary>
        /// Grants a folder permission to an account on the remote side. There is nothing to return,
        /// so success is signalled only by the absence of an exception.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) 
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", @"AddAccountPermission");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            
            string url;
            if (Url == null)
            {
                url = TorveNor.ServiceClientFactory.BaseUrl+"ContractService";
            }
            else
            {
                url = this.Url;
            }
            
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [AddAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // ReturnType is not set here, unlike the value-returning methods, because no
                // result is read back.
                callInfo.MethodName = "AddAccountPermission";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> list13 = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo info28 = new TorveNor.Net.WCFCallParameterInfo("userContext",typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),userContext);
                list13.Add(info28);
                TorveNor.Net.WCFCallParameterInfo info29 = new TorveNor.Net.WCFCallParameterInfo("folderId",typeof(string),folderId);
                list13.Add(info29);
                TorveNor.Net.WCFCallParameterInfo info30 = new TorveNor.Net.WCFCallParameterInfo("accountId",typeof(string),accountId);
                list13.Add(info30);
                TorveNor.Net.WCFCallParameterInfo info31 = new TorveNor.Net.WCFCallParameterInfo("permissionType",typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission),permissionType);
                list13.Add(info31);
                callInfo.ParameterInfos = list13.ToArray();
                // Whatever MakeWCFCall returns is discarded. Only an exception from the helper
                // reaches the caller, after being logged.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception10)
            {
                log.Error(exception10, "[CLIENT] [AddAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [AddAccountPermission] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds),2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        /// <summary>
        /// Mirrors AddAccountPermission but sends a groupId under the label "groupId" instead of an
        /// accountId. All other steps are identical.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) 
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", @"AddGroupPermission");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            
            string url;
            if (Url == null)
            {
                url = TorveNor.ServiceClientFactory.BaseUrl+"ContractService";
            }
            else
            {
                url = this.Url;
            }
            
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [AddGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "AddGroupPermission";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> list14 = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo info32 = new TorveNor.Net.WCFCallParameterInfo("userContext",typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),userContext);
                list14.Add(info32);
                TorveNor.Net.WCFCallParameterInfo info33 = new TorveNor.Net.WCFCallParameterInfo("folderId",typeof(string),folderId);
                list14.Add(info33);
                // The label "groupId" is what separates this call description from the account
                // variant's "accountId".
                TorveNor.Net.WCFCallParameterInfo info34 = new TorveNor.Net.WCFCallParameterInfo("groupId",typeof(string),groupId);
                list14.Add(info34);
                TorveNor.Net.WCFCallParameterInfo info35 = new TorveNor.Net.WCFCallParameterInfo("permissionType",typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission),permissionType);
                list14.Add(info35);
                callInfo.ParameterInfos = list14.ToArray();
                // As in AddAccountPermission, the helper's result is dropped and failure is
                // reported only by the rethrown exception.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception11)
            {
                log.Error(exception11, "[CLIENT] [AddGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [AddGroupPermission] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds),2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        /// <summary>
        /// Removes an account's permission on a folder remotely. No permission type is sent, so
        /// this call names only the folder and the account.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) 
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", @"RevokeAccountPermission");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            
            string url;
            if (Url == null)
            {
                url = TorveNor.ServiceClientFactory.BaseUrl+"ContractService";
            }
            else
            {
                url = this.Url;
            }
            
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [RevokeAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "RevokeAccountPermission";
                // Only three arguments are built here: the user context, the folder id and the
                // account id, in that order.
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> list15 = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo info36 = new TorveNor.Net.WCFCallParameterInfo("userContext",typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),userContext);
                list15.Add(info36);
                TorveNor.Net.WCFCallParameterInfo info37 = new TorveNor.Net.WCFCallParameterInfo("folderId",typeof(string),folderId);
                list15.Add(info37);
                TorveNor.Net.WCFCallParameterInfo info38 = new TorveNor.Net.WCFCallParameterInfo("accountId",typeof(string),accountId);
                list15.Add(info38);
                callInfo.ParameterInfos = list15.ToArray();
                // The result is ignored. A caller learns of failure only through the exception,
                // which the catch block logs before rethrowing.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception12)
            {
                log.Error(exception12, "[CLIENT] [RevokeAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [RevokeAccountPermission] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now()-start).TotalSeconds),2) + "s");
                // Done closes the profiler entry opened by CreateApiCall at the top of this
                // method. This happens whether the revoke call returned normally or threw.
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        #endregion
    }
}
