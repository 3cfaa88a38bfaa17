// Stand-in for the platform's type TorveNor.Design.Flow.Service.Execution.RuleExecutionService.
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.Service.Execution
{
    /// <summary>Runs stored rules for a caller.</summary>
    public class RuleExecutionService
    {
        /// <summary>Runs the rule with the data; gives its result as the pair "Result".</summary>
        public DataPair RunRuleWithData(AbstractUserContext userContext, string ruleId, DataPair[] data)
        {
            object result = TorveNor.Design.Flow.RuleEngine.RunRule(ruleId, data ?? new DataPair[0]);
            return new DataPair("Result", result);
        }
    }
}
