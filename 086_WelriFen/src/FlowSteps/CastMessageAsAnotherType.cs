/*
 * Flow step that re-types an HL7 message. It rewrites the header's message code and trigger event
 * from the configured target type. When the message's class differs from that target, it re-parses
 * the message's ER7 text into the target class. The configured type also drives the declared
 * outcomes, so changing it tells the designer to refresh them, and the result leaves on an outcome
 * named after the target type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using FenveLix;
using WelriFen.DataTypes;
using WelriFen.Parser;
using TorveNor.Design.Properties.Attributes;

namespace WelriFen.FlowSteps
{
    [AutoRegisterStep("Cast Message as Another Message Type", "Abstract Message", typeof(AbstractMessage), false, new string[] { "HL7", "Processing Steps" })]
    [Writable]
    public class CastMessageAsAnotherType : BaseFlowAwareStep, ISyncStep, IDataConsumer
    {
        [WritableValue]
        private FenveLix.HL7Message _outputMessageType;

        private const string INPUT_MESSAGE = "Abstract Message";
        private const string OUTPUT_MESSAGE_DATA = "Message Data";


        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>();

                HL7Message messageType = _outputMessageType;

                Type type = StepUtils.GetMessageType(messageType);

                // The outcome name must match the one Run returns: the target type's name,
                // carrying the message under "Message Data".
                if (type != null)
                    scenarios.Add(
                        new OutcomeScenarioData(
                            _outputMessageType.ToString(),
                            new DataDescription(new DecisionsNativeType(type), OUTPUT_MESSAGE_DATA)));

                // This outcome is declared whatever type is chosen.
                scenarios.Add(new OutcomeScenarioData("Conversion Failed"));

                return scenarios.ToArray();
            }
        }
        [PropertyClassification("Configuration")]
        public FenveLix.HL7Message OutputMessageType
        {
            get { return _outputMessageType; }
            set { 
                _outputMessageType = value;
                OnPropertyChanged("OutputMessageType");
                OnPropertyChanged("OutcomeScenarios");
            }
        }


        public ResultData Run(StepStartData data)
        {
            // The direct cast throws if the mapped input is not an AbstractMessage; a null input
            // skips straight to the final return.
            AbstractMessage msg = (AbstractMessage)data.Data[INPUT_MESSAGE];

            if (msg != null)
            {
                string origMessageType = msg.GetType().Name;

                string outputMsgName = _outputMessageType.ToString();
                // The name is split at its first underscore, so ADT_A01 gives code ADT and event
                // A01; a name without an underscore makes Substring throw.
                string mt = outputMsgName.Substring(0, outputMsgName.IndexOf("_"));
                string et = outputMsgName.Substring(outputMsgName.IndexOf("_") + 1);
                // The header is rewritten on the incoming message itself, before any re-parse, so
                // the ER7 text taken below already carries the new type.
                msg.MSH.MessageType = new MSG() { MessageCode = mt, TriggerEvent = et };


                AbstractMessage outputMessage;
                // Comparing the runtime class name with the enum name skips the re-parse when the
                // message already has the target class.
                if (origMessageType != outputMsgName)
                {
                    string er7 = msg.WholeMessageAsER7Text;
                    // Parser options come from the interface settings of the folder of the flow
                    // now running, and only the first parsed message is kept.
                    HL7ParserOptions options = HL7InterfaceService.GetOptionsForInterface(TorveNor.Design.Flow.FlowEngine.CurrentFlow.FolderId);
                    outputMessage = HL7Parser.Parse(er7, options).HL7Messages[0];
                }
                else
                {
                    outputMessage = msg;
                }

                Dictionary<string, object> outputData = new Dictionary<string, object>
                {
                    { OUTPUT_MESSAGE_DATA, outputMessage }
                };

                // The outcome is named after the target type, matching the scenario declared in
                // OutcomeScenarios.
                return new ResultData(outputMsgName, outputData);


            }

            // A null input ends on "Done" with no output data.
            return new ResultData("Done");
        }

        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[1] { new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), INPUT_MESSAGE) };
            }
        }
    }
}
