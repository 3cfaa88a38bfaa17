#pragma warning disable 1591
namespace Decisions.ApplicationStore.Service.AppStore {
    
    
    /// <summary>
    /// Class ContractServiceClient.
    /// </summary>
    public partial class ContractServiceClient {
        
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            string metricKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddRootNodeFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string address;
            if ((this.Url == null)) {
                address = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                address = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService service = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(address));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [AddRootNodeFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(metricKey);
                TorveNor.SL.WCFCallInfo wcf_call_info = new TorveNor.SL.WCFCallInfo();
                wcf_call_info.ServiceUrl = address;
                wcf_call_info.MethodName = "AddRootNodeFolder";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcf_call_p_infos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                global::TorveNor.SL.WCFCallParameterInfo userContext_p_info = new global::TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcf_call_p_infos.Add(userContext_p_info);
                global::TorveNor.SL.WCFCallParameterInfo folderID_p_info = new global::TorveNor.SL.WCFCallParameterInfo("folderID", typeof(string), folderID);
                wcf_call_p_infos.Add(folderID_p_info);
                global::TorveNor.SL.WCFCallParameterInfo isEnabled_p_info = new global::TorveNor.SL.WCFCallParameterInfo("isEnabled", typeof(bool), isEnabled);
                wcf_call_p_infos.Add(isEnabled_p_info);
                wcf_call_info.ParameterInfos = wcf_call_p_infos.ToArray();
                TorveNor.SL.WCFCallHelper.MakeWCFCall(wcf_call_info);
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [AddRootNodeFolder] error calling");
                throw ;
            }
            finally {
                this.log.Debug("[CLIENT] [AddRootNodeFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(metricKey);
            }
            
        }

        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            string metricKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddRootNodeFolderObject");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string address;
            if ((this.Url == null)) {
                address = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                address = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService service = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(address));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [AddRootNodeFolderObject] calling");
                TorveNor.ClientsProfiler.CallingApi(metricKey);
                TorveNor.SL.WCFCallInfo wcf_call_info = new TorveNor.SL.WCFCallInfo();
                wcf_call_info.ServiceUrl = address;
                wcf_call_info.MethodName = "AddRootNodeFolderObject";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcf_call_p_infos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                global::TorveNor.SL.WCFCallParameterInfo userContext_p_info = new global::TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcf_call_p_infos.Add(userContext_p_info);
                global::TorveNor.SL.WCFCallParameterInfo rootNodeFolder_p_info = new global::TorveNor.SL.WCFCallParameterInfo("rootNodeFolder", typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder), rootNodeFolder);
                wcf_call_p_infos.Add(rootNodeFolder_p_info);
                wcf_call_info.ParameterInfos = wcf_call_p_infos.ToArray();
                TorveNor.SL.WCFCallHelper.MakeWCFCall(wcf_call_info);
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [AddRootNodeFolderObject] error calling");
                throw ;
            }
            finally {
                 this.log.Debug("[CLIENT] [AddRootNodeFolderObject] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(metricKey);
            }
            
        }

        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            string metricKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetRootNodeByFolderId");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string address;
            if ((this.Url == null)) {
                address = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                address = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService service = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(address));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetRootNodeByFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(metricKey);
                TorveNor.SL.WCFCallInfo wcf_call_info = new TorveNor.SL.WCFCallInfo();
                wcf_call_info.ServiceUrl = address;
                wcf_call_info.MethodName = "GetRootNodeByFolderId";
                wcf_call_info.ReturnType = typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcf_call_p_infos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                global::TorveNor.SL.WCFCallParameterInfo userContext_p_info = new global::TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcf_call_p_infos.Add(userContext_p_info);
                global::TorveNor.SL.WCFCallParameterInfo folderID_p_info = new global::TorveNor.SL.WCFCallParameterInfo("folderID", typeof(string), folderID);
                wcf_call_p_infos.Add(folderID_p_info);
                wcf_call_info.ParameterInfos = wcf_call_p_infos.ToArray();
                return ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcf_call_info)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetRootNodeByFolderId] error calling");
                throw ;
            }
            finally {
                this.log.Debug("[CLIENT] [GetRootNodeByFolderId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(metricKey);
            }
            
        }

        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string metricKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEnabledRootNodeFolders");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string address;
            if ((this.Url == null)) {
                address = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                address = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService service = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(address));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetAllEnabledRootNodeFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(metricKey);
                TorveNor.SL.WCFCallInfo wcf_call_info = new TorveNor.SL.WCFCallInfo();
                wcf_call_info.ServiceUrl = address;
                wcf_call_info.MethodName = "GetAllEnabledRootNodeFolders";
                wcf_call_info.ReturnType = typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcf_call_p_infos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                global::TorveNor.SL.WCFCallParameterInfo userContext_p_info = new global::TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcf_call_p_infos.Add(userContext_p_info);
                wcf_call_info.ParameterInfos = wcf_call_p_infos.ToArray();
                return ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcf_call_info)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
                throw ;
            }
            finally {
                this.log.Debug("[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(metricKey);
            }
            
        }

        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string metricKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSubFolderInfo");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string address;
            if ((this.Url == null)) {
                address = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                address = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService service = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(address));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetSubFolderInfo] calling");
                TorveNor.ClientsProfiler.CallingApi(metricKey);
                TorveNor.SL.WCFCallInfo wcf_call_info = new TorveNor.SL.WCFCallInfo();
                wcf_call_info.ServiceUrl = address;
                wcf_call_info.MethodName = "GetSubFolderInfo";
                wcf_call_info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcf_call_p_infos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                global::TorveNor.SL.WCFCallParameterInfo userContext_p_info = new global::TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcf_call_p_infos.Add(userContext_p_info);
                global::TorveNor.SL.WCFCallParameterInfo folderId_p_info = new global::TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                wcf_call_p_infos.Add(folderId_p_info);
                wcf_call_info.ParameterInfos = wcf_call_p_infos.ToArray();
                return ((TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcf_call_info)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetSubFolderInfo] error calling");
                throw ;
            }
            finally {
                this.log.Debug("[CLIENT] [GetSubFolderInfo] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(metricKey);
            }
            
        }

        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string metricKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string address;
            if ((this.Url == null)) {
                address = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                address = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService service = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(address));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetFolderPath] calling");
                TorveNor.ClientsProfiler.CallingApi(metricKey);
                TorveNor.SL.WCFCallInfo wcf_call_info = new TorveNor.SL.WCFCallInfo();
                wcf_call_info.ServiceUrl = address;
                wcf_call_info.MethodName = "GetFolderPath";
                wcf_call_info.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcf_call_p_infos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                global::TorveNor.SL.WCFCallParameterInfo userContext_p_info = new global::TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcf_call_p_infos.Add(userContext_p_info);
                global::TorveNor.SL.WCFCallParameterInfo folderId_p_info = new global::TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                wcf_call_p_infos.Add(folderId_p_info);
                wcf_call_info.ParameterInfos = wcf_call_p_infos.ToArray();
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcf_call_info)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetFolderPath] error calling");
                throw ;
            }
            finally {
                this.log.Debug("[CLIENT] [GetFolderPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(metricKey);
            }
            
        }

        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            string metricKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchEntitiesWithFilters");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string address;
            if ((this.Url == null)) {
                address = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                address = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService service = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(address));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [SearchEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(metricKey);
                TorveNor.SL.WCFCallInfo wcf_call_info = new TorveNor.SL.WCFCallInfo();
                wcf_call_info.ServiceUrl = address;
                wcf_call_info.MethodName = "SearchEntitiesWithFilters";
                wcf_call_info.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcf_call_p_infos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                global::TorveNor.SL.WCFCallParameterInfo userContext_p_info = new global::TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcf_call_p_infos.Add(userContext_p_info);
                global::TorveNor.SL.WCFCallParameterInfo types_p_info = new global::TorveNor.SL.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                wcf_call_p_infos.Add(types_p_info);
                global::TorveNor.SL.WCFCallParameterInfo folderId_p_info = new global::TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                wcf_call_p_infos.Add(folderId_p_info);
                global::TorveNor.SL.WCFCallParameterInfo textToSearch_p_info = new global::TorveNor.SL.WCFCallParameterInfo("textToSearch", typeof(string), textToSearch);
                wcf_call_p_infos.Add(textToSearch_p_info);
                global::TorveNor.SL.WCFCallParameterInfo filterNames_p_info = new global::TorveNor.SL.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
                wcf_call_p_infos.Add(filterNames_p_info);
                wcf_call_info.ParameterInfos = wcf_call_p_infos.ToArray();
                return ((TorveNor.Data.ORMapper.EntityHeaderData[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcf_call_info)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [SearchEntitiesWithFilters] error calling");
                throw ;
            }
            finally {
                this.log.Debug("[CLIENT] [SearchEntitiesWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(metricKey);
            }
            
        }

        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            string metricKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetEntitiesWithFilters");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string address;
            if ((this.Url == null)) {
                address = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                address = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService service = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(address));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(metricKey);
                TorveNor.SL.WCFCallInfo wcf_call_info = new TorveNor.SL.WCFCallInfo();
                wcf_call_info.ServiceUrl = address;
                wcf_call_info.MethodName = "GetEntitiesWithFilters";
                wcf_call_info.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcf_call_p_infos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                global::TorveNor.SL.WCFCallParameterInfo userContext_p_info = new global::TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcf_call_p_infos.Add(userContext_p_info);
                global::TorveNor.SL.WCFCallParameterInfo types_p_info = new global::TorveNor.SL.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                wcf_call_p_infos.Add(types_p_info);
                global::TorveNor.SL.WCFCallParameterInfo folderId_p_info = new global::TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                wcf_call_p_infos.Add(folderId_p_info);
                global::TorveNor.SL.WCFCallParameterInfo filterNames_p_info = new global::TorveNor.SL.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
                wcf_call_p_infos.Add(filterNames_p_info);
                wcf_call_info.ParameterInfos = wcf_call_p_infos.ToArray();
                return ((TorveNor.Data.ORMapper.EntityHeaderData[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcf_call_info)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetEntitiesWithFilters] error calling");
                throw ;
            }
            finally {
                this.log.Debug("[CLIENT] [GetEntitiesWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(metricKey);
            }
            
        }

        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            string metricKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetRootFoldersWithFilters");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string address;
            if ((this.Url == null)) {
                address = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                address = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService service = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(address));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetRootFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(metricKey);
                TorveNor.SL.WCFCallInfo wcf_call_info = new TorveNor.SL.WCFCallInfo();
                wcf_call_info.ServiceUrl = address;
                wcf_call_info.MethodName = "GetRootFoldersWithFilters";
                wcf_call_info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcf_call_p_infos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                global::TorveNor.SL.WCFCallParameterInfo userContext_p_info = new global::TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcf_call_p_infos.Add(userContext_p_info);
                global::TorveNor.SL.WCFCallParameterInfo types_p_info = new global::TorveNor.SL.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                wcf_call_p_infos.Add(types_p_info);
                global::TorveNor.SL.WCFCallParameterInfo filterNames_p_info = new global::TorveNor.SL.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
                wcf_call_p_infos.Add(filterNames_p_info);
                wcf_call_info.ParameterInfos = wcf_call_p_infos.ToArray();
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcf_call_info)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetRootFoldersWithFilters] error calling");
                throw ;
            }
            finally {
                this.log.Debug("[CLIENT] [GetRootFoldersWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(metricKey);
            }
            
        }

        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            string metricKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSubFoldersWithFilters");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string address;
            if ((this.Url == null)) {
                address = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                address = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService service = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(address));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetSubFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(metricKey);
                TorveNor.SL.WCFCallInfo wcf_call_info = new TorveNor.SL.WCFCallInfo();
                wcf_call_info.ServiceUrl = address;
                wcf_call_info.MethodName = "GetSubFoldersWithFilters";
                wcf_call_info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcf_call_p_infos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                global::TorveNor.SL.WCFCallParameterInfo userContext_p_info = new global::TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcf_call_p_infos.Add(userContext_p_info);
                global::TorveNor.SL.WCFCallParameterInfo types_p_info = new global::TorveNor.SL.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                wcf_call_p_infos.Add(types_p_info);
                global::TorveNor.SL.WCFCallParameterInfo folderId_p_info = new global::TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                wcf_call_p_infos.Add(folderId_p_info);
                global::TorveNor.SL.WCFCallParameterInfo filterNames_p_info = new global::TorveNor.SL.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
                wcf_call_p_infos.Add(filterNames_p_info);
                wcf_call_info.ParameterInfos = wcf_call_p_infos.ToArray();
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcf_call_info)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetSubFoldersWithFilters] error calling");
                throw ;
            }
            finally {
                this.log.Debug("[CLIENT] [GetSubFoldersWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(metricKey);
            }
            
        }

        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            string metricKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "FilterEntity");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string address;
            if ((this.Url == null)) {
                address = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                address = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService service = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(address));
            System.DateTime begin = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [FilterEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(metricKey);
                TorveNor.SL.WCFCallInfo wcf_call_info = new TorveNor.SL.WCFCallInfo();
                wcf_call_info.ServiceUrl = address;
                wcf_call_info.MethodName = "FilterEntity";
                wcf_call_info.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcf_call_p_infos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                global::TorveNor.SL.WCFCallParameterInfo userContext_p_info = new global::TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcf_call_p_infos.Add(userContext_p_info);
                global::TorveNor.SL.WCFCallParameterInfo entityId_p_info = new global::TorveNor.SL.WCFCallParameterInfo("entityId", typeof(string), entityId);
                wcf_call_p_infos.Add(entityId_p_info);
                global::TorveNor.SL.WCFCallParameterInfo filterNames_p_info = new global::TorveNor.SL.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
                wcf_call_p_infos.Add(filterNames_p_info);
                wcf_call_info.ParameterInfos = wcf_call_p_infos.ToArray();
                return ((bool)(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcf_call_info)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [FilterEntity] error calling");
                throw ;
            }
            finally {
                this.log.Debug("[CLIENT] [FilterEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - begin).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(metricKey);
            }
            
        }
    }
}
#pragma warning restore 1591
