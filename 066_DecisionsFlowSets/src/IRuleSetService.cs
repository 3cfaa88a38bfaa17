namespace Decisions.FlowSets
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.FlowSets.IRuleSetService")]
    public interface IRuleSetService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleSetService/GetAllResults", ReplyAction="http://tempuri.org/IRuleSetService/GetAllResultsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.FlowSets.RuleSetResultData[] GetAllResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleSetService/GetInterceptedResults", ReplyAction="http://tempuri.org/IRuleSetService/GetInterceptedResultsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.FlowSets.RuleSetResultData[] GetInterceptedResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleSetService/GetLatestResult", ReplyAction="http://tempuri.org/IRuleSetService/GetLatestResultResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.FlowSets.RuleSetResultData GetLatestResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string resultFolderId);
    }
}
