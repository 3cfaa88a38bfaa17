/*
 * Sends the caller a response that gathers no input. It carries the step's pre-output and a URL
 * pointing back at the handle-call endpoint for the current flow. Start also registers the
 * conversation under the call SID so the next callback can find this flow and step. When that
 * callback arrives, HandleResponseFromCaller completes the step on "Done" whatever the response
 * holds.
 */
using System.Collections.Generic;
using System.Web;

using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Utilities;

namespace BelraTia.Service.Steps
{
	[AutoRegisterStep("Play Queued Steps", "Integration", "Twilio", "Phone")]
	[Writable]
	public class PlayQueuedSteps : BaseCallStepWithPrompt
	{
		#region IDataConsumer Implementation

		/// <summary>
		/// Only copies the base class inputs. The step adds none of its own.
		/// </summary>
		public override DataDescription[] InputData
		{
			get
			{
				List<DataDescription> inputData = new List<DataDescription>();
				inputData.AddRange(base.InputData);
				return inputData.ToArray();
			}
		}

		#endregion

		/// <summary>
		/// Accepts any response type and simply resumes the flow.
		/// </summary>
		public override void HandleResponseFromCaller(string flowTrackingID, string stepTrackingID, AbstractTelephonyRequestType response)
		{
			log.Debug("HandleResponseFromCaller()");
			FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, stepTrackingID, new ResultData("Done"));

			log.Debug("IVR response handled");
		}

		public override OutcomeScenarioData[] OutcomeScenarios
		{
			get
			{
				List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>();
				scenarios.Add(new OutcomeScenarioData("Done"));
				return scenarios.ToArray();
			}
		}

		Log log = new TorveNor.Log("Telephony");
		public override void Start(StepStartData data)
		{
			log.Debug("Step start");
			// We can just return back a response.
			var step = new RespondWithoutGather();
			// GetPreOutput supplies whatever this step's base prompt produces for the caller ahead
			// of the redirect.
			step.Output = GetPreOutput(data);
			// The URL sits inside the response markup; the markup writers escape it.
			step.Url = string.Format("{0}", TelephonyService.GetHandleCallUrl(FlowEngine.CurrentFlow.Id, data.FlowTrackingID, null));

			// Publishing the response here is what gets it sent back to the caller.
			CurrentResponse = step;

			// The record ties the call SID to the flow and step tracking ids, so the callback to
			// the URL above can resume this step.
			Conversations.Register(CurrentRequest.CallSid, new ConversationData()
			{
				FlowTrackingId = data.FlowTrackingID,
				FromPhoneNumber = CurrentRequest == null ? null : CurrentRequest.From,
				LastDateTime = DateUtilities.Now(),
				StepTrackingId = data.StepTrackingID,
			});
		}

		#region IValidationSource Members

		public override ValidationIssue[] GetValidationIssues()
		{
			List<ValidationIssue> issues = new List<ValidationIssue>();
			issues.AddRange(base.GetValidationIssues());
			return issues.ToArray();
		}

		#endregion
	}
}
