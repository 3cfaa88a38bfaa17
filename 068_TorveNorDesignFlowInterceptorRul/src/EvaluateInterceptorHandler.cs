/*
 * Handler that adds nothing but its sort key. Its overall rule order prefix is 3, so RuleOrder 7
 * gives 31007, placing it between prefix-1 and prefix-5 handlers.
 */
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [ORMEntity("ir_evaluate_handler")]
    [DataContract]
    public class EvaluateInterceptorHandler : AbstractInterceptorRuleHandler
    {
        public override int OverallRuleOrder
        {
            get { return int.Parse("3" + "" + (this.RuleOrder + 1000)); }
        }
    }
}
