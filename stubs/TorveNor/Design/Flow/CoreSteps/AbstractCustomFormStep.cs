// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.AbstractCustomFormStep.
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.Portal;

namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>
    /// A step that shows the user a form of the module's own (a web page) and waits: on Start the
    /// run tells its caller the form to show (the CustomFormInstruction that CreateInstruction
    /// makes), and the step ends on the outcome that the form sends back, through the portal's
    /// callback page (GetCallbackUrl) or a CustomFormBaseService's CompleteStep.
    /// </summary>
    [Writable]
    public abstract class AbstractCustomFormStep : IAsyncStep, IDataConsumer
    {
        /// <summary>The portal page that takes a form's answer (FlowTrackingId, StepTrackingId, OutcomePath).</summary>
        public const string CALLBACK_PAGE = "CustomFormCallback.aspx";

        /// <summary>The input that holds the form's address, where the step takes it as an input.</summary>
        public const string URL_INPUT = "Url";

        [WritableValue]
        private DefaultCustomFormStepOutcome[] outcomes = new DefaultCustomFormStepOutcome[0];

        [WritableValue]
        private PlaceholderData[] dataDefinitions = new PlaceholderData[0];

        /// <summary>Whether the form's address is an input of the step (URL_INPUT).</summary>
        protected virtual bool IncludeUrlInInputs
        {
            get { return true; }
        }

        public virtual DefaultCustomFormStepOutcome[] Outcomes
        {
            get { return outcomes; }
            set { outcomes = value ?? new DefaultCustomFormStepOutcome[0]; }
        }

        /// <summary>The inputs the form is given.</summary>
        public virtual PlaceholderData[] DataDefinitions
        {
            get { return dataDefinitions; }
            set { dataDefinitions = value ?? new PlaceholderData[0]; }
        }

        public DataDescription[] InputData
        {
            get
            {
                List<DataDescription> inputs = (DataDefinitions ?? new PlaceholderData[0]).Select(d => d.ToDataDescription()).ToList();
                if (IncludeUrlInInputs)
                    inputs.Add(new DataDescription(typeof(string), URL_INPUT));
                return inputs.ToArray();
            }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return (Outcomes ?? new DefaultCustomFormStepOutcome[0]).Select(o => new OutcomeScenarioData(o.Name)).ToArray(); }
        }

        /// <summary>The form to show: by default the page of the Url input, given the step's inputs.</summary>
        public virtual CustomFormInstruction CreateInstruction(StepStartData data)
        {
            return new CustomFormInstruction(data.FlowTrackingID, data.StepTrackingID, (string)data[URL_INPUT], data.ToDataPairArray());
        }

        /// <summary>Tells the run's caller the form to show; the run waits at the step until the form answers.</summary>
        public void Start(StepStartData data)
        {
            CustomFormInstruction instruction = CreateInstruction(data);
            FlowEngine engine = FlowEngine.CurrentEngine;
            if (engine != null)
                engine.CurrentTrackingData.PushInstruction(instruction);
        }

        /// <summary>
        /// The address a form sends its answer to: the portal's callback page, to which the form
        /// adds "&amp;FlowTrackingId=..&amp;StepTrackingId=..&amp;OutcomePath=..".
        /// </summary>
        protected string GetCallbackUrl(StepStartData data)
        {
            return PortalHelper.MakePortalUrl(CALLBACK_PAGE + "?");
        }
    }
}
