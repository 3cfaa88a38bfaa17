/*
 * A flow step that deletes a recording on the telephony account by sending an HTTP DELETE for the
 * path of a given recording URL. It takes one string input and always ends in its single outcome.
 * It reports a fatal validation issue while no telephony adapter type is configured.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web;
using BelraTia.Service.Service;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using Decisions.TwilioApi;
using TorveNor.ServiceLayer.Utilities;

namespace BelraTia.Service.Steps
{
    [Writable]
    [AutoRegisterStep("Delete Recording", "Integration", "Twilio", "Phone")]
    public class DeleteRecordingStep : ISyncStep, IDataConsumer, INotifyPropertyChanged, IValidationSource
    {
        #region Service Layer

        private Log log = new Log("Telephony");

        #endregion

        #region Data Flow 

        /// <summary>
        /// The value must be an absolute URL, and only its path is sent.
        /// </summary>
        public const string INPUT_RECORDING_URL = "URL to Recording to Delete";

        #endregion

        #region Data Flow

        public DataDescription[] InputData
        {
            get
            {
                List<DataDescription> dataDescriptions = new List<DataDescription>();

                dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(string)), INPUT_RECORDING_URL));

                return dataDescriptions.ToArray();

            }
        }

        #endregion

        #region Run Step

        /// <summary>
        /// Credentials are read from the account settings on every run. The input is parsed as an
        /// absolute URI and only AbsolutePath goes to the helper, so for an input whose path is
        /// /a/b the DELETE targets /a/b and the input's host is not used. The response is not read,
        /// and the result always names the one outcome listed in OutcomeScenarios.
        /// </summary>
        ResultData ISyncStep.Run(StepStartData data)
        {
            log.Debug("Step start");

            var settings = ModuleSettingsAccessor<TwilioAccountSettings>.GetSettings();
            TelephonyRestHelper.RestHelper helper = new TelephonyRestHelper.RestHelper(settings.AccountSid, settings.AccountToken);

            log.Debug("Sending Twilio request..");
            Uri.TryCreate(data.Data[INPUT_RECORDING_URL] as string, UriKind.Absolute, out Uri recordingUri);

            var recordingResponse = helper.request(recordingUri.AbsolutePath, "DELETE", null);

            log.Debug("Recording Deleted");

            return new ResultData("Recording Deleted");
        }



        #endregion

        #region Private Variables

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;


        #endregion

        #region Step UI

        /// <summary>
        /// There is a single outcome with no output data, and its name matches the one Run returns.
        /// </summary>
        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new OutcomeScenarioData[] { new OutcomeScenarioData("Recording Deleted", new TorveNor.Design.Flow.Mapping.DataDescription[0]) }; }
        }

        #endregion

        /// <summary>
        /// Checks the general telephony settings rather than the account settings used by Run. An
        /// empty or null adapter type gives one fatal issue; otherwise the result is an empty
        /// array.
        /// </summary>
        public ValidationIssue[] GetValidationIssues()
        {
            TelephonySettings settings = ModuleSettingsAccessor<TelephonySettings>.GetSettings();
            if (string.IsNullOrEmpty(settings.TelephonyAdapterType))
            {
                return new ValidationIssue[] { new ValidationIssue("Telephony account settings not set", "Provide Telephony account settings in System/Settings folder", BreakLevel.Fatal) };
            }
            else return new ValidationIssue[] { };
        }
    }
}
