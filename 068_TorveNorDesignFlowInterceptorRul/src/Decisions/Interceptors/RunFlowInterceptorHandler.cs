using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.InterceptorRules;
using TorveNor.Design.Properties;

namespace Decisions.Interceptors
{
    /// <summary>
    /// Handler that runs a flow (FlowId, a rule flow made with CreateInterceptorRuleFlow) on the
    /// intercepted data when its rule is true; the flow's outputs replace the values of the same
    /// names. It goes over the wire as the clients' RunFlowInterceptorHandler.
    /// </summary>
    [ORMEntity("ir_run_flow_handler")]
    [DataContract(Name = "RunFlowInterceptorHandler", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRules")]
    public class RunFlowInterceptorHandler : AbstractInterceptorRuleHandler
    {
        [ORMField]
        private string flowId;

        [PropertyClassification(new[] { "Rule Configuration" }, "Flow", 1)]
        [DataMember]
        public string FlowId
        {
            get { return flowId; }
            set { ChangeProperty(ref flowId, value, "FlowId"); }
        }

        /// <summary>
        /// Kind prefix 2: rule flows run after the change-data rules (1) and before the evaluate
        /// rules (3), so those see the data the flows give back. RuleOrder 3 gives 21003.
        /// </summary>
        public override int OverallRuleOrder
        {
            get { return int.Parse("2" + (RuleOrder + 1000)); }
        }
    }
}
