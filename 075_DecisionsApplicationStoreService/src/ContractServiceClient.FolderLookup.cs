/*
 * Adds folder lookup, access check and root folder creation calls to the partial
 * ContractServiceClient, each forwarding its arguments to the remote ContractService operation of
 * the same name. Every method follows one sequence. It registers a profiler call, then resolves
 * the binding and endpoint URL from the instance or from TorveNor.SL.ServiceClientFactory. It then
 * describes the call as a WCFCallInfo with one WCFCallParameterInfo per argument, hands that to
 * WCFCallHelper.MakeWCFCall and casts the object it returns. Errors are logged and rethrown
 * unchanged, and a finally block logs the elapsed seconds and closes the profiler entry. The only
 * instance state read is Binding, Url and log, and nothing is stored between calls.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ContractServiceClient
    {
        /// <summary>
        /// WCF client method to call service method GetFolderByParentIDAndName
        /// </summary>
        /// <returns>Returns method result object</returns>
        /// <param name="userContext">Service parameter object</param><param name="parentFolderId">Service parameter object</param><param name="folderName">Service parameter object</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            // The profiler entry is keyed by the contract's full interface name and the operation
            // name, and the id it returns is passed to CallingApi and Done below. The entry is
            // created before the try block. An exception during the binding, URL or endpoint setup
            // that follows therefore leaves it without a matching Done call.
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetFolderByParentIDAndName");

            System.ServiceModel.Channels.Binding callBinding;
            // An instance-level Binding takes precedence. The factory's shared Binding is read
            // again on each call rather than captured, so a later change to the factory reaches
            // the next call of any client that has no binding of its own.
            if ((this.Binding == null))
            {
                callBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                callBinding = this.Binding;
            }
            string callUrl;
            // The default URL is a plain concatenation with no separator, so BaseUrl must already
            // end in a slash. A base ending in "/api/" yields "/api/ContractService", while one
            // without the slash runs its last segment straight into "ContractService". A null
            // BaseUrl is treated as empty by C# concatenation, leaving just "ContractService".
            if ((this.Url == null))
            {
                callUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                callUrl = this.Url;
            }

            // The endpoint address is built outside the try block. A URL that
            // System.ServiceModel.EndpointAddress rejects as null, relative or malformed therefore
            // throws straight to the caller, without passing through the error log below.
            IContractService client = (new ContractServiceWCFClient(callBinding, new System.ServiceModel.EndpointAddress(callUrl)));
            // The start time is taken after all setup steps, so the duration logged in the finally
            // block covers only the work inside the try block.
            System.DateTime createTicks = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFolderByParentIDAndName] calling");
                // Reports the start of the call under the id from CreateApiCall. Done in the
                // finally block reports its end, whatever the outcome.
                TorveNor.ClientsProfiler.CallingApi(profCallId);

                // The call is described as data rather than invoked through a typed proxy. The
                // operation name is a plain string that the compiler does not check against
                // IContractService, so renaming the operation means editing this literal, the
                // profiler name and the log tags by hand.
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetFolderByParentIDAndName";
                // ReturnType and the cast on the return line name the same type. Change both
                // together whenever the operation's result type changes.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // Each WCFCallParameterInfo bundles the parameter name, its declared type and the
                // argument value. The type comes from typeof, not from the value, so a null
                // userContext or a null string still carries its type.
                TorveNor.SL.WCFCallParameterInfo parameterInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(parameterInfo0);
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
                parameterInfoList.Add(parameterInfo1);
                TorveNor.SL.WCFCallParameterInfo parameterInfo2 = new TorveNor.SL.WCFCallParameterInfo("folderName", typeof(string), folderName);
                parameterInfoList.Add(parameterInfo2);
                // Entries were added in the method signature's order, so the array holds
                // userContext, parentFolderId and folderName at positions 0, 1 and 2.
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // MakeWCFCall returns object. The cast to the Folder reference type passes a null
                // result through as null. An object that is not a Folder throws
                // InvalidCastException inside the try block, where it is logged and rethrown like
                // any remote failure.
                return ((TorveNor.ServiceLayer.Services.Folder.Folder)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exc)
            {
                // Any exception, whether from the helper or from the cast, is logged with its
                // details and then rethrown with a bare throw, which keeps the original exception
                // object and its stack trace for the caller.
                this.log.Error(exc, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                // Runs on success and on failure alike. The elapsed time is rounded to two
                // decimals with Math.Round's default round-half-to-even rule, so 1.23456 seconds
                // logs as "1.23s" and 0.125 seconds logs as "0.12s".
                this.log.Debug(("[CLIENT] [GetFolderByParentIDAndName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - createTicks).TotalSeconds, 2) + "s"));
                // Closes the profiler entry opened by CreateApiCall. Because it sits in finally,
                // it is reached for every outcome once execution has entered the try block.
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        
        /// <summary>
        /// WCF client method to call service method ExistsFolderByParentIDAndName
        /// </summary>
        /// <returns>Returns method result object</returns>
        /// <param name="userContext">Service parameter object</param><param name="parentFolderId">Service parameter object</param><param name="folderName">Service parameter object</param>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            // Registered under its own operation name, so calls to this existence check are kept
            // apart from the folder lookup above even though both take the same three arguments.
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","ExistsFolderByParentIDAndName");

            System.ServiceModel.Channels.Binding callBinding;
            if ((this.Binding == null))
            {
                callBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                callBinding = this.Binding;
            }
            string callUrl;
            if ((this.Url == null))
            {
                callUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                callUrl = this.Url;
            }

            IContractService client = (new ContractServiceWCFClient(callBinding, new System.ServiceModel.EndpointAddress(callUrl)));
            System.DateTime createTicks = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                // Every debug line carries the same bracketed operation tag as the END message in
                // the finally block, which makes the start and end entries of this operation easy
                // to find together.
                this.log.Debug("[CLIENT] [ExistsFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);

                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "ExistsFolderByParentIDAndName";
                // The result type is the value type bool. The helper hands it back boxed inside an
                // object, and the return line unboxes it.
                callInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(parameterInfo0);
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
                parameterInfoList.Add(parameterInfo1);
                TorveNor.SL.WCFCallParameterInfo parameterInfo2 = new TorveNor.SL.WCFCallParameterInfo("folderName", typeof(string), folderName);
                parameterInfoList.Add(parameterInfo2);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // Unboxing needs an actual boxed bool. A null result throws NullReferenceException
                // and a boxed value of any other type throws InvalidCastException, so a missing
                // answer is never reported as false. Both exceptions arise inside the try block
                // and pass through the error log.
                return ((bool)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exc)
            {
                // The message names this operation, so its failures can be told apart in the log
                // from those of the getter with the same parameters.
                this.log.Error(exc, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - createTicks).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        
        /// <summary>
        /// WCF client method to call service method GetRootFolderByName
        /// </summary>
        /// <returns>Returns method result object</returns>
        /// <param name="userContext">Service parameter object</param><param name="folderName">Service parameter object</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName)
        {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetRootFolderByName");

            System.ServiceModel.Channels.Binding callBinding;
            if ((this.Binding == null))
            {
                callBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                callBinding = this.Binding;
            }
            string callUrl;
            // A non-null instance Url replaces the factory default entirely. It is used exactly as
            // given, without appending "ContractService", so it must already address the
            // contract's endpoint.
            if ((this.Url == null))
            {
                callUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                callUrl = this.Url;
            }

            IContractService client = (new ContractServiceWCFClient(callBinding, new System.ServiceModel.EndpointAddress(callUrl)));
            System.DateTime createTicks = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetRootFolderByName] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);

                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetRootFolderByName";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(parameterInfo0);
                // Unlike the parent-and-name lookups, only the context and the name are described,
                // so the parameter array here has two entries.
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("folderName", typeof(string), folderName);
                parameterInfoList.Add(parameterInfo1);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // Returns whatever Folder the helper produced, or null, through the same reference
                // cast used by the other folder getters.
                return ((TorveNor.ServiceLayer.Services.Folder.Folder)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exc)
            {
                this.log.Error(exc, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetRootFolderByName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - createTicks).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        
        /// <summary>
        /// WCF client method to call service method GetFolderByPath
        /// </summary>
        /// <returns>Returns method result object</returns>
        /// <param name="userContext">Service parameter object</param><param name="folderPath">Service parameter object</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetFolderByPath");

            System.ServiceModel.Channels.Binding callBinding;
            // The binding is resolved per call and the instance property wins even when the
            // factory's binding differs. Setting the instance Binding back to null restores the
            // factory default for later calls.
            if ((this.Binding == null))
            {
                callBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                callBinding = this.Binding;
            }
            string callUrl;
            if ((this.Url == null))
            {
                callUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                callUrl = this.Url;
            }

            IContractService client = (new ContractServiceWCFClient(callBinding, new System.ServiceModel.EndpointAddress(callUrl)));
            System.DateTime createTicks = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFolderByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);

                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetFolderByPath";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(parameterInfo0);
                // The path string is passed on unchanged. No trimming, splitting or validation
                // happens in this method, so an empty or null path reaches the helper as it is.
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("folderPath", typeof(string), folderPath);
                parameterInfoList.Add(parameterInfo1);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                return ((TorveNor.ServiceLayer.Services.Folder.Folder)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exc)
            {
                this.log.Error(exc, "[CLIENT] [GetFolderByPath] error calling");
                throw;
            }
            finally
            {
                // Logged from finally, so a failed path lookup still produces an END entry with
                // its duration, after the error entry written by the catch block.
                this.log.Debug(("[CLIENT] [GetFolderByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - createTicks).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        
        /// <summary>
        /// WCF client method to call service method GetFolderForTreeByPath
        /// </summary>
        /// <returns>Returns method result object</returns>
        /// <param name="userContext">Service parameter object</param><param name="folderPath">Service parameter object</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetFolderForTreeByPath");

            System.ServiceModel.Channels.Binding callBinding;
            if ((this.Binding == null))
            {
                callBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                callBinding = this.Binding;
            }
            string callUrl;
            if ((this.Url == null))
            {
                callUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                callUrl = this.Url;
            }

            IContractService client = (new ContractServiceWCFClient(callBinding, new System.ServiceModel.EndpointAddress(callUrl)));
            System.DateTime createTicks = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFolderForTreeByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);

                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetFolderForTreeByPath";
                // This operation returns FolderForTree rather than Folder. That type appears in
                // three places, the method signature, ReturnType and the cast, and all three must
                // agree.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(parameterInfo0);
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("folderPath", typeof(string), folderPath);
                parameterInfoList.Add(parameterInfo1);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // The cast succeeds only when the returned object's runtime type is FolderForTree
                // or derives from it. Null passes through, and any other object throws
                // InvalidCastException, which is logged and rethrown.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exc)
            {
                this.log.Error(exc, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetFolderForTreeByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - createTicks).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        
        /// <summary>
        /// WCF client method to call service method GetFolderForTreeById
        /// </summary>
        /// <returns>Returns method result object</returns>
        /// <param name="userContext">Service parameter object</param><param name="folderId">Service parameter object</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Same contract and endpoint as the path-based tree lookup, but profiled under its own
            // name so id-based and path-based requests stay distinct.
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetFolderForTreeById");

            System.ServiceModel.Channels.Binding callBinding;
            if ((this.Binding == null))
            {
                callBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                callBinding = this.Binding;
            }
            string callUrl;
            if ((this.Url == null))
            {
                callUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                callUrl = this.Url;
            }

            IContractService client = (new ContractServiceWCFClient(callBinding, new System.ServiceModel.EndpointAddress(callUrl)));
            System.DateTime createTicks = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFolderForTreeById] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);

                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetFolderForTreeById";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(parameterInfo0);
                // The name sent here is "folderId", while the path variant sends "folderPath". The
                // name is a string literal separate from the C# parameter, so renaming the C#
                // parameter alone does not change what is sent.
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfoList.Add(parameterInfo1);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exc)
            {
                this.log.Error(exc, "[CLIENT] [GetFolderForTreeById] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetFolderForTreeById] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - createTicks).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        
        /// <summary>
        /// WCF client method to call service method GetFolderByPathIfHaveAccess
        /// </summary>
        /// <returns>Returns method result object</returns>
        /// <param name="userContext">Service parameter object</param><param name="folderPath">Service parameter object</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            // Registered under its own operation name, distinct from GetFolderByPath even though
            // the arguments are identical.
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetFolderByPathIfHaveAccess");

            System.ServiceModel.Channels.Binding callBinding;
            if ((this.Binding == null))
            {
                callBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                callBinding = this.Binding;
            }
            string callUrl;
            if ((this.Url == null))
            {
                callUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                callUrl = this.Url;
            }

            IContractService client = (new ContractServiceWCFClient(callBinding, new System.ServiceModel.EndpointAddress(callUrl)));
            System.DateTime createTicks = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFolderByPathIfHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);

                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetFolderByPathIfHaveAccess";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(parameterInfo0);
                // Only the context and the path are described. This method passes nothing else
                // that could affect which folder the helper returns.
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("folderPath", typeof(string), folderPath);
                parameterInfoList.Add(parameterInfo1);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // The cast allows null, so a null result reaches the caller unchanged and this
                // method does not throw for it. Callers must handle a null Folder themselves.
                return ((TorveNor.ServiceLayer.Services.Folder.Folder)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exc)
            {
                this.log.Error(exc, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - createTicks).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        
        /// <summary>
        /// WCF client method to call service method VerifyFolderPathExistsAndHaveAccess
        /// </summary>
        /// <returns>Returns method result object</returns>
        /// <param name="userContext">Service parameter object</param><param name="folderPath">Service parameter object</param>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","VerifyFolderPathExistsAndHaveAccess");

            System.ServiceModel.Channels.Binding callBinding;
            if ((this.Binding == null))
            {
                callBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                callBinding = this.Binding;
            }
            string callUrl;
            if ((this.Url == null))
            {
                callUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                callUrl = this.Url;
            }

            IContractService client = (new ContractServiceWCFClient(callBinding, new System.ServiceModel.EndpointAddress(callUrl)));
            System.DateTime createTicks = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);

                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "VerifyFolderPathExistsAndHaveAccess";
                // Declared as bool, so the return line unboxes the helper's object just as the
                // existence check above does.
                callInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(parameterInfo0);
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("folderPath", typeof(string), folderPath);
                parameterInfoList.Add(parameterInfo1);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // The unboxing accepts only a boxed bool, so the caller receives true, false or an
                // exception, never a default value. A null result surfaces as
                // NullReferenceException from this line.
                return ((bool)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exc)
            {
                // Failures of this check are logged under its own tag and then rethrown, so the
                // caller sees the exception rather than a false result.
                this.log.Error(exc, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - createTicks).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        
        /// <summary>
        /// WCF client method to call service method VerifyIHavePermissionToFolder
        /// </summary>
        /// <returns>Returns method result object</returns>
        /// <param name="userContext">Service parameter object</param><param name="folderId">Service parameter object</param><param name="permission">Service parameter object</param>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // The profiler entry is opened here and closed only in the finally block, so a failure
            // while building the endpoint below leaves it open.
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","VerifyIHavePermissionToFolder");

            System.ServiceModel.Channels.Binding callBinding;
            if ((this.Binding == null))
            {
                callBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                callBinding = this.Binding;
            }
            string callUrl;
            if ((this.Url == null))
            {
                callUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                callUrl = this.Url;
            }

            IContractService client = (new ContractServiceWCFClient(callBinding, new System.ServiceModel.EndpointAddress(callUrl)));
            System.DateTime createTicks = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [VerifyIHavePermissionToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);

                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "VerifyIHavePermissionToFolder";
                callInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(parameterInfo0);
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfoList.Add(parameterInfo1);
                // The permission argument is described with its declared FolderPermission type. It
                // is the only parameter in this file whose type is neither the user context nor
                // string.
                TorveNor.SL.WCFCallParameterInfo parameterInfo2 = new TorveNor.SL.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameterInfoList.Add(parameterInfo2);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // Unboxed the same way as the other checks that return bool. A null or non-bool
                // result throws inside the try block instead of being read as false.
                return ((bool)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exc)
            {
                // The error is logged before the rethrow, so a failed permission check appears in
                // the log even when the caller catches and handles the exception.
                this.log.Error(exc, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - createTicks).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        
        /// <summary>
        /// WCF client method to call service method GetFoldersByPath
        /// </summary>
        /// <returns>Returns method result object</returns>
        /// <param name="userContext">Service parameter object</param><param name="path">Service parameter object</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetFoldersByPath");

            System.ServiceModel.Channels.Binding callBinding;
            if ((this.Binding == null))
            {
                callBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                callBinding = this.Binding;
            }
            string callUrl;
            if ((this.Url == null))
            {
                callUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                callUrl = this.Url;
            }

            IContractService client = (new ContractServiceWCFClient(callBinding, new System.ServiceModel.EndpointAddress(callUrl)));
            System.DateTime createTicks = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFoldersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);

                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetFoldersByPath";
                // ReturnType is the array type SubFolderData[] itself, not its element type.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderData[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(parameterInfo0);
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfoList.Add(parameterInfo1);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // The array cast checks the runtime type. Null passes through as null, and any
                // object not assignable to SubFolderData[] throws InvalidCastException, which is
                // logged below and rethrown.
                return ((TorveNor.ServiceLayer.Services.Folder.SubFolderData[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exc)
            {
                this.log.Error(exc, "[CLIENT] [GetFoldersByPath] error calling");
                throw;
            }
            finally
            {
                // The END line carries the rounded duration in seconds, written after any error
                // entry from the catch block when the call fails.
                this.log.Debug(("[CLIENT] [GetFoldersByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - createTicks).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
        
        /// <summary>
        /// WCF client method to call service method CreateRootFolder
        /// </summary>
        /// <returns>Returns method result object</returns>
        /// <param name="userContext">Service parameter object</param><param name="folderId">Service parameter object</param><param name="name">Service parameter object</param><param name="folderBehaviorType">Service parameter object</param>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)
        {
            // The only call in this file whose operation name describes creating something. It is
            // still profiled, logged and timed exactly like the lookups.
            string profCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","CreateRootFolder");

            System.ServiceModel.Channels.Binding callBinding;
            if ((this.Binding == null))
            {
                callBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                callBinding = this.Binding;
            }
            string callUrl;
            if ((this.Url == null))
            {
                callUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                callUrl = this.Url;
            }

            IContractService client = (new ContractServiceWCFClient(callBinding, new System.ServiceModel.EndpointAddress(callUrl)));
            System.DateTime createTicks = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [CreateRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profCallId);

                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "CreateRootFolder";
                callInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(parameterInfo0);
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfoList.Add(parameterInfo1);
                TorveNor.SL.WCFCallParameterInfo parameterInfo2 = new TorveNor.SL.WCFCallParameterInfo("name", typeof(string), name);
                parameterInfoList.Add(parameterInfo2);
                // Four entries are described here, the most of any method in this file. The caller
                // supplies folderId together with name and folderBehaviorType, all sent as
                // strings.
                TorveNor.SL.WCFCallParameterInfo parameterInfo3 = new TorveNor.SL.WCFCallParameterInfo("folderBehaviorType", typeof(string), folderBehaviorType);
                parameterInfoList.Add(parameterInfo3);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // The string cast passes null through. A result of any other type throws
                // InvalidCastException, which is logged below and then rethrown.
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exc)
            {
                this.log.Error(exc, "[CLIENT] [CreateRootFolder] error calling");
                throw;
            }
            finally
            {
                // Written even when the creation call fails, so the duration of a failed attempt
                // appears in the log after its error entry.
                this.log.Debug(("[CLIENT] [CreateRootFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - createTicks).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(profCallId);
            }
        }
    }
}
