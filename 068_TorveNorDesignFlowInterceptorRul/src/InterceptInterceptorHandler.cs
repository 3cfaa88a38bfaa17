/*
 * Stores an intercept rule that adds no fields of its own. Its overall order puts 6 in front of
 * RuleOrder+1000, so RuleOrder 5 gives 61005, between the 4 and 8 bands of exit-on-path rules.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Data.ORMapper;
using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [ORMEntity("ir_intercept_handler")]
    [DataContract]
    public class InterceptInterceptorHandler : AbstractInterceptorRuleHandler
    {
        public override int OverallRuleOrder
        {
            get
            {
                return int.Parse("6" + (RuleOrder + 1000));
            }
        }
    }
}
