/*
 * Queues a pause of the given number of seconds into OutputQueue for the current flow and
 * completes at once on "Pause Queued". The pause itself is played when the queue is drained.
 * Validation reports a fatal issue when no telephony adapter type is configured in the telephony
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow.Mapping;

namespace BelraTia.Service.Steps
{
    [AutoRegisterStep("Pause", "Integration", "Twilio", "Phone")]
    [Writable]
    public class PauseStep : ISyncStep, IDataConsumer, IDataProducer, IValidationSource
    {
        /// <summary>
        /// The key Run reads and InputData declares, typed as int for the designer.
        /// </summary>
        public const string INPUT_PAUSE_LENGTH = "Seconds to Pause";

        #region IDataConsumer Implementation

        public virtual DataDescription[] InputData
        {
            get
            {
                List<DataDescription> inputData = new List<DataDescription>();
                inputData.Add(new DataDescription(new DecisionsNativeType(typeof(int)), INPUT_PAUSE_LENGTH));

                return inputData.ToArray();
            }
        }

        #endregion

        Log log = new TorveNor.Log("Telephony");
        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[] { new OutcomeScenarioData("Pause Queued", new DataDescription[0]) };
            }
        }

        public ResultData Run(StepStartData data)
        {
            log.Debug("Step run");
            // Convert.ToInt32 accepts any convertible value: a null gives 0, and a non-numeric
            // string throws FormatException.
            Pause piece = new Pause( Convert.ToInt32(data.Data[INPUT_PAUSE_LENGTH]));

            // The item is stored under the top flow's id, so it plays along with everything else
            // that flow queued.
            OutputQueue.AddOutputToQueue(data.FlowTrackingID, piece);
            log.Debug("Step queued");

            // Must match the only outcome declared in OutcomeScenarios.
            return new ResultData("Pause Queued");
        }
        #region IValidationSource Members

        /// <summary>
        /// The only check is that TelephonyAdapterType is set. An empty value blocks the step with
        /// a Fatal issue.
        /// </summary>
        public ValidationIssue[] GetValidationIssues()
        {
            TelephonySettings entity = TorveNor.ServiceLayer.ModuleSettingsAccessor<TelephonySettings>.GetSettings();
            // Make sure settings are valid
            if (string.IsNullOrEmpty(entity.TelephonyAdapterType))
            {
                return new ValidationIssue[] { new ValidationIssue("Telephony account settings not set", "Provide Telephony account settings in System/Settings folder", BreakLevel.Fatal) };
            }
            return new ValidationIssue[0];
        }

        #endregion
    }
}
