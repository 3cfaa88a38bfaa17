/*
 * Returns one group from an HL7 message. It reflects over the message's public properties and
 * takes the value of the first one whose name equals the configured HL7Group's text. Done carries
 * that value as an AbstractGroup. Not Found follows when the input is null or not an
 * AbstractMessage, or when no property has that name.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor;
using TorveNor.ServiceLayer;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using TorveNor.ServiceLayer.Services.ContextData;
using FenveLix;

namespace WelriFen.FlowSteps
{
    [WritableAttribute, AutoRegisterStep("Get Group", "HL7 Message", typeof(AbstractMessage), false, new string[] { "HL7", "Processing Steps" })]
    public class GetGroup : BaseFlowAwareStep, ISyncStep, IDataConsumer, IDataProducer
    {
        public const string INPUT_HL7_MESSAGE = "HL7 Message";
        public const string OUTPUT_GROUP_DATA = "Group";

        public static string DONE = "Done";

        [WritableValue]
        private HL7Group group;

        public HL7Group Group
        {
            get
            {
                return group;
            }

            set
            {
                group = value;
                // The notification uses the output name "Group", which is also this property's own
                // name.
                OnPropertyChanged(OUTPUT_GROUP_DATA);
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>();
                scenarios.Add(new OutcomeScenarioData("Not Found"));
                scenarios.Add(new OutcomeScenarioData(DONE, new DataDescription(new DecisionsNativeType(typeof(AbstractGroup)), OUTPUT_GROUP_DATA)));        
                return scenarios.ToArray();
            }
        }

        public ResultData Run(StepStartData data)
        {
            AbstractMessage message = data.Data[INPUT_HL7_MESSAGE] as AbstractMessage;

            if (message != null)
            {
                foreach (PropertyInfo propertyInfo in message.GetType().GetProperties())
                {
                    // The match is on the property name, not its type. A repeating group therefore
                    // returns its whole array, and a property whose value is null still takes
                    // Done, with a null group.
                    if (propertyInfo.Name == Group.ToString())
                    {
                        Dictionary<string, object> outputs = new Dictionary<string, object>();
                        outputs[OUTPUT_GROUP_DATA] = propertyInfo.GetValue(message);
                        return new ResultData(DONE, outputs);

                    }
                }
            }

            return new ResultData("Not Found");
        }

        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[]
                {
                    new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), INPUT_HL7_MESSAGE),
                };
            }
        }

    }
}
