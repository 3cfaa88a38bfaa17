namespace Decisions.FlowSets {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlowSetRunMode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSe" +
        "ts")]
    public enum FlowSetRunMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunAll = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StopOnFirstTrue = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StopOnFirstFalse = 2,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractFlowSetReturn", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfdecimal))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DecimalFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfdouble))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DoubleFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BoolFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IntFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOflong))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LongFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfdateTime))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DateFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfboolean))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StringFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfanyType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseFlowSetRunResultOfstring))]
    public class AbstractFlowSetReturn : TorveNor.Data.ORMapper.BaseORMEntity {
        
        private string[] AttributesField;
        
        private bool EndedInExceptionField;
        
        private string ExceptionDetailsField;
        
        private string ExecutionDetailsField;
        
        private System.TimeSpan ExecutionTimeField;
        
        private string IdField;
        
        private string NameField;
        
        private bool NotRunField;
        
        private string PathField;
        
        private string ResultPathField;
        
        private System.Nullable<bool> RuleResultField;
        
        private Decisions.FlowSets.RulesSetRuleType RuleTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Attributes {
            get {
                return this.AttributesField;
            }
            set {
                this.AttributesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EndedInException {
            get {
                return this.EndedInExceptionField;
            }
            set {
                this.EndedInExceptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExceptionDetails {
            get {
                return this.ExceptionDetailsField;
            }
            set {
                this.ExceptionDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExecutionDetails {
            get {
                return this.ExecutionDetailsField;
            }
            set {
                this.ExecutionDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan ExecutionTime {
            get {
                return this.ExecutionTimeField;
            }
            set {
                this.ExecutionTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NotRun {
            get {
                return this.NotRunField;
            }
            set {
                this.NotRunField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Path {
            get {
                return this.PathField;
            }
            set {
                this.PathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultPath {
            get {
                return this.ResultPathField;
            }
            set {
                this.ResultPathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RuleResult {
            get {
                return this.RuleResultField;
            }
            set {
                this.RuleResultField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.FlowSets.RulesSetRuleType RuleType {
            get {
                return this.RuleTypeField;
            }
            set {
                this.RuleTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RuleSetResultData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public class RuleSetResultData : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private byte[] BreakDataField;
        
        private string BreakTextField;
        
        private bool DoNotIndexContentField;
        
        private string FlowTrackingIdField;
        
        private string IdField;
        
        private bool IsInterceptedStateField;
        
        private bool NeverExportField;
        
        private string PkValueForCacheField;
        
        private string RuleSetIdField;
        
        private string RuleSetNameField;
        
        private byte[] StartDataField;
        
        private string StepTrackingIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] BreakData {
            get {
                return this.BreakDataField;
            }
            set {
                this.BreakDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BreakText {
            get {
                return this.BreakTextField;
            }
            set {
                this.BreakTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DoNotIndexContent {
            get {
                return this.DoNotIndexContentField;
            }
            set {
                this.DoNotIndexContentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlowTrackingId {
            get {
                return this.FlowTrackingIdField;
            }
            set {
                this.FlowTrackingIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsInterceptedState {
            get {
                return this.IsInterceptedStateField;
            }
            set {
                this.IsInterceptedStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NeverExport {
            get {
                return this.NeverExportField;
            }
            set {
                this.NeverExportField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PkValueForCache {
            get {
                return this.PkValueForCacheField;
            }
            set {
                this.PkValueForCacheField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RuleSetId {
            get {
                return this.RuleSetIdField;
            }
            set {
                this.RuleSetIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RuleSetName {
            get {
                return this.RuleSetNameField;
            }
            set {
                this.RuleSetNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] StartData {
            get {
                return this.StartDataField;
            }
            set {
                this.StartDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StepTrackingId {
            get {
                return this.StepTrackingIdField;
            }
            set {
                this.StepTrackingIdField = value;
            }
        }
    }
}

namespace Decisions.FlowSets {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseFlowSetRunResultOfanyType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.FlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.FlowSetRunMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.AbstractFlowSetReturn))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.RulesSetRuleType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.DecimalFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.BaseFlowSetRunResultOfdecimal))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.DoubleFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.BaseFlowSetRunResultOfdouble))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.IntFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.BaseFlowSetRunResultOfint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.LongFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.BaseFlowSetRunResultOflong))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.RunResultDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.DateFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.BaseFlowSetRunResultOfdateTime))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.BoolFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.BaseFlowSetRunResultOfboolean))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.StringFlowSetRunResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.BaseFlowSetRunResultOfstring))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.FlowSetTemplateType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.FlowSetTemplateUsage))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.FlowSetTemplateScoringStrategy))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.ChangeFlowSetBehavior))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.NoRulesResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.SetElementType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Data.ORMapper.BaseORMEntity))]
    public class BaseFlowSetRunResultOfanyType : Decisions.FlowSets.AbstractFlowSetReturn {
        
        private object RuleResultDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object RuleResultData {
            get {
                return this.RuleResultDataField;
            }
            set {
                this.RuleResultDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseFlowSetRunResultOfdecimal", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.DecimalFlowSetRunResult))]
    public class BaseFlowSetRunResultOfdecimal : Decisions.FlowSets.AbstractFlowSetReturn {
        
        private decimal RuleResultDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal RuleResultData {
            get {
                return this.RuleResultDataField;
            }
            set {
                this.RuleResultDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseFlowSetRunResultOfdouble", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.DoubleFlowSetRunResult))]
    public class BaseFlowSetRunResultOfdouble : Decisions.FlowSets.AbstractFlowSetReturn {
        
        private double RuleResultDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RuleResultData {
            get {
                return this.RuleResultDataField;
            }
            set {
                this.RuleResultDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseFlowSetRunResultOflong", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.LongFlowSetRunResult))]
    public class BaseFlowSetRunResultOflong : Decisions.FlowSets.AbstractFlowSetReturn {
        
        private long RuleResultDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long RuleResultData {
            get {
                return this.RuleResultDataField;
            }
            set {
                this.RuleResultDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseFlowSetRunResultOfdateTime", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.DateFlowSetRunResult))]
    public class BaseFlowSetRunResultOfdateTime : Decisions.FlowSets.AbstractFlowSetReturn {
        
        private System.DateTime RuleResultDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RuleResultData {
            get {
                return this.RuleResultDataField;
            }
            set {
                this.RuleResultDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseFlowSetRunResultOfboolean", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.BoolFlowSetRunResult))]
    public class BaseFlowSetRunResultOfboolean : Decisions.FlowSets.AbstractFlowSetReturn {
        
        private bool RuleResultDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RuleResultData {
            get {
                return this.RuleResultDataField;
            }
            set {
                this.RuleResultDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseFlowSetRunResultOfstring", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.FlowSets.StringFlowSetRunResult))]
    public class BaseFlowSetRunResultOfstring : Decisions.FlowSets.AbstractFlowSetReturn {
        
        private string RuleResultDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RuleResultData {
            get {
                return this.RuleResultDataField;
            }
            set {
                this.RuleResultDataField = value;
            }
        }
    }
}

namespace Decisions.FlowSets {
    
    
    public class RuleSetServiceClient {
        
        private string url;
        
        private System.ServiceModel.Channels.Binding binding;
        
        private TorveNor.Log log = new TorveNor.Log("RuleSetServiceClient");
        
        public virtual string Url {
            get {
                return this.url;
            }
            set {
                url = value;
            }
        }
        
        public virtual System.ServiceModel.Channels.Binding Binding {
            get {
                return this.binding;
            }
            set {
                binding = value;
            }
        }
        
        public virtual Decisions.FlowSets.RuleSetResultData[] GetAllResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId) {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.FlowSets.IRuleSetService", "GetAllResults");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string urlToUse;
            if ((this.Url == null)) {
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "RuleSetService");
            }
            else {
                urlToUse = this.Url;
            }
            System.DateTime starttime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAllResults] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                callInfo.MethodName = "GetAllResults";
                callInfo.ReturnType = typeof(Decisions.FlowSets.RuleSetResultData[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(parameterInfo0);
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("resultFolderId", typeof(string), resultFolderId);
                paramInfos.Add(parameterInfo1);
                callInfo.ParameterInfos = paramInfos.ToArray();
                return ((Decisions.FlowSets.RuleSetResultData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception) {
                log.Error(exception, "[CLIENT] [GetAllResults] error calling");
                throw;
            }
            finally {
                log.Debug((("[CLIENT] [GetAllResults] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - starttime).TotalSeconds, 2) + "s"))));
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        
        public virtual Decisions.FlowSets.RuleSetResultData[] GetInterceptedResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId) {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.FlowSets.IRuleSetService", "GetInterceptedResults");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string urlToUse;
            if ((this.Url == null)) {
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "RuleSetService");
            }
            else {
                urlToUse = this.Url;
            }
            System.DateTime starttime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetInterceptedResults] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                callInfo.MethodName = "GetInterceptedResults";
                callInfo.ReturnType = typeof(Decisions.FlowSets.RuleSetResultData[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(parameterInfo0);
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("resultFolderId", typeof(string), resultFolderId);
                paramInfos.Add(parameterInfo1);
                callInfo.ParameterInfos = paramInfos.ToArray();
                return ((Decisions.FlowSets.RuleSetResultData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception) {
                log.Error(exception, "[CLIENT] [GetInterceptedResults] error calling");
                throw;
            }
            finally {
                log.Debug((("[CLIENT] [GetInterceptedResults] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - starttime).TotalSeconds, 2) + "s"))));
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
        
        public virtual Decisions.FlowSets.RuleSetResultData GetLatestResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId) {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.FlowSets.IRuleSetService", "GetLatestResult");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string urlToUse;
            if ((this.Url == null)) {
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "RuleSetService");
            }
            else {
                urlToUse = this.Url;
            }
            System.DateTime starttime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetLatestResult] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                callInfo.MethodName = "GetLatestResult";
                callInfo.ReturnType = typeof(Decisions.FlowSets.RuleSetResultData);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(parameterInfo0);
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("resultFolderId", typeof(string), resultFolderId);
                paramInfos.Add(parameterInfo1);
                callInfo.ParameterInfos = paramInfos.ToArray();
                return ((Decisions.FlowSets.RuleSetResultData)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception) {
                log.Error(exception, "[CLIENT] [GetLatestResult] error calling");
                throw;
            }
            finally {
                log.Debug((("[CLIENT] [GetLatestResult] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - starttime).TotalSeconds, 2) + "s"))));
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RuleSetServiceWCFClient : System.ServiceModel.ClientBase<IRuleSetService>, IRuleSetService {
        
        public RuleSetServiceWCFClient() : 
                base() {
        }
        
        public RuleSetServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RuleSetServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RuleSetServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RuleSetServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Decisions.FlowSets.RuleSetResultData[] GetAllResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId) {
            return base.Channel.GetAllResults(userContext, resultFolderId);
        }
        
        public Decisions.FlowSets.RuleSetResultData[] GetInterceptedResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId) {
            return base.Channel.GetInterceptedResults(userContext, resultFolderId);
        }
        
        public Decisions.FlowSets.RuleSetResultData GetLatestResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId) {
            return base.Channel.GetLatestResult(userContext, resultFolderId);
        }
    }
}
