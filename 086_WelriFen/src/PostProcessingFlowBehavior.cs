/*
 * Defines the "HL7 Message Post Processing" flow kind, which users cannot pick directly. By
 * default such a flow has a single "Done" outcome that returns a string "Result". Whatever inputs
 * the flow declares get an extra string input, "HL7 Envelope", appended to them. Validation
 * rejects any flow that does not have exactly one outcome scenario.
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

namespace WelriFen
{
	class PostProcessingFlowBehavior : DefaultFlowBehavior
	{
		public void OnSave(ElementRegistration elementRegistration, Flow flow)
		{
		}

		public override OutcomeScenarioData[] DefaultOutputs => new[]
{
			new OutcomeScenarioData("Done", new DataDescription(typeof(string), "Result"))
		};

		public override DataDescription[] ProcessInputDeclaration(Flow flow, DataDescription[] inputData)
		{
			// Copies the declared inputs into a new list and appends the envelope, so the caller's
			// array is left unchanged. With no declared inputs, the result is just the envelope.
			return new List<DataDescription>(inputData)
			{
				new DataDescription(typeof(string), "HL7 Envelope"),
			}.ToArray();
		}

		public override string GetUserMessage(Flow f)
		{
			return "This flow should be used to emit non standard messages. Use this flow to manipulate the text of the outbound message" +
				" after the standard processing flow is complete.";
		}
		public override bool ShowFlowInputs => true;
		public override bool ConstrainFlowOutputs => true;
		public override string Name => "HL7 Message Post Processing";

		public override ValidationIssue[] RunFlowValidation(Flow flow)
		{
			List<ValidationIssue> issues = new List<ValidationIssue>();
			FolderService.Instance.GetByID(new SystemUserContext(), flow.FolderId);
			FlowStep[] endSteps = flow.GetStepsOfType(typeof(EndStep));

			// This test equals "count is not 1". For example, two scenarios and three end steps
			// give three issues. A flow with no end steps gets no issue, even when its count is
			// wrong.
			if (flow.OutcomeScenarios == null || flow.OutcomeScenarios.Length == 0 || flow.OutcomeScenarios.Length > 1)
			{
				foreach (FlowStep endStep in endSteps)
					issues.Add(new ValidationIssue(endStep, "HL7 Post Processing flows need to have one outcome scenario"));
			}

			return issues.ToArray();
		}

		public override bool IsUserSettable => false;
	}
}
