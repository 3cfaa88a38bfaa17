/*
 * Flow behavior shown as "Evaluation". It constrains flow outputs to a single "Done" outcome. That
 * outcome carries one ResultData value of the folder's RuleOutputType when that type is set, and
 * no data otherwise.
 */
namespace Decisions.FlowSets
{
	public class FlowSetDataReturnRuleTemplateFlowBehavior : FlowSetTemplateFlowBehavior {

		/// <summary>
		/// True makes the outputs from GetDefaultOutputs the fixed set for the flow.
		/// </summary>
		public override bool ConstrainFlowOutputs
		{
			get
			{
				return true;
			}
		}

		public override TorveNor.Design.Flow.Mapping.OutcomeScenarioData[] GetDefaultOutputs(TorveNor.Design.Flow.Flow f)
		{
			FlowSetTemplateFolderData folderData = FlowSetTemplateFolderData.GetDataForFlow(f);
			if (folderData.RuleOutputType != null)
			{

				return new TorveNor.Design.Flow.Mapping.OutcomeScenarioData[] {
					new TorveNor.Design.Flow.Mapping.OutcomeScenarioData("Done",
						new TorveNor.Design.Flow.Mapping.DataDescription[] {
							new TorveNor.Design.Flow.Mapping.DataDescription(folderData.RuleOutputType, "ResultData")
						}
					)
				};
			}
			else
				return new TorveNor.Design.Flow.Mapping.OutcomeScenarioData[] {
					new TorveNor.Design.Flow.Mapping.OutcomeScenarioData("Done")
				};
		}
	}
}
