/*
 * Flow behaviors for flows in a flow set template. They are hidden from user selection and
 * excluded from recent results. Their unit test folder, input visibility and extra inputs come
 * from the template data returned by FlowSetTemplateFolderData.GetDataForFlow. The passthrough
 * variant fixes outputs to a single "Done" outcome that echoes the template inputs plus an
 * optional ResultData.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using System;
using System.Linq;

namespace Decisions.FlowSets
{
    public abstract class FlowSetTemplateFlowBehavior : DefaultFlowBehavior, IContextProviderFlowBehavior
    {
        public override bool IsUserSettable
        {
            get
            {
                return false;
            }
        }

        public override bool ShowOrder
        {
            get
            {
                return true;
            }
        }

        public override string GetUnitTestFolderId(TorveNor.Design.Flow.Flow f) => FlowSetTemplateFolderData.GetUnitTestFolderForFlow(f);

        /// <summary>
        /// Input data is shown only for Parameterized templates; any other template type hides it.
        /// </summary>
        public override bool ShowFlowInputData(TorveNor.Design.Flow.Flow f)
        {
            var data = FlowSetTemplateFolderData.GetDataForFlow(f);
            return data.FlowSetType == FlowSetTemplateType.Parameterized;
        }

        /// <summary>
        /// The arrays are concatenated, not merged, so a name present in both appears twice; either
        /// null array counts as empty.
        /// </summary>
        public override DataDescription[] ProcessInputDeclaration(TorveNor.Design.Flow.Flow flow, DataDescription[] inputData)
        {
            var data = FlowSetTemplateFolderData.GetDataForFlow(flow);

            return (inputData ?? new DataDescription[0]).Concat(data.InputsAsDataDescription ?? new DataDescription[0]).ToArray();
        }

        public override bool IncludeInRecentResults
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Besides the flow itself, exposes a ChangeFlowSetBehavior wrapper built for the same
        /// flow.
        /// </summary>
        public IContextProvider GetContextProvider(TorveNor.Design.Flow.Flow flow)
        {
            BlenderContextProvider tempProvider = new BlenderContextProvider();
            tempProvider.AddProvider(new ReflectionContextProvider(flow));
            tempProvider.AddProvider(new ReflectionContextProvider(new ChangeFlowSetBehavior(flow)));

            return tempProvider;
        }
    }

    public class FlowSetPassthroughTemplateFlowBehavior : FlowSetTemplateFlowBehavior
    {
        public override bool ConstrainFlowOutputs => true;

        /// <summary>
        /// Example: template inputs A and B with a RuleOutputType set yield one "Done" outcome
        /// carrying A, B and ResultData; with no output type, only A and B.
        /// </summary>
        public override OutcomeScenarioData[] GetDefaultOutputs(TorveNor.Design.Flow.Flow f)
        {
            var data = FlowSetTemplateFolderData.GetDataForFlow(f);

            OutcomeScenarioData outcome = new OutcomeScenarioData("Done");
            if (data.FlowInputs != null)
                Array.ForEach(data.FlowInputs, fi => outcome.AddOutputData(fi.ToDataDescription()));
            if (data.RuleOutputType != null)
                outcome.AddOutputData(new DataDescription(data.RuleOutputType, "ResultData"));

            return new OutcomeScenarioData[] { outcome };
        }
    }
}
