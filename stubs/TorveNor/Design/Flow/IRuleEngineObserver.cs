// Stand-in for the platform's type TorveNor.Design.Flow.IRuleEngineObserver.
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Design.Flow
{
    /// <summary>Is told of every rule the rule engine runs: the data given and the answer.</summary>
    public interface IRuleEngineObserver
    {
        void RuleRun(Rule rule, DataPair[] data, bool? outcome, object value);
    }
}
