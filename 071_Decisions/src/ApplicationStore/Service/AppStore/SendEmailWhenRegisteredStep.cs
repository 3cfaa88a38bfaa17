/*
 * Sends the registration email for one sign-up request, as a synchronous flow step. It takes the
 * request object as its only input and returns one of two paths: Done with no data, or Failed with
 * the error message. A failure while sending is reported to the sales group by a second email and
 * turned into the Failed path.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using Decisions.ApplicationStore.Service.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.ApplicationStore.Service.AppStore
{
    [Writable]
    [AutoRegisterStep("Send Email When Registered", "Integration", "Instance Management")]
    [ValidationRules]
    public class SendEmailWhenRegisteredStep : BaseFlowAwareStep, ISyncStep
    {
        private const string DONE_PATH = "Done";
        private const string ERROR_PATH = "Failed";
        private const string ERROR_MESSAGE_VARIABLE = "ErrorMessage";
        private const string SIGNUP_REQUEST_VARIABLE = "signup_request";

        [PropertyClassification("Data Values")]
        public DataDescription[] InputData
        {
            get
            {
                return new List<DataDescription>(new[]
                { 
                    new DataDescription(new DecisionsNativeType(typeof(SignupRequest)), SIGNUP_REQUEST_VARIABLE),
                }).ToArray();
            }
        }

        public ResultData Run(StepStartData data)
        {
            // An input that is missing or of another type becomes null here and is still passed
            // on, since this step makes no check of its own.
            SignupRequest signupRequest = data.Data[SIGNUP_REQUEST_VARIABLE] as SignupRequest;

            try
            {
                NotificationHelper.SendEmailWhenRegistered(signupRequest);
                return new ResultData(DONE_PATH);
            }
            catch (Exception ex)
            {
                // The request is written into the text through its ToString, and a null request as
                // empty text. If this second email throws too, the exception leaves the step.
                NotificationHelper.SendEmailToSalesGroup("Sign-up failed", string.Format("The error occured during sending email to '{0}': \n{1}", signupRequest, ex));
                return new ResultData(ERROR_PATH, new Dictionary<string, object> { { ERROR_MESSAGE_VARIABLE, ex.Message } });
            }
        }

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new[] 
                { 
                    new OutcomeScenarioData(DONE_PATH),
                    new OutcomeScenarioData(ERROR_PATH, 
                        new DataDescription(new DecisionsNativeType(typeof(string)), ERROR_MESSAGE_VARIABLE))
                };
            }
        }
    }
}
