/*
 * Forwards folder and permission operations from this client to a remote application store
 * service, with one method per operation, and every method follows the same fixed sequence. A
 * method opens a profiler entry keyed by the service interface name and operation name, then
 * resolves the endpoint address from the instance's Url or the ServiceClientFactory base address.
 * It packs its arguments into a WCFCallInfo as named, typed parameter entries in signature order
 * and hands that to WCFCallHelper.MakeWCFCall. The reply is cast to the declared return type, and
 * the void operations set no ReturnType and ignore the reply. Any exception inside the try is
 * logged and rethrown unchanged, and every call logs its elapsed seconds and closes its profiler
 * entry in a finally block, whatever the outcome.
 */
using System;
using TorveNor;
using TorveNor.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{

    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Looks up a root folder by name on the service, sending userContext and folderName as two
        /// named parameters. The reply is cast to Folder, so a null reply comes back as null. A
        /// reply of any other type throws InvalidCastException, which the catch below logs and
        /// rethrows like any other call failure.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderName)
        {
            // The profiler id is created before the try. If this line or the address resolution
            // below throws, neither the error log nor ClientsProfiler.Done runs for this call.
            // From CallingApi onward, the finally block guarantees that Done runs.
            string apiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootFolderByName");
            // Prefers a Binding set on this instance and falls back to the factory-wide default
            // only when the instance value is null.
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            // When Url is null, the address is built by plain concatenation of BaseUrl and
            // "ApplicationStoreService", so BaseUrl must already end with any separator the
            // address needs. For example, a BaseUrl ending in "/services/" gives an address ending
            // in "/services/ApplicationStoreService". A non-null Url is used exactly as set.
            string url = (Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
            // Start time for the elapsed-seconds figure logged in the finally block. It is taken
            // before the try, so the duration covers logging, profiling, building the request and
            // the remote call itself.
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetRootFolderByName] calling");
                // Marks the profiler entry as in flight. It sits inside the try, so a failure from
                // here on still reaches the finally block and closes the entry with Done.
                TorveNor.ClientsProfiler.CallingApi(apiId);
                // The call description carries the resolved address, the operation name as a
                // string literal, and the expected reply type. Renaming this C# method does not
                // change the operation name that is sent, so the literal must be kept in step by
                // hand.
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo()
                {
                    ServiceUrl = url,
                    MethodName = "GetRootFolderByName",
                    ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder),
                };
                // Parameters are added in the order of the method signature. Each entry pairs a
                // literal name, a declared type and the runtime value, and the literal names do
                // not follow renames of the C# parameters.
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_parameter_infos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // The type comes from the signature, not from the value, so the entry still names
                // AbstractUserContext when userContext is null.
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_parameter_infos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_folderName = new TorveNor.Net.WCFCallParameterInfo("folderName", typeof(System.String), folderName);
                call_parameter_infos.Add(param_folderName);
                // ToArray copies the list into the array the helper receives, so entries added to
                // call_parameter_infos after this line would not be part of the call.
                info.ParameterInfos = call_parameter_infos.ToArray();
                // MakeWCFCall returns object. The cast to Folder happens inside the try, so a
                // reply of the wrong type is logged as a failed call, just as a transport error
                // would be.
                return (TorveNor.ServiceLayer.Services.Folder.Folder)TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                // Logs with the exception object attached, then throw; rethrows the same exception
                // with its original stack trace, so callers see the underlying error itself rather
                // than a wrapper.
                this.log.Error(ex, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
            }
            finally
            {
                // Runs on success and on failure, after the return value has been computed. The
                // duration is rounded to two decimals, so 1.2345 seconds logs as "1.23s" and
                // anything under 0.005 seconds logs as "0s".
                this.log.Debug("[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Closes the profiler entry with the id from CreateApiCall. Because apiId is a
                // local, concurrent calls on the same client each close their own entry.
                TorveNor.ClientsProfiler.Done(apiId);
            }
                    
        }

        /// <summary>
        /// Fetches a Folder by its path rather than by a root name. Apart from the operation name
        /// and the folderPath parameter, it follows the same sequence as GetRootFolderByName,
        /// including how a null reply or a wrong reply type is handled.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
        {
            string apiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderByPath");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            // Resolves to the same service address as every other method here, so all operations
            // of one client instance go to one endpoint.
            string url = (Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFolderByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiId);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo()
                {
                    ServiceUrl = url,
                    MethodName = "GetFolderByPath",
                    ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder),
                };
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_parameter_infos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_parameter_infos.Add(param_userContext);
                // The path is sent under the name "folderPath", while GetFoldersByPath sends its
                // path under "path", even though both take a single path string.
                TorveNor.Net.WCFCallParameterInfo param_folderPath = new TorveNor.Net.WCFCallParameterInfo("folderPath", typeof(System.String), folderPath);
                call_parameter_infos.Add(param_folderPath);
                info.ParameterInfos = call_parameter_infos.ToArray();
                // A null reply is returned as null, so callers must handle a missing folder
                // themselves.
                return (TorveNor.ServiceLayer.Services.Folder.Folder)TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetFolderByPath] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetFolderByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiId);
            }
                    
        }

        /// <summary>
        /// Sends the same path lookup as GetFolderByPath under its own operation name and expects a
        /// FolderForTree in reply rather than a Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
        {
            string apiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderForTreeByPath");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFolderForTreeByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiId);
                // ReturnType here and the cast below both name FolderForTree. Changing the return
                // type of this method means changing both in step.
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo()
                {
                    ServiceUrl = url,
                    MethodName = "GetFolderForTreeByPath",
                    ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree),
                };
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_parameter_infos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_parameter_infos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_folderPath = new TorveNor.Net.WCFCallParameterInfo("folderPath", typeof(System.String), folderPath);
                call_parameter_infos.Add(param_folderPath);
                info.ParameterInfos = call_parameter_infos.ToArray();
                // A reply of any other type, including a plain Folder, fails this cast and is
                // logged and rethrown by the catch.
                return (TorveNor.ServiceLayer.Services.Folder.FolderForTree)TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiId);
            }
                    
        }

        /// <summary>
        /// Same as GetFolderForTreeByPath, but the folder is identified by id, passed as a string
        /// rather than a typed identifier.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string apiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderForTreeById");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFolderForTreeById] calling");
                TorveNor.ClientsProfiler.CallingApi(apiId);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo()
                {
                    ServiceUrl = url,
                    MethodName = "GetFolderForTreeById",
                    ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree),
                };
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_parameter_infos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_parameter_infos.Add(param_userContext);
                // The id is sent under the name "folderId", which is also the name used by
                // VerifyIHavePermissionToFolder, CreateRootFolder and the permission methods.
                TorveNor.Net.WCFCallParameterInfo param_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                call_parameter_infos.Add(param_folderId);
                info.ParameterInfos = call_parameter_infos.ToArray();
                // Returns null unchanged when the service replies with null.
                return (TorveNor.ServiceLayer.Services.Folder.FolderForTree)TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetFolderForTreeById] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiId);
            }
                    
        }

        /// <summary>
        /// Has the same request shape as GetFolderByPath but uses a different operation name. The
        /// client applies no access filtering of its own and passes the reply through after the
        /// cast.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
        {
            string apiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderByPathIfHaveAccess");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFolderByPathIfHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiId);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo()
                {
                    ServiceUrl = url,
                    MethodName = "GetFolderByPathIfHaveAccess",
                    ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder),
                };
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_parameter_infos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_parameter_infos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_folderPath = new TorveNor.Net.WCFCallParameterInfo("folderPath", typeof(System.String), folderPath);
                call_parameter_infos.Add(param_folderPath);
                info.ParameterInfos = call_parameter_infos.ToArray();
                // A null reply is passed to the caller as null, with no exception raised here.
                return (TorveNor.ServiceLayer.Services.Folder.Folder)TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiId);
            }
                    
        }

        /// <summary>
        /// Returns the service's yes-or-no answer for a folder path. The request carries only
        /// userContext and folderPath, with no permission argument, unlike
        /// VerifyIHavePermissionToFolder.
        /// </summary>
        public virtual System.Boolean VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
        {
            string apiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "VerifyFolderPathExistsAndHaveAccess");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiId);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo()
                {
                    ServiceUrl = url,
                    MethodName = "VerifyFolderPathExistsAndHaveAccess",
                    ReturnType = typeof(System.Boolean),
                };
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_parameter_infos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_parameter_infos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_folderPath = new TorveNor.Net.WCFCallParameterInfo("folderPath", typeof(System.String), folderPath);
                call_parameter_infos.Add(param_folderPath);
                info.ParameterInfos = call_parameter_infos.ToArray();
                // Because bool is a value type, this cast unboxes the reply. A null reply throws
                // NullReferenceException instead of becoming false, and a reply that is not a
                // boxed bool throws InvalidCastException. Both are logged and rethrown by the
                // catch.
                return (System.Boolean)TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiId);
            }
                    
        }

        /// <summary>
        /// Asks whether the caller holds one specific permission on a folder given by id. The three
        /// values go out in the order userContext, folderId, permission.
        /// </summary>
        public virtual System.Boolean VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string apiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "VerifyIHavePermissionToFolder");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [VerifyIHavePermissionToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiId);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo()
                {
                    ServiceUrl = url,
                    MethodName = "VerifyIHavePermissionToFolder",
                    ReturnType = typeof(System.Boolean),
                };
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_parameter_infos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_parameter_infos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                call_parameter_infos.Add(param_folderId);
                // The permission is recorded with its FolderPermission enum type, taken from the
                // signature like every other parameter type here.
                TorveNor.Net.WCFCallParameterInfo param_permission = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                call_parameter_infos.Add(param_permission);
                info.ParameterInfos = call_parameter_infos.ToArray();
                // This is an unboxing cast like the one in VerifyFolderPathExistsAndHaveAccess, so
                // a null reply throws rather than yielding false.
                return (System.Boolean)TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiId);
            }
                    
        }

        /// <summary>
        /// Returns the SubFolderData array for a path. The cast is to an array type, so a null
        /// reply yields null rather than an empty array, and callers must check before iterating.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
        {
            string apiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFoldersByPath");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFoldersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiId);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo()
                {
                    ServiceUrl = url,
                    MethodName = "GetFoldersByPath",
                    ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderData[]),
                };
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_parameter_infos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_parameter_infos.Add(param_userContext);
                // Sent under the name "path", unlike the "folderPath" name used by the
                // single-folder lookups.
                TorveNor.Net.WCFCallParameterInfo param_path = new TorveNor.Net.WCFCallParameterInfo("path", typeof(System.String), path);
                call_parameter_infos.Add(param_path);
                info.ParameterInfos = call_parameter_infos.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.SubFolderData[])TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetFoldersByPath] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiId);
            }
                    
        }

        /// <summary>
        /// Asks the service to create a root folder and returns the string it sends back. The
        /// caller supplies folderId, name and folderBehaviorType, and none of them is checked here,
        /// so null or empty values reach the service unchanged.
        /// </summary>
        public virtual System.String CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String name, System.String folderBehaviorType)
        {
            string apiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateRootFolder");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [CreateRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiId);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo()
                {
                    ServiceUrl = url,
                    MethodName = "CreateRootFolder",
                    ReturnType = typeof(System.String),
                };
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_parameter_infos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_parameter_infos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                call_parameter_infos.Add(param_folderId);
                TorveNor.Net.WCFCallParameterInfo param_name = new TorveNor.Net.WCFCallParameterInfo("name", typeof(System.String), name);
                call_parameter_infos.Add(param_name);
                // The behavior type travels as a plain string, so no type check on its value
                // happens on the client side.
                TorveNor.Net.WCFCallParameterInfo param_folderBehaviorType = new TorveNor.Net.WCFCallParameterInfo("folderBehaviorType", typeof(System.String), folderBehaviorType);
                call_parameter_infos.Add(param_folderBehaviorType);
                info.ParameterInfos = call_parameter_infos.ToArray();
                // The string reply is returned as is, including null, so a null result here is not
                // by itself an error.
                return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [CreateRootFolder] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [CreateRootFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiId);
            }
                    
        }

        /// <summary>
        /// Works like CreateRootFolder but with a fifth parameter, parentFolderId, that places the
        /// new folder under an existing one. It returns the string reply from the service.
        /// </summary>
        public virtual System.String CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String name, System.String folderBehaviorType, System.String parentFolderId)
        {
            string apiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateSubFolder");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [CreateSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiId);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo()
                {
                    ServiceUrl = url,
                    MethodName = "CreateSubFolder",
                    ReturnType = typeof(System.String),
                };
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_parameter_infos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_parameter_infos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                call_parameter_infos.Add(param_folderId);
                TorveNor.Net.WCFCallParameterInfo param_name = new TorveNor.Net.WCFCallParameterInfo("name", typeof(System.String), name);
                call_parameter_infos.Add(param_name);
                TorveNor.Net.WCFCallParameterInfo param_folderBehaviorType = new TorveNor.Net.WCFCallParameterInfo("folderBehaviorType", typeof(System.String), folderBehaviorType);
                call_parameter_infos.Add(param_folderBehaviorType);
                // The parent id is added last, after the behavior type, matching its position in
                // the signature.
                TorveNor.Net.WCFCallParameterInfo param_parentFolderId = new TorveNor.Net.WCFCallParameterInfo("parentFolderId", typeof(System.String), parentFolderId);
                call_parameter_infos.Add(param_parentFolderId);
                info.ParameterInfos = call_parameter_infos.ToArray();
                // Like CreateRootFolder, a null reply is returned as null rather than raising an
                // exception.
                return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [CreateSubFolder] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [CreateSubFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiId);
            }
                    
        }

        /// <summary>
        /// Grants a permission on a folder to an account and returns nothing. Success is signalled
        /// only by the absence of an exception, and any failure is logged and rethrown.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            string apiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddAccountPermission");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [AddAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiId);
                // No ReturnType is set on the call description, unlike the methods that return a
                // value.
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo()
                {
                    ServiceUrl = url,
                    MethodName = "AddAccountPermission",
                };
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_parameter_infos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_parameter_infos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                call_parameter_infos.Add(param_folderId);
                TorveNor.Net.WCFCallParameterInfo param_accountId = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(System.String), accountId);
                call_parameter_infos.Add(param_accountId);
                // The permission is sent under the name "permissionType", while
                // VerifyIHavePermissionToFolder sends its FolderPermission under "permission".
                TorveNor.Net.WCFCallParameterInfo param_permissionType = new TorveNor.Net.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
                call_parameter_infos.Add(param_permissionType);
                info.ParameterInfos = call_parameter_infos.ToArray();
                // The helper's return value is discarded, since this operation declares no result.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [AddAccountPermission] error calling");
                throw;
            }
            finally
            {
                // The elapsed time is logged on completion just as for the value-returning
                // methods, even though no result is handed back.
                this.log.Debug("[CLIENT] [AddAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiId);
            }
                    
        }

        /// <summary>
        /// Works like AddAccountPermission but targets a group, with groupId taking the place of
        /// accountId in the same position.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            string apiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddGroupPermission");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [AddGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiId);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo()
                {
                    ServiceUrl = url,
                    MethodName = "AddGroupPermission",
                };
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> call_parameter_infos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                call_parameter_infos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                call_parameter_infos.Add(param_folderId);
                // The group id is sent under the name "groupId", and the other three entries match
                // AddAccountPermission in name, type and order.
                TorveNor.Net.WCFCallParameterInfo param_groupId = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(System.String), groupId);
                call_parameter_infos.Add(param_groupId);
                TorveNor.Net.WCFCallParameterInfo param_permissionType = new TorveNor.Net.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
                call_parameter_infos.Add(param_permissionType);
                info.ParameterInfos = call_parameter_infos.ToArray();
                // The reply is ignored, so a caller learns of a rejected grant only through an
                // exception raised by the helper.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [AddGroupPermission] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [AddGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Closes this call's profiler entry whether the grant succeeded or threw, which
                // keeps every entry opened by CallingApi matched by a Done.
                TorveNor.ClientsProfiler.Done(apiId);
            }
                    
        }
    }
}
