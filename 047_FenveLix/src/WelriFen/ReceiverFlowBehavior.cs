/*
 * Defines the designer-facing flow behavior named "HL7 Receiver". It gives these flows one default
 * "Done" outcome that carries an Envelope named "Result". Flow inputs are shown and flow outputs
 * are constrained. A validation pass reports a problem at each end step when the flow has no
 * outcome scenarios.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.Folder;
using WelriFen.DataTypes;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;
using System.Linq;
using System.Collections.Generic;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace WelriFen
{
    /// <summary>
    /// Primarily for the designer display.  Inherits logic for custom validation
    /// </summary>
    class ReceiverFlowBehavior : DefaultFlowBehavior
    {
        public void OnSave(ElementRegistration elementRegistration, Flow flow)
        {
        }

        public override OutcomeScenarioData[] DefaultOutputs
        {
            get { 
                // A new array is built on every read, so changes made by a caller do not carry
                // over to the next read.
                return new OutcomeScenarioData[]{
                    new OutcomeScenarioData("Done", new DataDescription(typeof(WelriFen.DataTypes.Envelope), "Result"))
                }; 
            }
        }

        public override bool ShowFlowInputs
        {
            get { return true; }
        }

        public override bool ConstrainFlowOutputs
        {
            get { return true; }
        }

        public override string Name
        {
            get { return "HL7 Receiver"; }
        }

        /// <summary>
        /// The result is an empty array when at least one outcome scenario exists.
        /// </summary>
        public override ValidationIssue[] RunFlowValidation(Flow flow)
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();

            Folder fld = FolderService.Instance.GetByID(new SystemUserContext(), flow.FolderId);

            FlowStep[] steps = flow.GetStepsOfType(typeof(TorveNor.Design.Flow.StepImplementations.EndStep));
            // A null outcome list is treated the same as an empty one.
            if (flow.OutcomeScenarios == null || flow.OutcomeScenarios.Length < 1)
            {
                // One issue is raised per end step, so a flow with no end steps reports nothing
                // even when it has no scenarios.
                foreach (FlowStep step in steps)
                {
                    issues.Add(new ValidationIssue(step, "HL7 Processing flows must have at least one outcome scenario"));
                }
            }

            return issues.ToArray();
        }

        public override bool IsUserSettable
        {
            get
            {
                return true;
            }
        }
    }
}
