/*
 * Queues a Play item carrying a string of digits into OutputQueue for the current flow and
 * finishes immediately on "Digits Played". The digits are sent to the caller later, when the queue
 * is drained. Validation flags a fatal issue when the telephony adapter type is not configured.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using System.ComponentModel;



namespace BelraTia.Service.Steps
{
	[AutoRegisterStep("Play Digits", "Integration", "Twilio", "Phone")]
	[Writable]
    public class PlayDigitsStep : ISyncStep, IDataConsumer, IDataProducer, INotifyPropertyChanged, IValidationSource
    {
        /// <summary>
        /// Input key read by Run and declared in InputData as a string.
        /// </summary>
        public const string DIGITS_TO_PLAY = "Digits to Play";

		#region IDataConsumer Implementation

		/// <summary>
		/// Virtual so a derived step can add inputs to this list.
		/// </summary>
		public virtual DataDescription[] InputData
		{
			get
			{
				List<DataDescription> inputData = new List<DataDescription>();
				inputData.Add(new DataDescription(new DecisionsNativeType(typeof(string)), DIGITS_TO_PLAY));

				return inputData.ToArray();
			}
		}

        #endregion

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[] { new OutcomeScenarioData("Digits Played", new DataDescription[0]) };
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

		Log log = new TorveNor.Log("Telephony");
		/// <summary>
		/// Runs synchronously. Nothing is sent to the caller here; the item only joins the flow's
		/// queue.
		/// </summary>
		public ResultData Run(StepStartData data)
        {
            log.Debug("Step run");

            // A value that is not a string becomes a null Digits through the "as" cast.
            Play piece = new Play()
            {
                Digits = data.Data[DIGITS_TO_PLAY] as string                
            };

            // Keyed by the top flow's id inside AddOutputToQueue, so digits queued in a subflow go
            // into the parent's list.
            OutputQueue.AddOutputToQueue(data.FlowTrackingID, piece);
            log.Debug("Digits Played");

            // Must match the "Digits Played" outcome declared above.
            return new ResultData("Digits Played");
        }

        #region IValidationSource Members

        /// <summary>
        /// Builds a list of issues. Only an empty TelephonyAdapterType adds one, at Fatal level.
        /// </summary>
        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            TelephonySettings entity = TorveNor.ServiceLayer.ModuleSettingsAccessor<TelephonySettings>.GetSettings();
            // Make sure settings are valid
            if (string.IsNullOrEmpty(entity.TelephonyAdapterType))
            {
                issues.Add(new ValidationIssue("Telephony account settings not set", "Provide Telephony account settings in System/Settings folder", BreakLevel.Fatal));
            }
            return issues.ToArray();
        }

        #endregion
    }
}
