// Stand-in for the Welnotec rule designer's calls of the platform's rule edit service.
using TorveNor.Design.Flow;
using TorveNor.SL;

namespace Welnotec.Designers.Rules
{
    /// <summary>The rule designer's calls of the rule edit service ("RuleEditService" at ServiceClientFactory.BaseUrl).</summary>
    internal static class RuleEditServiceCalls
    {
        private static object Call(string method, System.Type returnType, params WCFCallParameterInfo[] parameters)
        {
            return WCFCallHelper.MakeWCFCall(new WCFCallInfo { ServiceUrl = ServiceClientFactory.BaseUrl + "RuleEditService", MethodName = method, ReturnType = returnType, ParameterInfos = parameters });
        }

        public static FlowStepToolboxInformation[] GetToolboxStepsInformation(string ruleSessionId, string ruleStepId, string[] nodes)
        {
            return (FlowStepToolboxInformation[])Call("GetToolboxStepsInformation", typeof(FlowStepToolboxInformation[]),
                new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), Decisions.Silverlight.UI.SilverServices.Context),
                new WCFCallParameterInfo("ruleSessionId", typeof(string), ruleSessionId),
                new WCFCallParameterInfo("ruleStepId", typeof(string), ruleStepId),
                new WCFCallParameterInfo("nodes", typeof(string[]), nodes));
        }

        public static string GetEditContextForStep(string ruleSessionId, string ruleStepId)
        {
            return (string)Call("GetEditContextForStep", typeof(string),
                new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), Decisions.Silverlight.UI.SilverServices.Context),
                new WCFCallParameterInfo("ruleSessionId", typeof(string), ruleSessionId),
                new WCFCallParameterInfo("ruleStepId", typeof(string), ruleStepId));
        }
    }
}
