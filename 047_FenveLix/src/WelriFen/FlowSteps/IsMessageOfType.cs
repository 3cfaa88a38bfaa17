/*
 * Designer flow step that takes one HL7 message and offers one outcome for each configured message
 * type. The OutputMessages list drives OutcomeScenarios. Each selected HL7Message value whose
 * class StepUtils.GetMessageType can resolve becomes an outcome carrying that class as
 * message_data. An Other Message outcome carrying a string is always added last. Setting the list
 * raises change notices for both properties, so the designer rebuilds the outcome paths.
 */
using WelriFen.DataTypes;
using FenveLix;
using WelriFen.Parser;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.Xml;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelriFen.FlowSteps
{
    [AutoRegisterStep("Is Message Of Type", "HL7", "Processing Steps")]
    [Writable]
    public class IsMessageOfType : BaseFlowAwareStep, ISyncStep
    {
        /// <summary>
        /// Name of the fallback outcome, which is always listed after the per-message outcomes.
        /// </summary>
        public static String OTHER_MESSAGE = "Other Message";

        /// <summary>
        /// Stored with the step's configuration. It starts empty, so OutcomeScenarios yields only
        /// the Other Message outcome until messages are chosen.
        /// </summary>
        [WritableValue]
        HL7Message[] _outputMessages = new HL7Message[0];
        
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                // Build one data outcome for each selected message
                List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>();
                foreach (HL7Message message in _outputMessages)
                {
                    Type messageType = StepUtils.GetMessageType(message);
                    // A selected message with no resolvable class gets no outcome at all rather
                    // than an untyped one, so it simply drops out of the designer's outcome list.
                    if (messageType != null)
                    {
                        // The outcome is named by the enum value's ToString, that is its member
                        // name, and its data is typed as the resolved message class.
                        scenarios.Add(new OutcomeScenarioData(message.ToString(), new DataDescription[] {
                            new DataDescription(new DecisionsNativeType(messageType), "message_data"),
                        }));
                    }
                }
                scenarios.Add(new OutcomeScenarioData(OTHER_MESSAGE, new DataDescription[] {
                    new DataDescription(new DecisionsNativeType(typeof(string)), "message_type"),
                }));
                return scenarios.ToArray();
            }
        }

        [PropertyClassification("Configuration")]
        [TorveNor.Design.Properties.Attributes.EnumList(typeof(HL7Message))]
        public HL7Message[] OutputMessages
        {
            get { return _outputMessages; }
            set
            {
                _outputMessages = value;
                OnPropertyChanged("OutputMessages");
                // OutcomeScenarios is derived from this list, so the designer must be told it
                // changed too.
                OnPropertyChanged("OutcomeScenarios");
            }
        }

        public ResultData Run(StepStartData data)
        {
            // Construct the returning dictionary
            Dictionary<String, object> resultData = new Dictionary<string, object>();

            resultData["HL7 Message"] = null;
            return new ResultData("nameofmsg", resultData);
        }

        public DataDescription[] InputData
        {
            get
            {
                // There is a single input, and it accepts any AbstractMessage whatever types are
                // selected above.
                return new DataDescription[] {
                    new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), "message"),
                };
            }
        }
    }
}
