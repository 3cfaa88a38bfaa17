/*
 * Defines the designer behavior of HL7 post processing flows. It has a single Done outcome
 * carrying a string Result, shows flow inputs, constrains outputs and reports IsUserSettable as
 * false. RunFlowValidation reports an issue on every end step when the flow does not have exactly
 * one outcome scenario.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;
using System.Linq;


using TorveNor.Design.Flow.Mapping;

namespace WelriFen
{
    class PostProcessingFlowBehavior : DefaultFlowBehavior
    {
        public void OnSave(ElementRegistration elementRegistration, Flow flow)
        {
            
        }

        public override OutcomeScenarioData[] DefaultOutputs
        {
            get
            {
                // Done with a non-null string Result matches the only end step that
                // CreatePostProcessingFlow builds.
                return new OutcomeScenarioData[] { 
                new OutcomeScenarioData("Done", new DataDescription[] { 
                    new DataDescription(DecisionsNativeType.Create(typeof(string)), "Result", false,false,false)})};
            }
        }

        public override bool ShowFlowInputs
        {
            // Post processing flows show their inputs, while pre processing flows hide theirs.
            get { return true; }
        }

        public override bool ConstrainFlowOutputs
        {
            get { return true; }
        }

        public override string Name
        {
            get
            {
                return "HL7 Message Post Processing";
            }
        }

        public override TorveNor.ValidationIssue[] RunFlowValidation(Flow flow)
        {
            List<ValidationIssue> vi = new List<ValidationIssue>();
            Folder folder = FolderService.Instance.GetByID(new SystemUserContext(), flow.FolderId);
            var endSteps = flow.GetStepsOfType(typeof(TorveNor.Design.Flow.StepImplementations.EndStep));

            // Counts outcome scenarios, not end steps. With zero or two scenarios and three end
            // steps, three issues come back. With exactly one scenario, none do. If the flow has
            // no end steps, a wrong count still yields no issues.
            if (flow.OutcomeScenarios == null || flow.OutcomeScenarios.Length == 0 || flow.OutcomeScenarios.Length > 1)
            {
                foreach (var x in endSteps)
                {
                    vi.Add(new ValidationIssue(x, "HL7 Post Processing flows need to have one outcome scenario"));
                }
            }
            return vi.ToArray();
        }

        public override bool IsUserSettable
        {
            get
            {
                return false;
            }
        }
    }
}
