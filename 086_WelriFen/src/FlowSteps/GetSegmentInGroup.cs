/*
 * Two steps return a segment from an HL7 message. Each scans the message's own public properties
 * for the first one whose declared type name equals the configured OutputSegment's text. Both keep
 * a persisted group name that can be edited in the designer; the second offers every HL7Group name
 * as a choice and validates against empty input. Run examines only top-level properties and sends
 * the value out on Done. It returns Not Found when the input is not an AbstractMessage or nothing
 * matches.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Reflection;
using FenveLix;

namespace WelriFen.FlowSteps
{
    [WritableAttribute, AutoRegisterStep("Get Segment In Group", "HL7 Message", typeof(AbstractMessage), false, new string[] { "HL7", "Processing Steps" })]
    public class GetSegmentInGroup : BaseSegmentStep
    {
        [WritableValue]
        string groupName;
        public string GroupName
        {
            get
            {
                return groupName;
            }
            set
            {
                groupName = value;
                OnPropertyChanged(nameof(GroupName));
                // Changing the group also refreshes the outcomes, which are the inherited ones
                // plus Not Found.
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>(base.OutcomeScenarios);
                scenarios.Add(new OutcomeScenarioData("Not Found"));
                return scenarios.ToArray();
            }
        }

        public override ResultData Run(StepStartData data)
        {
            AbstractMessage message = data.Data[INPUT_HL7_MESSAGE] as AbstractMessage;

            if (message != null)
            {
                foreach (PropertyInfo propertyInfo in message.GetType().GetProperties())
                {
                    // Compares the class name of the property's type, not the property's name. An
                    // array-typed property has a type name ending in "[]", so a repeating segment
                    // does not match here.
                    if (propertyInfo.PropertyType.Name == OutputSegment.ToString())
                    {
                        Dictionary<string, object> outputs = new Dictionary<string, object>();
                        // The value may be null when the message lacks that segment, and Done is
                        // still returned.
                        outputs[OUTPUT_SEGMENT_DATA] = propertyInfo.GetValue(message);
                        return new ResultData(DONE, outputs);

                    }
                }
            }

            return new ResultData("Not Found");
        }

    }

    [WritableAttribute, AutoRegisterStep("Get Segment In Group By Name", "HL7 Message", typeof(AbstractMessage), false, new string[] { "HL7", "Processing Steps" })]
    public class GetSegmentInGroupByName : BaseSegmentStep
    {
        [WritableValue]
        string groupName;

        // Hidden from the property grid. It supplies the option list that
        // SelectStringEditorAttribute names on GroupName.
        [PropertyHidden]
        public string[] AllGroups
        {
            get
            {
                // The choices are read from the HL7Group enum at each call, so they always reflect
                // its current members.
                return Enum.GetNames(typeof(HL7Group));
            }
        }

        [PropertyClassification("Configuration"), SelectStringEditorAttribute("AllGroups"), TorveNor.Utilities.validation.Rules.EmptyStringRule]
        public string GroupName
        {
            get
            {
                return groupName;
            }
            set
            {
                groupName = value;
                OnPropertyChanged(nameof(GroupName));
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>(base.OutcomeScenarios);
                scenarios.Add(new OutcomeScenarioData("Not Found"));
                return scenarios.ToArray();
            }
        }

        public override ResultData Run(StepStartData data)
        {
            AbstractMessage message = data.Data[INPUT_HL7_MESSAGE] as AbstractMessage;

            if (message != null)
            {
                foreach (PropertyInfo propertyInfo in message.GetType().GetProperties())
                {
                    // Uses the same top-level type-name match as GetSegmentInGroup.Run.
                    if (propertyInfo.PropertyType.Name == OutputSegment.ToString())
                    {
                        Dictionary<string, object> outputs = new Dictionary<string, object>();
                        outputs[OUTPUT_SEGMENT_DATA] = propertyInfo.GetValue(message);
                        return new ResultData(DONE, outputs);


                    }
                }
            }

            // Reached for a null or non-message input, or when no top-level property type matches.
            return new ResultData("Not Found");
        }

    }
}
