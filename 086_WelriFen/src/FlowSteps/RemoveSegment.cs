/*
 * Flow step that clears one segment of an HL7 message. The segment is chosen in the step's
 * configuration as an HL7Segment value, and Run uses reflection to set the message property whose
 * name equals that enum member to null. The step has a single outcome, "Done", which it takes
 * whether or not anything was cleared.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Properties.Attributes;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities;

using WelriFen;
using WelriFen.DataTypes;
using FenveLix;


namespace WelriFen.FlowSteps
{
    [ Writable]
    [AutoRegisterStep("Remove Segment", "message", typeof(AbstractMessage), false, "HL7", "Processing Steps")]
    public class RemoveSegment : BaseFlowAwareStep, IDataConsumer, ISyncStep 
    {
		public static String DONE = "Done";
		
		
        /// <summary>
        /// Only one outcome exists, so the step always continues on the same path.
        /// </summary>
        public override OutcomeScenarioData[] OutcomeScenarios => new List<OutcomeScenarioData>() { new OutcomeScenarioData(RemoveSegment.DONE) }.ToArray();
        
        [WritableValue]
		private HL7Segment outputSegment;
        [TorveNor.Design.Properties.PropertyClassification("Configuration")]
        public HL7Segment Segment
		{
			get { return outputSegment;}
			// OutcomeScenarios is notified as well, so the designer refreshes the step's outputs
			// after a change.
			set { outputSegment = value;OnPropertyChanged("Segment");OnPropertyChanged("OutcomeScenarios"); }
		}

		
        public ResultData Run(StepStartData data)
        {
            // The message's segment of the configured type is taken out of it (the property of
            // that name is emptied).
            AbstractMessage message = data["message"] as AbstractMessage;
            // The property is found by the exact, case-sensitive enum member name among public
            // properties; an input that is not a message yields null.
            System.Reflection.PropertyInfo segmentProperty = message == null ? null : message.GetType().GetProperty(Segment.ToString());
            // Without a matching writable property the message is left unchanged, and the step
            // still finishes with Done.
            if (segmentProperty != null && segmentProperty.CanWrite)
            {
                segmentProperty.SetValue(message, null, null);
            }
            return new ResultData("Done");
        }
                
        public DataDescription[] InputData
        {
            get
            {
                // Declares the single input that Run reads by the name "message".
                return new DataDescription[] {
                    new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), "message")
                };
            }
        }
    }
}
