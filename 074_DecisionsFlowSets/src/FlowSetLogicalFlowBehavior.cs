/*
 * Keeps a logical template flow's outputs fixed to one "Done" outcome that carries a single
 * boolean named RuleResult. When the behavior is assigned and on each save, the base behavior runs
 * first and then SyncFlowOutputs rewrites the inputs of every end step. ConstrainFlowOutputs and
 * GetDefaultOutputs declare that same single scenario.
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
    public class FlowSetLogicalFlowBehavior : FlowSetTemplateFlowBehavior
    {
        public override void OnFlowSave(Flow f)
        {
            base.OnFlowSave(f);
            // Syncing after the base call means the end-step inputs are rewritten last.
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
        /// The outcome name and the RuleResult name and type must match what SyncFlowOutputs writes
        /// in the loop below, or the declared output and the end steps disagree.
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
                // The comparison is exact and case-sensitive, so an end step named "done" gets an
                // empty input list.
                if ((step.WrappedStep as EndStep).OutcomeName == "Done")
                {
                    stepInputs.Add(new EndStepDataDescription() { Name = "RuleResult", Type = new DecisionsNativeType(typeof(bool)) });
                }
                (step.WrappedStep as EndStep).InputDataDefinitions = stepInputs.ToArray();
            }
            // Always returns true, so callers cannot detect a failure from it.
            return true;
        }
    }
}
