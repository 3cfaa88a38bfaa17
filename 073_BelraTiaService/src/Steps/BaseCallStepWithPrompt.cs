/*
 * Builds the prompt part of a call step: up to three prompts, each of which is spoken text, a
 * recording URL or a stored audio document. The three level fields are saved with the step and
 * drive two things. InputData uses them to tell the flow designer which inputs to ask for.
 * GetPreOutput uses them at run time to read those same inputs, by the same key constants, and
 * turn them into Say and Play outputs. Setting a level through its property raises change notices
 * for that property and for InputData, so the designer reads the input list again. GetPreOutput is
 * protected and virtual, for derived steps to call or override.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BelraTia.Service.Service;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Document;

namespace BelraTia.Service.Steps
{
    [Writable]
    public abstract class BaseCallStepWithPrompt : BaseCallStep, IDataConsumer, INotifyPropertyChanged
    {
        #region Parameters

        /// <summary>
        /// These input names are shared by InputData and GetPreOutput. GetPreOutput looks values up
        /// by these exact strings, so a renamed key must change in both places.
        /// </summary>
        protected const String PROMPT_1_TEXT = "Prompt 1 Text";
        protected const String PROMPT_2_TEXT = "Prompt 2 Text";
        protected const String PROMPT_3_TEXT = "Prompt 3 Text";

        protected const String PROMPT_1_RECORDING_URL = "Prompt 1 Recording URL";
        protected const String PROMPT_2_RECORDING_URL = "Prompt 2 Recording URL";
        protected const String PROMPT_3_RECORDING_URL = "Prompt 3 Recording URL";

        /// <summary>
        /// A document input carries a document ID string, which GetPreOutput resolves to audio
        /// through the document service.
        /// </summary>
        protected const String PROMPT_1_DOCUMENT = "Prompt 1 Document ID";
        protected const String PROMPT_2_DOCUMENT = "Prompt 2 Document ID";
        protected const String PROMPT_3_DOCUMENT = "Prompt 3 Document ID";

        /// <summary>
        /// Unlike the prompt source names, the advanced configuration names are public. One is
        /// declared for every level whose type is not None.
        /// </summary>
        public const String PROMPT_1_ADVANCED_CONFIG = "Prompt 1 Advanced Configuration";
        public const String PROMPT_2_ADVANCED_CONFIG = "Prompt 2 Advanced Configuration";
        public const String PROMPT_3_ADVANCED_CONFIG = "Prompt 3 Advanced Configuration";

        /// <summary>
        /// This input is declared only when at least one level is Text, because only Say outputs
        /// take a voice.
        /// </summary>
        public const string INPUT_VOICE_TYPE = "Voice Type";

        #endregion

        #region Service Layer

        private Log log = new Log("Telephony");

        #endregion

        #region Data Flow

        /// <summary>
        /// The list is rebuilt on every read from the three level fields, in level order. Each
        /// level adds one string input for its source, then its advanced configuration, and Voice
        /// Type comes last if any level speaks text. For example, Text, RecordingURL, None gives
        /// Prompt 1 Text, Prompt 1 Advanced Configuration, Prompt 2 Recording URL, Prompt 2
        /// Advanced Configuration, Voice Type. A level set to None adds nothing.
        /// </summary>
        public virtual DataDescription[] InputData
        {
            get
            {
                List<DataDescription> dataDescriptions = new List<DataDescription>();

                if (levelOneOutput == PromptType.Text)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(string)), PROMPT_1_TEXT));
                }
                else if (levelOneOutput == PromptType.RecordingURL)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(string)), PROMPT_1_RECORDING_URL));
                }
                else if (levelOneOutput == PromptType.RecordingDocument)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(string)), PROMPT_1_DOCUMENT));
                }

                if (levelOneOutput != PromptType.None)
                {
                    // The advanced configuration is typed as the configuration item and carries
                    // extra flags that the plain string sources lack. GetPreOutput reads it back
                    // as an array of items.
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(TelephonyAdvancedConfiguratrionItem)), PROMPT_1_ADVANCED_CONFIG, true, true, false));
                }

                if (levelTwoOutput == PromptType.Text)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(string)), PROMPT_2_TEXT));
                }
                else if (levelTwoOutput == PromptType.RecordingURL)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(string)), PROMPT_2_RECORDING_URL));
                }
                else if (levelTwoOutput == PromptType.RecordingDocument)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(string)), PROMPT_2_DOCUMENT));
                }


                if (levelTwoOutput != PromptType.None)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(TelephonyAdvancedConfiguratrionItem)), PROMPT_2_ADVANCED_CONFIG, true, true, false));
                }

                if (levelThreeOutput == PromptType.Text)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(string)), PROMPT_3_TEXT));
                }
                else if (levelThreeOutput == PromptType.RecordingURL)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(string)), PROMPT_3_RECORDING_URL));
                }
                else if (levelThreeOutput == PromptType.RecordingDocument)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(string)), PROMPT_3_DOCUMENT));
                }


                if (levelThreeOutput != PromptType.None)
                {
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(TelephonyAdvancedConfiguratrionItem)), PROMPT_3_ADVANCED_CONFIG, true, true, false));
                }

                if (levelOneOutput == PromptType.Text || levelTwoOutput == PromptType.Text || levelThreeOutput == PromptType.Text)
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(VoiceType)), INPUT_VOICE_TYPE));


                return dataDescriptions.ToArray();

            }
        }

        #endregion

        #region Step UI

        /// <summary>
        /// Type of outpupt for level one prompt 
        /// </summary>
        [PropertyClassification(new string[] { "Call Output" }, "Prompt 1", 0)]
        public PromptType LevelOneOutput
        {
            get { return levelOneOutput; }
            set
            {
                levelOneOutput = value;
                OnPropertyChanged("LevelOneOutput");
                // Announcing InputData makes the designer rebuild the input list. For example,
                // switching a level from Text to RecordingURL swaps Prompt 1 Text for Prompt 1
                // Recording URL.
                OnPropertyChanged("InputData");
            }
        }

        /// <summary>
        /// Same pattern as LevelOneOutput, for the second prompt.
        /// </summary>
        [PropertyClassification(new string[] { "Call Output" }, "Prompt 2", 2)]
        public PromptType LevelTwoOutput
        {
            get { return levelTwoOutput; }
            set
            {
                levelTwoOutput = value;
                OnPropertyChanged("LevelTwoOutput");
                OnPropertyChanged("InputData");
            }
        }

        [PropertyClassification(new string[] { "Call Output" }, "Prompt 3", 3)]
        public PromptType LevelThreeOutput
        {
            get { return levelThreeOutput; }
            set
            {
                levelThreeOutput = value;
                OnPropertyChanged("LevelThreeOutput");
                OnPropertyChanged("InputData");
            }
        }

        #endregion

        #region Private Variables

        /// <summary>
        /// PropertyChanged is raised only when a handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Saved with the step. By default only prompt 1 is active and it is Text, so a new step
        /// asks for Prompt 1 Text, its advanced configuration and Voice Type.
        /// </summary>
        [WritableValue]
        private PromptType levelOneOutput = PromptType.Text;

        [WritableValue]
        private PromptType levelTwoOutput = PromptType.None;

        [WritableValue]
        private PromptType levelThreeOutput = PromptType.None;

        #endregion

        #region SubClass Methods

        /// <summary>
        /// Produces the ordered outputs for the start of the call. Messages already queued for this
        /// flow run come first, then prompts 1 to 3 in level order, skipping any level set to None.
        /// Source values are read with the indexer, so every key that InputData declared for an
        /// active level must be present in data.Data.
        /// </summary>
        protected virtual AbstractCallOutput[] GetPreOutput(StepStartData data)
        {
            log.Debug("GetPreOutput() enter");
            // The list keeps insertion order, and that is the order the outputs are returned in.
            // With no Voice Type input the voice is male. A present value is cast directly to
            // VoiceType, and any value other than Male sets MaleVoice false.
            var list = new List<AbstractCallOutput>();

            //queued messages
            list.AddRange(OutputQueue.GetQueuedMessages(data.FlowTrackingID));

            //Voice type
            var maleVoice = data.Data.ContainsKey(INPUT_VOICE_TYPE) ? (VoiceType)data.Data[INPUT_VOICE_TYPE] == VoiceType.Male : true;

            //levelOneOutput
            PromptType outputType = LevelOneOutput;
            if (outputType != PromptType.None)
            {
                // TryGetValue leaves advancedConfigObj null when the input was not mapped. The
                // as-cast to an item array below then passes null on, and so does a value of any
                // other type.
                data.Data.TryGetValue(PROMPT_1_ADVANCED_CONFIG, out object advancedConfigObj);

                if (outputType == PromptType.Text)
                {
                    // Only Say outputs carry the shared voice choice; the Play outputs below do
                    // not.
                    list.Add(new Say() { TextToSay = data.Data[PROMPT_1_TEXT] as string, AdvancedConfiguration = advancedConfigObj as TelephonyAdvancedConfiguratrionItem[], MaleVoice = maleVoice });
                }
                else if (outputType == PromptType.RecordingURL)
                {
                    list.Add(new Play() { UrlOfResponse = data.Data[PROMPT_1_RECORDING_URL] as string, AdvancedConfiguration = advancedConfigObj as TelephonyAdvancedConfiguratrionItem[] });
                }
                else
                {
                    // Any type other than None, Text and RecordingURL lands here and is treated as
                    // a document. The ID is loaded under a system user context, TelephonyService
                    // caches the audio, and the cache ID becomes a URL that Play can fetch.
                    string documentId = data.Data[PROMPT_1_DOCUMENT] as string;
                    var file = DocumentService.Instance.GetDocumentData(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), documentId);
                    var cacheId = TelephonyService.CacheAudioDocument(file);
                    list.Add(new Play() { UrlOfResponse = TelephonyService.GetAudioDocumentUrl(cacheId), AdvancedConfiguration = advancedConfigObj as TelephonyAdvancedConfiguratrionItem[] });
                }
            }

            //levelTwoOutput
            outputType = LevelTwoOutput;
            // Levels two and three repeat the level one logic with their own keys. A change to how
            // one level is handled must be copied to the others.
            if (outputType != PromptType.None)
            {

                data.Data.TryGetValue(PROMPT_2_ADVANCED_CONFIG, out object advancedConfigObj);
                if (outputType == PromptType.Text)
                {
                    list.Add(new Say() { TextToSay = data.Data[PROMPT_2_TEXT] as string, AdvancedConfiguration = advancedConfigObj as TelephonyAdvancedConfiguratrionItem[], MaleVoice = maleVoice });
                }
                else if (outputType == PromptType.RecordingURL)
                {
                    list.Add(new Play() { UrlOfResponse = data.Data[PROMPT_2_RECORDING_URL] as string, AdvancedConfiguration = advancedConfigObj as TelephonyAdvancedConfiguratrionItem[] });
                }
                else
                {
                    string documentId = data.Data[PROMPT_2_DOCUMENT] as string;
                    var file = DocumentService.Instance.GetDocumentData(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), documentId);
                    var cacheId = TelephonyService.CacheAudioDocument(file);
                    list.Add(new Play() { UrlOfResponse = TelephonyService.GetAudioDocumentUrl(cacheId), AdvancedConfiguration = advancedConfigObj as TelephonyAdvancedConfiguratrionItem[] });
                }
            }


            //levelThreeOutput
            outputType = LevelThreeOutput;
            if (outputType != PromptType.None)
            {

                data.Data.TryGetValue(PROMPT_3_ADVANCED_CONFIG, out object advancedConfigObj);
                if (outputType == PromptType.Text)
                {
                    list.Add(new Say() { TextToSay = data.Data[PROMPT_3_TEXT] as string, AdvancedConfiguration = advancedConfigObj as TelephonyAdvancedConfiguratrionItem[], MaleVoice = maleVoice });
                }
                else if (outputType == PromptType.RecordingURL)
                {
                    list.Add(new Play() { UrlOfResponse = data.Data[PROMPT_3_RECORDING_URL] as string, AdvancedConfiguration = advancedConfigObj as TelephonyAdvancedConfiguratrionItem[] });
                }
                else
                {
                    string documentId = data.Data[PROMPT_3_DOCUMENT] as string;
                    var file = DocumentService.Instance.GetDocumentData(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), documentId);
                    var cacheId = TelephonyService.CacheAudioDocument(file);
                    list.Add(new Play() { UrlOfResponse = TelephonyService.GetAudioDocumentUrl(cacheId), AdvancedConfiguration = advancedConfigObj as TelephonyAdvancedConfiguratrionItem[] });
                }
            }

            log.Debug("GetPreOutput() exit");

            // The array is empty when nothing is queued and all three levels are None.
            return list.ToArray();
        }



        #endregion
    }


}
