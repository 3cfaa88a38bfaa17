/*
 * Defines the main "HL7 Message Processing" flow kind. Its envelope input and its "Done" result
 * are typed as Envelope rather than string. Validation checks two things: every declared flow
 * input must have a type whose short name is "String", and the flow must have at least one outcome
 * scenario. When a flow is saved by a studio portal user, validation runs again, and a popup is
 * shown for each input-type issue. The shared message suffix ties those two steps together.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Notifications;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using WelriFen.MessageTypeEditors;

namespace WelriFen
{
	class ProcessingFlowBehavior : DefaultFlowBehavior
	{
		/// <summary>
		/// This suffix is placed at the end of each input-type issue, and OnFlowSave finds those
		/// issues with EndsWith on it. The format string must therefore keep it last.
		/// </summary>
		private const string INPUT_VALIDATION_TEXT = "is not supported, please change it to a string.";

		public void OnSave(ElementRegistration elementRegistration, Flow flow)
		{
		}

		public override OutcomeScenarioData[] DefaultOutputs => new[]
		{
			new OutcomeScenarioData("Done", new DataDescription(typeof(Envelope), "Result")),
			new OutcomeScenarioData("Abort")
		};

		public override DataDescription[] ProcessInputDeclaration(Flow flow, DataDescription[] inputData)
		{
			return new List<DataDescription>(inputData)
			{
				new DataDescription(typeof(Envelope), "HL7 Envelope")
				{
					EditorAttribute = new HL7MessageEnvelopeEditor()
				}
			}.ToArray();
		}
		public override bool ShowFlowInputs => true;
		public override bool ConstrainFlowOutputs => true;
		public override string Name => "HL7 Message Processing";

		public override string GetUserMessage(Flow f)
		{
			return "This is the main HL7 Processing flow. Edit this flow to take, process, store, and task people " +
				"with work related to this message.";
		}

		public override ValidationIssue[] RunFlowValidation(Flow flow)
		{
			List<ValidationIssue> issues = new List<ValidationIssue>();
			FolderService.Instance.GetByID(new SystemUserContext(), flow.FolderId);
			FlowStep[] endSteps = flow.GetStepsOfType(typeof(EndStep));
			FlowStep[] startSteps = flow.GetStepsOfType(typeof(StartStep));

			foreach (DataDescription dataInput in flow.InputData)
			{
				// Only Type.Name is compared, not the full name. System.String passes, but so
				// would any type named "String" in another namespace.
				if (!dataInput.Type.Name.Equals("String"))
				{
					// Every input-type issue is attached to the first start step. This assumes the
					// flow has at least one start step whenever an input is rejected. These issues
					// use NotifyAndWarnOnManual, while the outcome issues below use the default
					// level.
					issues.Add(new ValidationIssue(startSteps[0], string.Format("Type for [{0}] {1}", dataInput.Name, INPUT_VALIDATION_TEXT),
						string.Empty, BreakLevel.NotifyAndWarnOnManual));
				}
			}

			if (flow.OutcomeScenarios == null || flow.OutcomeScenarios.Length < 1)
			{
				foreach (FlowStep endStep in endSteps)
					issues.Add(new ValidationIssue(endStep, "HL7 Processing flows must have at least one outcome scenario"));
			}

			return issues.ToArray();
		}

		public override void OnFlowSave(Flow f)
		{
			// The base save logic runs first, before any validation or notification.
			base.OnFlowSave(f);
			// The check runs only when a current user context exists and it is a studio portal
			// session. Other saves skip validation entirely.
			if (UserContextHolder.GetCurrent() != null && UserContextHolder.GetCurrent().StudioPortal)
			{
				ValidationIssue[] issues = RunFlowValidation(f);
				if (issues != null && issues.Length > 0)
				{
					foreach (ValidationIssue issue in issues)
					{
						// One popup is sent for each matching issue. Two non-string inputs
						// therefore produce two identical popups to the current account, and
						// outcome-scenario issues produce none.
						if (issue.Reason.EndsWith(INPUT_VALIDATION_TEXT))
						{
							NotificationService.Instance.SendPopupNotificationToAccount(UserContextHolder.GetCurrent(),
								UserContextHolder.GetCurrent().GetAccount().AccountID, UserIdentifierType.AccountID,
								new NotificationMessage("Flow Input Errors", "HL7 Flow saved with additional data that is not 'string' types.  Please edit flow and correct."));
						}
					}
				}
			}
		}

		public override bool IsUserSettable => false;
	}
}
