/*
 * Ends a call. Start builds a Hangup response carrying any pre-output, publishes it as
 * CurrentResponse and completes the step at once on "Hung Up".
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace BelraTia.Service.Steps
{
	[AutoRegisterStep("Hangup", "Integration", "Twilio", "Phone")]
	[Writable]
	public class HangupStep : BaseCallStepWithPrompt
	{
		/// <summary>
		/// Left empty because the step finishes inside Start and never waits for a reply from the
		/// caller.
		/// </summary>
		public override void HandleResponseFromCaller(string flowTrackingID, string stepTrackingID, AbstractTelephonyRequestType response)
		{
		}

		public override OutcomeScenarioData[] OutcomeScenarios
		{
			get
			{
				return new OutcomeScenarioData[] { new OutcomeScenarioData("Hung Up") };
			}
		}

		public override void Start(StepStartData data)
		{
			log.Debug("Step start");
			var step = new Hangup();
			step.Output = GetPreOutput(data);
			CurrentResponse = step;

			// The outcome name has to match the only scenario declared above.
			FlowEngine.CurrentEngine.Done(data.FlowTrackingID, data.StepTrackingID, new ResultData("Hung Up"));
			log.Debug("Step done");
		}

		Log log = new TorveNor.Log("Telephony");
    }
}
