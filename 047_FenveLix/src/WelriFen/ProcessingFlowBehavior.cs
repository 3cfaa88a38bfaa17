/*
 * Flow behaviour named "HL7 Message Processing". It fixes the flow's outputs to Done, carrying an
 * Envelope named "Result", and Abort. It also hides flow inputs and cannot be chosen by users. Its
 * validation flags every End step when the flow has no outcome scenarios.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;

namespace WelriFen
{
    class ProcessingFlowBehavior : DefaultFlowBehavior
    {
        public void OnSave(ElementRegistration elementRegistration, Flow flow)
        {
        }

        public override OutcomeScenarioData[] DefaultOutputs
        {
            get
            {
                OutcomeScenarioData[] ret = new OutcomeScenarioData[]{
                    new OutcomeScenarioData("Done",
                        new DataDescription (typeof(WelriFen.DataTypes.Envelope), "Result", false, false, false)),
                    new OutcomeScenarioData("Abort")
                };
                return ret;
            }
        }

        public override bool ShowFlowInputs
        {
            get
            {
                return false;
            }
        }

        public override bool ConstrainFlowOutputs
        {
            get
            {
                return true;
            }
        }

        public override string Name
        {
            get 
            { 
                return "HL7 Message Processing"; 
            }
        }

        public override ValidationIssue[] RunFlowValidation(Flow flow)
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            Folder folder = FolderService.Instance.GetByID(new SystemUserContext(), flow.FolderId);

            FlowStep[] endStepOfType = flow.GetStepsOfType(typeof(EndStep));
            // A null or empty outcome list produces one issue per End step. A flow with no End
            // steps therefore gets no issue even in that case.
            if (flow.OutcomeScenarios == null || flow.OutcomeScenarios.Length < 1)
            {
                foreach (FlowStep s in endStepOfType)
                {
                    issues.Add(new ValidationIssue(s, "HL7 Processing flows must have at least one outcome scenario"));
                }
            }
            return issues.ToArray();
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
