/*
 * Defines a synchronous flow step that queues spoken text or audio for the current call instead of
 * sending it at once. The Prompt setting picks which input InputData declares. Run reads that same
 * input to build a Say or a Play and adds it to the output queue for the flow tracking ID. It then
 * leaves by the single Say Queued path. Validation checks the prompt choice and that the telephony
 * settings name an adapter.
 */
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;

namespace BelraTia.Service.Steps
{
    [Writable]
    [AutoRegisterStep("Say Text", "Integration", "Twilio", "Phone")]
    public class SayStep : ISyncStep, IDataConsumer, IValidationSource, System.ComponentModel.INotifyPropertyChanged
    {
        Log log = new Log("Telephony");

        /// <summary>
        /// Input names shared by InputData and Run; Run reads values by these exact keys.
        /// </summary>
        public const string INPUT_SAY_TEXT = "Text to Say";
        public const string INPUT_PLAY_URL = "Url to Play";
        public const string INPUT_PLAY_DOCUMENT = "Document ID to Play";
        public const string ADVANCED_CONFIG = "Advanced Configuration";
        public const string INPUT_VOICE_TYPE = "Voice Type";

        /// <summary>
        /// Selects both the declared input and the kind of queued item; PromptType.None is flagged
        /// as fatal in GetValidationIssues.
        /// </summary>
        [WritableValue]
        private PromptType output = PromptType.Text;

        /// <summary>
        /// Only the input for the selected prompt type is listed, and the advanced configuration
        /// array is always added; for None, only that array appears.
        /// </summary>
        public virtual DataDescription[] InputData
        {
            get
            {
                List<DataDescription> dataDescriptions = new List<DataDescription>();
                if (output == PromptType.Text)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(string)), INPUT_SAY_TEXT));
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(VoiceType)), INPUT_VOICE_TYPE));
                }
                else if (output == PromptType.RecordingURL)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(string)), INPUT_PLAY_URL));
                }
                else if (output == PromptType.RecordingDocument)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(string)), INPUT_PLAY_DOCUMENT));
                }

                dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(TelephonyAdvancedConfiguratrionItem)), ADVANCED_CONFIG, true, true, false));

                return dataDescriptions.ToArray();
            }
        }

        private bool HideDocumentId
        {
            get
            {
                return !(output == PromptType.RecordingDocument);
            }
        }

        [PropertyClassification(new string[] { "Prompt" })]
        public PromptType Prompt
        {
            get { return this.output; }
            set
            {
                this.output = value;
                // InputData depends on the prompt type, so the designer is told to rebuild it.
                this.OnPropertyChanged(nameof(InputData));
                this.OnPropertyChanged(nameof(Prompt));
            }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[] { new OutcomeScenarioData("Say Queued", new DataDescription[] { }) };
            }
        }


        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Builds the output from the input that matches the prompt type and queues it. With
        /// PromptType.None nothing is queued, and the step still returns Say Queued.
        /// </summary>
        public ResultData Run(StepStartData data)
        {
            this.log.Debug("Step run");

            // A missing advanced configuration stays null, and the as-casts below also give null
            // for a value of any other type.
            data.Data.TryGetValue(ADVANCED_CONFIG, out object advancedConfigurationItemsList);

            if (output == PromptType.Text)
            {
                // The voice is male when no voice type is supplied.
                bool maleVoice = data.Data.ContainsKey(INPUT_VOICE_TYPE) ? ((VoiceType)data.Data[SayStep.INPUT_VOICE_TYPE] == VoiceType.Male) : true;
                Say sayThis = new Say()
                {
                    TextToSay = data.Data[SayStep.INPUT_SAY_TEXT] as string,
                    AdvancedConfiguration = advancedConfigurationItemsList as TelephonyAdvancedConfiguratrionItem[],
                    MaleVoice = maleVoice
                };

                OutputQueue.AddOutputToQueue(data.FlowTrackingID, sayThis);
            }
            else if (output == PromptType.RecordingURL)
            {
                Play playThis = new Play()
                {
                    UrlOfResponse = data.Data[SayStep.INPUT_PLAY_URL] as string,
                    AdvancedConfiguration = advancedConfigurationItemsList as TelephonyAdvancedConfiguratrionItem[]
                };
                OutputQueue.AddOutputToQueue(data.FlowTrackingID, playThis);
            }
            else if (output == PromptType.RecordingDocument)
            {
                // A stored document is not played directly: its data is read under a system user
                // context and cached by the telephony service under a returned ID, and the Play
                // points at the URL built from that ID.
                string documentId = data.Data[SayStep.INPUT_PLAY_DOCUMENT] as string;
                FileData audioData = DocumentService.Instance.GetDocumentData(new SystemUserContext(), documentId);
                string audioUuid = TelephonyService.CacheAudioDocument(audioData);

                Play playThis = new Play()
                {
                    UrlOfResponse = TelephonyService.GetAudioDocumentUrl(audioUuid),
                    AdvancedConfiguration = advancedConfigurationItemsList as TelephonyAdvancedConfiguratrionItem[]
                };
                OutputQueue.AddOutputToQueue(data.FlowTrackingID, playThis);
            }
            this.log.Debug("Step queued");
            return new ResultData("Say Queued");
        }

        /// <summary>
        /// Makes two independent fatal checks: the prompt type must not be None, and the telephony
        /// settings must name an adapter type.
        /// </summary>
        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            if (PromptType.None == output)
            {
                issues.Add(new ValidationIssue(this, "Missing prompt value", "Prompt cannot be set to 'None'", BreakLevel.Fatal, "Prompt"));
            }

            TelephonySettings settings = ModuleSettingsAccessor<TelephonySettings>.GetSettings();

            if (String.IsNullOrEmpty(settings.TelephonyAdapterType))
            {
                issues.Add(new ValidationIssue("Telephony account settings not set", "Provide Telephony account settings in System/Settings folder", BreakLevel.Fatal));
            }
            return issues.ToArray();
        }
    }
}
