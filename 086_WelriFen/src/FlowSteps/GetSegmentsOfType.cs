/*
 * Collects every occurrence of the configured segment in an HL7 message and returns them as one
 * array on Done. A GenericMessage is queried through GetSegmentsByName. Other messages are walked
 * by reflection one level deep. Each top-level property with the segment's name is added, and each
 * top-level group, or each repetition of a repeating group, adds its own property of that name.
 * Done declares a Segment List of the segment's type when StepUtils.GetSegmentType resolves one.
 * Not Found follows an empty result or an input that is not a message.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using System.Collections.Generic;
using System.Reflection;
using FenveLix;

namespace WelriFen.FlowSteps
{
    [WritableAttribute, AutoRegisterStep("Get Segments", "HL7 Message", typeof(AbstractMessage), false, new string[] { "HL7", "Processing Steps" })]
    public class GetSegmentsOfType : BaseFlowAwareStep, ISyncStep, IDataConsumer, IDataProducer
    {
        [WritableValue]
        private HL7Segment outputSegment;

        public const string INPUT_MESSAGE = "HL7 Message";
        public const string OUTPUT_SEGMENT_LIST = "Segment List";

        public static string DONE = "Done";

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>();
                // The shape of the outcomes depends on the configured segment. With a resolved
                // type, Done declares the list data; without one, Done declares no data.
                Type segmentType = StepUtils.GetSegmentType(outputSegment);
                if(segmentType != null)
                {
                    scenarios.Add(new OutcomeScenarioData(DONE, new DataDescription(new DecisionsNativeType(segmentType), OUTPUT_SEGMENT_LIST, true,false,false)));

                }
                else
                {
                    scenarios.Add(new OutcomeScenarioData(DONE));

                }

                scenarios.Add(new OutcomeScenarioData("Not Found"));

                return scenarios.ToArray();


            }
        }

        [PropertyClassification("Configuration")]
        public HL7Segment OutputSegment
        {
            get
            {
                return outputSegment;
            }

            set
            {
                outputSegment = value;
                OnPropertyChanged(nameof(OutputSegment));
                // Done's declared data type comes from this value, so the outcomes are refreshed
                // too.
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }

        public ResultData Run(StepStartData data)
        {
            AbstractMessage message = data.Data[INPUT_MESSAGE] as AbstractMessage;
            List<AbstractSegment> segments = new List<AbstractSegment>();
            if (message != null)
            {
                //i don't like this but it works
                if (message is GenericMessage)
                {
                    AbstractSegment[] found = (message as GenericMessage).GetSegmentsByName(OutputSegment.ToString());
                    // A null result leaves the list empty, which ends in Not Found.
                    if (found != null)
                    {
                        segments.AddRange(found);
                    }
                }
                else
                {
                    foreach (PropertyInfo propertyInfo in message.GetType().GetProperties())
                    {
                        Type propType = propertyInfo.PropertyType;
                        if (propType.IsArray)
                        {
                            propType = propertyInfo.PropertyType.GetElementType();
                        }
                        //search the message's groups for the segments of the right type
                        if (typeof(AbstractGroup).IsAssignableFrom(propType))
                        {
                            // Only the group's direct properties are checked. Groups nested inside
                            // it are not searched.
                            foreach (PropertyInfo groupProp in propType.GetProperties())
                            {
                                if (groupProp.Name == OutputSegment.ToString())
                                {
                                    // The declared property type decides how arrays are handled,
                                    // because propType was replaced by the element type above.
                                    if (propertyInfo.PropertyType.IsArray)
                                    {
                                        // Adds one entry per repetition, even when that
                                        // repetition's value is null. A group repeated three times
                                        // yields three entries.
                                        foreach (object obj in propertyInfo.GetValue(message) as Array)
                                        {
                                            segments.Add((AbstractSegment)(groupProp.GetValue(obj)));
                                        }

                                    }
                                    else
                                    {
                                        object subtype = propertyInfo.GetValue(message);
                                        segments.Add((AbstractSegment)(groupProp.GetValue(subtype)));

                                    }
                                }
                            }
                        }

                        //this section is really nice because it allows an easy way to search for a segment
                        //that exists without re-ordering segments for various types of messages.
                        if (propertyInfo.Name == OutputSegment.ToString())
                        {
                            // A top-level segment and the group-held segments of the same name are
                            // all added, in property order.
                            segments.Add((AbstractSegment)propertyInfo.GetValue(message));
                        }
                    }
                }

                // Null entries count toward Count here. Only a list with nothing added gives Not
                // Found instead of Done.
                if (segments.Count > 0)
                {
                    Dictionary<string, object> outputs = new Dictionary<string, object>();
                    outputs[OUTPUT_SEGMENT_LIST] = segments.ToArray();
                    return new ResultData(DONE, outputs);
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
                    new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), INPUT_MESSAGE),
                };
            }
        }
    }
}
