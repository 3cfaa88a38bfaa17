/*
 * Defines the "HL7 Message PreProcessing" flow kind, which users cannot pick directly and whose
 * inputs are hidden. Its default outcomes are "Done", which returns a string "Result", and
 * "Abort". A string "HL7 Envelope" input is appended to the declared inputs, and it is edited with
 * a file picker. Validation requires at least one outcome scenario, and unlike post-processing it
 * allows more than one.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace WelriFen
{
	class PreProcessingFlowBehavior : DefaultFlowBehavior
	{
		public void OnSave(ElementRegistration elementRegistration, Flow flow)
		{
		}

		public override OutcomeScenarioData[] DefaultOutputs => new[]
		{
			new OutcomeScenarioData("Done", new DataDescription(typeof(string), "Result")),
			new OutcomeScenarioData("Abort")
		};

		public override bool ShowFlowInputs => false;
		public override bool ConstrainFlowOutputs => true;
		public override string Name => "HL7 Message PreProcessing";

		public override string GetUserMessage(Flow f)
		{
			return "This flow should only be used to manipulate the raw text message into a valid format so " +
				"that it can be handled by the main processing flow.";
		}

		public override ValidationIssue[] RunFlowValidation(Flow flow)
		{
			List<ValidationIssue> issues = new List<ValidationIssue>();
			FolderService.Instance.GetByID(new SystemUserContext(), flow.FolderId);
			FlowStep[] endSteps = flow.GetStepsOfType(typeof(EndStep));
			
			// A null or empty scenario list adds one issue per end step. With zero end steps,
			// nothing is reported.
			if (flow.OutcomeScenarios == null || flow.OutcomeScenarios.Length < 1)
			{
				foreach (FlowStep endStep in endSteps)
					issues.Add(new ValidationIssue(endStep, "HL7 Pre Processing flows must have at least one outcome scenario"));
			}
			
			return issues.ToArray();
		}
		public override DataDescription[] ProcessInputDeclaration(Flow flow, DataDescription[] inputData)
		{
			// Builds a new array instead of changing the incoming one. The envelope always comes
			// last, after the declared inputs.
			return new List<DataDescription>(inputData)
			{
				new DataDescription(typeof(string), "HL7 Envelope")
				{
					// The editor is set only on this appended description, not on the inputs that
					// were passed in.
					EditorAttribute = new FilePickerEditorAttribute()
				}
			}.ToArray();
		}

		public override bool IsUserSettable => false;
	}
}
