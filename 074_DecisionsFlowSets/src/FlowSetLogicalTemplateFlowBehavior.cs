/*
 * Pins a logical template flow to a single "Done" outcome whose only data is a boolean called
 * RuleResult. When the behavior is assigned and on every save, the inherited behavior runs first,
 * then SyncFlowOutputs resets each end step's inputs. "Done" end steps get RuleResult and all
 * others get nothing. ConstrainFlowOutputs returns true and GetDefaultOutputs declares the same
 * scenario.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.FlowSets
{
    //special behavior for logical template flows
    public class FlowSetLogicalTemplateFlowBehavior : FlowSetTemplateFlowBehavior
    {
        public override void OnFlowSave(Flow f)
        {
            base.OnFlowSave(f);
            // Calling sync after the base save means the end-step definitions are rewritten last.
            SyncFlowOutputs(f);
        }
        public override void OnBehaviorAssigned(Flow f)
        {
            base.OnBehaviorAssigned(f);
            SyncFlowOutputs(f);
        }
        public override bool ConstrainFlowOutputs
        {
            //can't change the outputs, they are always a single scenario with a boolean evaluator
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The "Done" name and the RuleResult boolean here must stay identical to the values
        /// SyncFlowOutputs writes onto end steps.
        /// </summary>
        public override OutcomeScenarioData[] GetDefaultOutputs(Flow f)
        {
            return new OutcomeScenarioData[]
            {
                new OutcomeScenarioData("Done",
                    new DataDescription[] { new DataDescription(typeof(bool), "RuleResult") }
                )
            };
        }

        //sync the "Done" end step's data description
        public static bool SyncFlowOutputs(Flow f)
        {
            var endSteps = f.GetStepsOfType(typeof(EndStep));
            foreach (var step in endSteps)
            {
                List<EndStepDataDescription> stepInputs = new List<EndStepDataDescription>();
                // A plain string equality check, so only an outcome spelled exactly "Done"
                // receives RuleResult.
                if ((step.WrappedStep as EndStep).OutcomeName == "Done")
                {
                    stepInputs.Add(new EndStepDataDescription() { Name = "RuleResult", Type = new DecisionsNativeType(typeof(bool)) });
                }
                (step.WrappedStep as EndStep).InputDataDefinitions = stepInputs.ToArray();
            }
            // The result is constant true and does not report anything about the steps processed.
            return true;
        }
    }
}
