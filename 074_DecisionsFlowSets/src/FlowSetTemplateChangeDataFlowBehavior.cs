/*
 * Behavior type chosen for the "Transform Data" label; it inherits everything.
 */
namespace Decisions.FlowSets
{
	public class FlowSetTemplateChangeDataFlowBehavior : FlowSetTemplateFlowBehavior { }
}
