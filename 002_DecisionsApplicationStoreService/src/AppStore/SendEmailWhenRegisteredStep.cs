/*
 * Flow step that sends the registration email for a sign-up request. Run takes the SignupRequest
 * object from the step's data and passes it to the notification helper. It then leaves on Done
 * with no output. If sending throws, it sends an email to the sales group and leaves on Failed
 * with the message.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.ApplicationStore.Service.AppStore
{
	[WritableAttribute]
	[ValidationRules]
	[AutoRegisterStep("Send Email When Registered", "Integration", "Instance Management")]
	public class SendEmailWhenRegisteredStep : BaseFlowAwareStep, ISyncStep
	{		
		const string DONE_PATH = "Done";
		const string ERROR_PATH = "Failed";
				
		const string ERROR_MESSAGE_VARIABLE = "ErrorMessage";
		const string SIGNUP_REQUEST_VARIABLE = "signup_request";

		[PropertyClassification("Data Values")]
		public DataDescription[] InputData
		{
			get
			{
				return new List<DataDescription> {
					new DataDescription(new DecisionsNativeType (typeof(SignupRequest)), SIGNUP_REQUEST_VARIABLE, false, false) }.ToArray();
			}
		}
		
		public ResultData Run(StepStartData data)
		{
			// `as` yields null for a value of another type. Because this read is outside the try,
			// a missing key throws out of the step instead of taking Failed.
			var request = ((Dictionary<string, object>)data.Data)[SIGNUP_REQUEST_VARIABLE] as SignupRequest;
						
			try
			{
				Helpers.NotificationHelper.SendEmailWhenRegistered(request);

				return new ResultData(DONE_PATH);
			}
			catch (Exception ex)
			{
				// The request is formatted through its ToString, so the email shows whatever that
				// returns, or nothing when the request is null.
				Helpers.NotificationHelper.SendEmailToSalesGroup(
					"Sign-up failed",
					string.Format("The error occured during sending email to '{0}': \n{1}",
					              request,
					              ex));

				return new ResultData(ERROR_PATH, new Dictionary<string, object> { { ERROR_MESSAGE_VARIABLE, ex.Message } });
			}
		}

		public override OutcomeScenarioData[] OutcomeScenarios
		{
			get
			{
				// Done declares no output data, which matches the path-only ResultData that Run
				// returns.
				return new OutcomeScenarioData[] { 
					new OutcomeScenarioData(DONE_PATH),
					new OutcomeScenarioData(ERROR_PATH, new DataDescription((DecisionsNativeType)typeof(string), ERROR_MESSAGE_VARIABLE, false, false))
				};
			}
		}
	}
}
