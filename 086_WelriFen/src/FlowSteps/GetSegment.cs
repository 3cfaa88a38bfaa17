/*
 * Finds the first segment whose name matches the configured OutputSegment in an HL7 message. A
 * GenericMessage is queried directly with GetSegmentByName. Any other message is searched by
 * reflection: its properties are walked in the order reflection returns them, descending into
 * group properties and repeating groups. A match goes out on Done under the base step's output
 * name. A miss, or an input that is not an AbstractMessage, goes to Not Found, which is appended
 * to the inherited outcomes.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Reflection;
using TorveNor.ServiceLayer.Services.ContextData;
using FenveLix;
using TorveNor;

namespace WelriFen.FlowSteps
{
    [WritableAttribute, AutoRegisterStep("Get Segment", "HL7 Message", typeof(AbstractMessage), false, new string[] { "HL7", "Processing Steps" })]
    public class GetSegment : BaseSegmentStep
    {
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
            ResultData res = null;
            if (message != null)
            {
                if (message is GenericMessage)
                {
                    // If the lookup returns null, res stays null and Not Found follows.
                    AbstractSegment found = (message as GenericMessage).GetSegmentByName(OutputSegment.ToString());
                    if (found != null)
                    {
                        res = new ResultData(DONE, new DataPair(OUTPUT_SEGMENT_DATA, found));
                    }
                }
                else
                {
                    res = SearchMessagePropertiesUsingReflection(message);

                }
            }


            // res is still null after a null message, a failed GenericMessage lookup, or a
            // reflection search with no match.
            if(res == null)
                return new ResultData("Not Found");

            return res;
        }

        //recursive method to checked for the segment wanted
        private ResultData SearchMessagePropertiesUsingReflection(AbstractMessage message)
        {
            // Top-level properties are read directly from the message.
            foreach (PropertyInfo prop in message.GetType().GetProperties())
            {
                // The first hit anywhere under a top-level property wins, and later properties are
                // not examined.
                ResultData res = CheckForRightSegment(prop, message);
                if (res != null)
                    return res;
            }
            return null;
        }

        /// <summary>
        /// owner is the message or group that holds propToCheck: the whole path down is followed,
        /// taking the first repetition of a repeating group. A group absent from the message is
        /// not searched.
        /// </summary>
        private ResultData CheckForRightSegment(PropertyInfo propToCheck, object owner)
        {
            Type propType = propToCheck.PropertyType;
            // Using the element type lets a repeating group be recognized as a group.
            if (propType.IsArray)
            {
                propType = propToCheck.PropertyType.GetElementType();
            }
            if (typeof(AbstractGroup).IsAssignableFrom(propType))
            {
                object group = propToCheck.GetValue(owner);
                if (group is Array)
                {
                    group = (group as Array).Length > 0 ? (group as Array).GetValue(0) : null;
                }
                // Recursion descends through nested groups to any depth. The current group
                // instance is passed as owner so that GetValue reads the nested value.
                foreach (PropertyInfo grpProp in group == null ? new PropertyInfo[0] : propType.GetProperties())
                {
                    ResultData res = CheckForRightSegment(grpProp, group);
                    if (res != null)
                        return res;
                }
            }
            // A match is made by name alone, so a property whose value is null still returns Done,
            // with null data.
            if (propToCheck.Name.Equals(OutputSegment.ToString()))
            {
                Dictionary<string, object> outputs = new Dictionary<string, object>();
                outputs[OUTPUT_SEGMENT_DATA] = propToCheck.GetValue(owner);
                return new ResultData(DONE, outputs);
            }
            return null;
        }
    }
}
