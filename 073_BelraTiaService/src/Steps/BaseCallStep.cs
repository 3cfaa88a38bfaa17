using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;

namespace BelraTia.Service.Steps
{
    /// <summary>
    /// A step of a call flow that answers the provider and waits for the call's next callback.
    /// Start sets the answer (CurrentResponse) for the callback being handled (CurrentRequest);
    /// HandleCalls gives the next callback to HandleResponseFromCaller, which ends the step.
    /// A caller who does not answer ends the step on the no-response path, where it has one.
    /// </summary>
    [Writable]
    public abstract class BaseCallStep : IAsyncStep, ICallbackHandlerStep, IValidationSource
    {
        public const string NO_RESPONSE_PATH = "No Response";
        internal const string NO_RESPONSE_DATA = "No Response Data";
        internal const string NO_RESPONSE_ATTEMPT_DATA = "No Response Attempt Data";

        public virtual OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[] { new OutcomeScenarioData(NO_RESPONSE_PATH, new DataDescription(new DecisionsNativeType(typeof(NoResponse)), NO_RESPONSE_DATA)) };
            }
        }

        /// <summary>The provider callback being handled while the step starts.</summary>
        protected AbstractTelephonyRequestType CurrentRequest
        {
            get { return HandleCalls.CurrentRequest; }
        }

        /// <summary>The answer for the provider: what the call does next.</summary>
        protected AbstractTelephonyResponseType CurrentResponse
        {
            get { return HandleCalls.CurrentResponse; }
            set { HandleCalls.CurrentResponse = value; }
        }

        public abstract void Start(StepStartData data);

        public abstract void HandleResponseFromCaller(string flowTrackingID, string stepTrackingID, AbstractTelephonyRequestType response);

        public virtual ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            TelephonySettings settings = ModuleSettingsAccessor<TelephonySettings>.GetSettings();
            if (string.IsNullOrEmpty(settings.TelephonyAdapterType))
            {
                issues.Add(new ValidationIssue("Telephony account settings not set", "Provide Telephony account settings in System/Settings folder", BreakLevel.Fatal));
            }
            return issues.ToArray();
        }
    }
}
