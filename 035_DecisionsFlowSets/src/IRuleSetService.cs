namespace Decisions.FlowSets {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.FlowSets.IRuleSetService")]
    public interface IRuleSetService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleSetService/GetAllResults", ReplyAction="http://tempuri.org/IRuleSetService/GetAllResultsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetAllResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId, System.AsyncCallback callback, object asyncState);
        
        RuleSetResultData[] EndGetAllResults(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleSetService/GetInterceptedResults", ReplyAction="http://tempuri.org/IRuleSetService/GetInterceptedResultsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetInterceptedResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId, System.AsyncCallback callback, object asyncState);
        
        RuleSetResultData[] EndGetInterceptedResults(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleSetService/GetLatestResult", ReplyAction="http://tempuri.org/IRuleSetService/GetLatestResultResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetLatestResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId, System.AsyncCallback callback, object asyncState);
        
        RuleSetResultData EndGetLatestResult(System.IAsyncResult result);
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="NoRulesResult", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum NoRulesResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Done = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllTrue = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllFalse = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RulesSetRuleType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum RulesSetRuleType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvaluationRule = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActionRule = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterceptRule = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TruthTable = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvaluationFlow = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeDataFlow = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PassThroughFlow = 6,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RunResultDetails", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum RunResultDetails : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Header = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HeaderWithAllTrue = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HeaderWithAllFalse = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 4,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SetElementType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SetElementType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvaluationFlow = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransformDataFlow = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DataAdditionFlow = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvaluationRule = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActionRule = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterceptRule = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TruthTable = 6,
    }
}
