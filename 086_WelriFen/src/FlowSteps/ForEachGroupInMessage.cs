using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using WelriFen.Message;
using WelriFen.DataTypes;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Data.Validators;

namespace WelriFen.FlowSteps
{
    [AutoRegisterStep("For Group In Message", "Message", typeof(AbstractMessage), false, new string[] { "HL7", "Processing Steps" })]
    [Writable]
    public class ForEachGroupInMessage : BaseFlowAwareStep, ISyncStep, IDataConsumer
    {
        [WritableValue]
        private WelriFen.Message.HL7Group _outputGroup;

        public static string DONE = "Done";
        private const string INPUT_MESSAGE = "Message";
        private const string OUTPUT_MESSAGE_DATA = "Group Data";


        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>();

                HL7Group groupToGet = _outputGroup;

                Type type = StepUtils.GetGroupType(groupToGet);

                if (type != null)
                    scenarios.Add(
                        new OutcomeScenarioData(
                            _outputGroup.ToString(),
                            new DataDescription(new DecisionsNativeType(type), "Message Data")));

                scenarios.Add(new OutcomeScenarioData(DONE));

                return scenarios.ToArray();
            }
        }

        [EnumList(typeof(WelriFen.Message.HL7Message))]
        [PropertyClassification("Configuration")]
        public WelriFen.Message.HL7Group OutputGroupTypes
        {
            get { return _outputGroup; }
            set { 
                _outputGroup = value;
                OnPropertyChanged("OutputGroupTypes");
                OnPropertyChanged("OutcomeScenarios");
            }
        }


        public ResultData Run(StepStartData data)
        {
            PrimaryFlowTrackingData topPath = FlowEngine.GetTopFlowTrackingData(data.FlowTrackingID);
            int currentIndex;
            string currentIndexKey = this.FlowStep.Id + data.FlowTrackingID;

            object curInd = topPath.GetExecutionData(currentIndexKey);

            //	get the current message number to process.
            if (curInd == null)
            {

                currentIndex = 0;
                topPath.SetExecutionData(currentIndexKey, currentIndex);
            }
            else
            {
                currentIndex = (int)curInd;
                currentIndex++;
                topPath.SetExecutionData(currentIndexKey, currentIndex);
            }

            Envelope msg = (Envelope)data.Data[INPUT_MESSAGE];

            if (msg != null && msg.MessageCount > currentIndex)
            {
                string origMessageType = msg.HL7Messages[currentIndex].GetType().Name;

                Dictionary<string, object> outputData = new Dictionary<string, object>
                {
                    { OUTPUT_MESSAGE_DATA, msg.HL7Messages[currentIndex] }
                };

                return new ResultData(origMessageType, outputData);
            }
            else
            {
                topPath.RemoveExecutionData(currentIndexKey);
            }

            return new ResultData(DONE);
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
