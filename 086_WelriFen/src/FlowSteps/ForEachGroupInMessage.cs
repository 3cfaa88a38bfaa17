/*
 * Flow step that hands out the groups of one configured kind from a message, one per run. A
 * counter kept in the top flow's tracking data records which group the current pass has reached.
 * Each run advances the counter and returns that group on an outcome named after the group kind.
 * Once the groups run out, the step clears the counter and returns Done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using FenveLix;
using WelriFen.DataTypes;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Data;

namespace WelriFen.FlowSteps
{
    [AutoRegisterStep("For Group In Message", "Message", typeof(AbstractMessage), false, new string[] { "HL7", "Processing Steps" })]
    [Writable]
    public class ForEachGroupInMessage : BaseFlowAwareStep, ISyncStep, IDataConsumer
    {
        [WritableValue]
        private FenveLix.HL7Group _outputGroup;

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

                // The declared outcome name is the group enum's name, which Run also returns, so
                // the two stay in step.
                if (type != null)
                    scenarios.Add(
                        new OutcomeScenarioData(
                            _outputGroup.ToString(),
                            new DataDescription(new DecisionsNativeType(type), OUTPUT_MESSAGE_DATA)));

                scenarios.Add(new OutcomeScenarioData(DONE));

                return scenarios.ToArray();
            }
        }

        [EnumList(typeof(FenveLix.HL7Group))]
        [PropertyClassification("Configuration")]
        public FenveLix.HL7Group OutputGroupTypes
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
            // The counter lives in the top flow's tracking data, keyed by this step's id plus the
            // tracking id, so each step and each tracking path keeps its own position.
            PrimaryFlowTrackingData topPath = FlowEngine.GetTopFlowTrackingData(data.FlowTrackingID);
            int currentIndex;
            string currentIndexKey = this.FlowStep.Id + data.FlowTrackingID;

            object curInd = topPath.GetExecutionData(currentIndexKey);

            //	get the current group number to process.
            if (curInd == null)
            {

                currentIndex = 0;
                topPath.SetExecutionData(currentIndexKey, currentIndex);
            }
            else
            {
                currentIndex = (int)curInd;
                // Every later entry advances the stored index by one, so the first run sees 0, the
                // next 1, and so on.
                currentIndex++;
                topPath.SetExecutionData(currentIndexKey, currentIndex);
            }

            // The message's groups of the configured kind: its property of that name, one group or
            // a list of them.
            AbstractMessage msg = data.Data[INPUT_MESSAGE] as AbstractMessage;
            // A null message, or a group name with no matching property, yields null and so an
            // empty list below.
            object groups = msg == null ? null : msg.GetType().GetProperty(_outputGroup.ToString())?.GetValue(msg, null);
            // An array is used as it is, a single group becomes a one-item array, and anything
            // else becomes an empty array.
            AbstractGroup[] groupList = groups as AbstractGroup[] ?? (groups is AbstractGroup ? new[] { (AbstractGroup)groups } : new AbstractGroup[0]);

            // With two groups, three runs see indexes 0, 1 and 2: the first two return a group and
            // the third falls through to Done.
            if (groupList.Length > currentIndex)
            {
                Dictionary<string, object> outputData = new Dictionary<string, object>
                {
                    { OUTPUT_MESSAGE_DATA, groupList[currentIndex] }
                };

                return new ResultData(_outputGroup.ToString(), outputData);
            }
            else
            {
                // Removing the counter means the next pass through this step starts again at index
                // 0.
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
