/*
 * Defines the designer behavior of HL7 pre processing flows. Its default outcomes are Done, with a
 * string Result, and Abort. It hides flow inputs, constrains outputs and reports IsUserSettable as
 * false. RunFlowValidation flags every end step only when the flow has no outcome scenarios.
 * Unlike post processing, any count from one up passes.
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
    class PreProcessingFlowBehavior : DefaultFlowBehavior
    {
        public void OnSave(ElementRegistration elementRegistration, Flow flow)
        {
        }

        public override OutcomeScenarioData[] DefaultOutputs
        {
            get
            {
                // These two outcomes match the Done and Abort end steps that
                // CreatePreProcessingFlow adds.
                return new OutcomeScenarioData[] { 
                new OutcomeScenarioData("Done", new DataDescription[] { 
                    new DataDescription(DecisionsNativeType.Create(typeof(string)), "Result", false,false,false)}),
                new OutcomeScenarioData("Abort")};
            }
        }

        public override bool ShowFlowInputs
        {
            get { return false; }
        }

        public override bool ConstrainFlowOutputs
        {
            get { return true; }
        }

        public override string Name
        {
            get
            {
                return "HL7 Message PreProcessing";
            }
        }

        public override TorveNor.ValidationIssue[] RunFlowValidation(Flow flow)
        {
            List<ValidationIssue> vi = new List<ValidationIssue>();
            Folder folder = FolderService.Instance.GetByID(new SystemUserContext(), flow.FolderId);
            var endSteps = flow.GetStepsOfType(typeof(TorveNor.Design.Flow.StepImplementations.EndStep));

            // A null or empty scenario list gives one issue per end step. For example, two end
            // steps and no scenarios give two issues, while one or more scenarios give none.
            if (flow.OutcomeScenarios == null || flow.OutcomeScenarios.Length < 1)
            {
                foreach (var x in endSteps)
                {
                    vi.Add(new ValidationIssue(x, "HL7 Pre Processing flows must have at least one outcome scenario"));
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
