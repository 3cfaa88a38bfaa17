/*
 * Defines the "HL7 Receiver" flow kind. This is the only kind in this set that users can pick
 * directly. Its default single "Done" outcome returns an Envelope "Result", and its flow inputs
 * are shown. It does not override the input declaration, so inputs stay as the base behavior
 * leaves them.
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
using System.Linq;
using WelriFen.DataTypes;

namespace WelriFen
{
	class ReceiverFlowBehavior : DefaultFlowBehavior
	{
		public void OnSave(ElementRegistration elementRegistration, Flow flow)
		{
		}

		public override OutcomeScenarioData[] DefaultOutputs => new[]
{
			new OutcomeScenarioData("Done", new DataDescription(typeof(Envelope), "Result"))
		};
		public override bool ShowFlowInputs => true;
		public override bool ConstrainFlowOutputs => true;

		public override string Name => "HL7 Receiver";

		public override ValidationIssue[] RunFlowValidation(Flow flow)
		{
			List<ValidationIssue> issues = new List<ValidationIssue>();
			FolderService.Instance.GetByID(new SystemUserContext(), flow.FolderId);
			FlowStep[] endSteps = flow.GetStepsOfType(typeof(EndStep));

			// A null or empty scenario list adds one issue to every end step. The issue reuses the
			// processing flow's wording.
			if (flow.OutcomeScenarios == null || flow.OutcomeScenarios.Length < 1)
			{
				foreach (FlowStep endStep in endSteps)
					issues.Add(new ValidationIssue(endStep, "HL7 Processing flows must have at least one outcome scenario"));
			}

			return issues.ToArray();
		}

		public override bool IsUserSettable => true;
	}
}
