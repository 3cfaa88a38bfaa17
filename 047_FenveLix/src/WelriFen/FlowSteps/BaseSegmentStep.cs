/*
 * Defines HL7 flow steps that create a segment of a configured type, re-parse a message as another
 * message type, walk the messages of an envelope one per call, and pull a named group out of a
 * message. Each step builds its outcome list from a configured enum value. The property setters
 * notify both the property and OutcomeScenarios, so anything bound to the outcome list sees it
 * change when the configuration changes. The three loop steps keep an iteration counter in the top
 * flow's tracking data, keyed by step id plus tracking id. Each Run call advances that counter and
 * returns one item; once the envelope is used up, the counter is removed and "Done" is returned,
 * so the next call starts again at index zero.
 */
using System.Collections.Generic;

using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;

using WelriFen.DataTypes;
using FenveLix;

namespace WelriFen.FlowSteps
{
    /// <summary>
    /// Abstract base for steps whose result is a segment of the type chosen in OutputSegment;
    /// subclasses supply Run and may replace the outcome list.
    /// </summary>
    [Writable]
    public abstract class BaseSegmentStep : BaseFlowAwareStep, ISyncStep
    {
        public const string INPUT_HL7_MESSAGE = "HL7 Message";
        public const string OUTPUT_SEGMENT_DATA = "Segment";

        public static string DONE = "Done";

        /// <summary>
        /// Marked WritableValue, so the chosen segment is stored with the step configuration rather
        /// than computed at run time.
        /// </summary>
        [WritableValue]
        private HL7Segment outputSegment;
	
        public abstract ResultData Run(StepStartData data);

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                var outcomes = new List<OutcomeScenarioData>();
                // When the configured segment resolves to no type, the Done outcome is still
                // offered but carries no output data.
                System.Type segmentType = StepUtils.GetSegmentType(outputSegment);
                if (segmentType != null)
                {
                    outcomes.Add(new OutcomeScenarioData(DONE,
                        new DataDescription(new DecisionsNativeType(segmentType), OUTPUT_SEGMENT_DATA)));
                }
                else
                {
                    outcomes.Add(new OutcomeScenarioData(DONE));
                }
                return outcomes.ToArray();
            }
        }

        [PropertyClassification("Configuration")]
        public HL7Segment OutputSegment
        {
            get { return outputSegment; }
            set
            {
                outputSegment = value;
                // Both notifications are raised, because OutcomeScenarios is derived from this
                // value and would otherwise stay stale for listeners.
                OnPropertyChanged("OutputSegment");
                OnPropertyChanged("OutcomeScenarios");
            }
        }

        /// <summary>
        /// Virtual so subclasses can declare other inputs; by default there is one input named "HL7
        /// Message" typed as AbstractMessage.
        /// </summary>
        public virtual DataDescription[] InputData
        {
            get {
                return new DataDescription[]{
                    new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), INPUT_HL7_MESSAGE) };
            }
        }
    }

    [AutoRegisterStep("Create Segment", new string[] { "HL7", "Processing Steps" })]
    [Writable]
    public class CreateSegment:BaseSegmentStep
    {
        // Resolves the configured segment type and builds an empty instance with
        // Activator.CreateInstance, which needs a public parameterless constructor and throws
        // ArgumentNullException if the type is null; no input data is read.
        public override ResultData Run(StepStartData data)
        {
            System.Type segmentType = StepUtils.GetSegmentType(OutputSegment);
            object newSegment = System.Activator.CreateInstance(segmentType);

            Dictionary<string, object> results = new Dictionary<string, object>();
            // The key "New Segment" must equal the output name declared in this class's
            // OutcomeScenarios, not the base "Segment" name.
            results["New Segment"] = newSegment;
            return new ResultData(BaseSegmentStep.DONE, results);
        }

        // Replaces the base outcome list so that the single Done outcome names its output "New
        // Segment", matching what Run returns.
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                var outcomes = new List<OutcomeScenarioData>();
                System.Type segmentType = StepUtils.GetSegmentType(OutputSegment);
                outcomes.Add(new OutcomeScenarioData(DONE,
                    new DataDescription(new DecisionsNativeType(segmentType), "New Segment")));
                return outcomes.ToArray();
            }
        }
    }
   
    [Writable]
    [AutoRegisterStep("Cast Message as Another Message Type", new string[] { "HL7", "Processing Steps" })]
    public class CastMessageAsAnotherType : BaseFlowAwareStep, ISyncStep
    {
        // Inputs
        private const string INPUT_MESSAGE = "Abstract Message";

        // Outputs
        private const string OUTPUT_MESSAGE_DATA = "Message Data";

        [WritableValue]
        private HL7Message _outputMessageType;

        // Offers one outcome named after the selected message type, present only when that type
        // resolves, plus a "Conversion Failed" outcome that is always listed.
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> outcomes = new List<OutcomeScenarioData>();
                System.Type messageType = StepUtils.GetMessageType(_outputMessageType);
                if (messageType != null)
                {
                    outcomes.Add(new OutcomeScenarioData(_outputMessageType.ToString(),
                        new DataDescription(new DecisionsNativeType(messageType), OUTPUT_MESSAGE_DATA)));
                }
                outcomes.Add(new OutcomeScenarioData("Conversion Failed"));
                return outcomes.ToArray();
            }
        }

        [PropertyClassification("Configuration")]
        public HL7Message OutputMessageType
        {
            get { return _outputMessageType; }
            set
            {
                _outputMessageType = value;
                OnPropertyChanged("OutputMessageType");
                OnPropertyChanged("OutcomeScenarios");
            }
        }

        public ResultData Run(StepStartData data)
        {
            // A direct cast, so a value under "Abstract Message" that is not an AbstractMessage
            // throws InvalidCastException instead of reaching the null check.
            AbstractMessage msg = (AbstractMessage)(((IDictionary<string, object>)data.Data)[INPUT_MESSAGE]);
            if (msg != null)
            {
                string messageTypeString = msg.GetType().Name;
                string selectedMessageType = _outputMessageType.ToString();
                // The selected enum name is split at its first underscore; for "ADT_A01" this
                // gives code "ADT" and trigger "A01". A name with no underscore makes IndexOf
                // return -1, and Substring(0, -1) then throws ArgumentOutOfRangeException.
                string messageCode = selectedMessageType.Substring(0, selectedMessageType.IndexOf("_"));
                string triggerEvent = selectedMessageType.Substring(selectedMessageType.IndexOf("_") + 1);
                // The MSH message type is overwritten on the incoming message object itself, in
                // both branches, before any conversion.
                msg.MSH.MessageType = new MSG() { MessageCode = messageCode, TriggerEvent = triggerEvent};

                AbstractMessage outputMessage;
                // don't do any conversion work if the messages are already the same type
                if (messageTypeString != selectedMessageType)
                {
                    // The message is serialised to ER7 text, which now carries the new code and
                    // trigger event, and re-parsed with the parser options of the current flow's
                    // folder. Only the first message of the resulting envelope is kept.
                    string messageAsStr = msg.WholeMessageAsER7Text;
                    HL7ParserOptions opts = HL7InterfaceService.GetOptionsForInterface(FlowEngine.CurrentFlow.FolderId);
                    var env = Parser.HL7Parser.Parse(messageAsStr, opts);
                    outputMessage = env.HL7Messages[0];
                }
                else
                {
                    outputMessage = msg;
                }
                Dictionary<string, object> results = new Dictionary<string, object>();
                results[OUTPUT_MESSAGE_DATA] = outputMessage;
                // The outcome name is the selected enum name, matching the outcome built from
                // _outputMessageType.ToString() in OutcomeScenarios.
                return new ResultData(selectedMessageType, results);
            }
            return new ResultData("Done");
        }

        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), INPUT_MESSAGE) };
            }
        }
    }

    [Writable]
    [AutoRegisterStep("For Group In Message", new string[] { "HL7", "Processing Steps" })]
    public class ForEachGroupInMessage : BaseFlowAwareStep, ISyncStep
    {
        // Inputs
        private const string INPUT_MESSAGE = "Message";

        // Outputs
        private const string OUTPUT_MESSAGE_DATA = "Group Data";
        public static string DONE = "Done";

        [WritableValue]
        private HL7Group _outputGroup;

        // Lists an outcome named after the configured group when its type resolves, and always
        // lists Done.
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> outcomes = new List<OutcomeScenarioData>();
                System.Type groupType = StepUtils.GetGroupType(_outputGroup);
                if (groupType != null)
                {
                    outcomes.Add(new OutcomeScenarioData(_outputGroup.ToString(),
                        new DataDescription(new DecisionsNativeType(groupType), OUTPUT_MESSAGE_DATA)));
                }
                outcomes.Add(new OutcomeScenarioData(DONE));
                return outcomes.ToArray();
            }
        }

        [PropertyClassification("Configuration")]
        [TorveNor.Design.Properties.Attributes.EnumList(typeof(HL7Group))]
        public HL7Group OutputGroupTypes
        {
            get { return _outputGroup; }
            set
            {
                _outputGroup = value;
                OnPropertyChanged("OutputGroupTypes");
                OnPropertyChanged("OutcomeScenarios");
            }
        }

        // Returns one envelope message per call by index, using the counter kept in the tracking
        // data.
        public ResultData Run(StepStartData data)
        {
            PrimaryFlowTrackingData trackingData = FlowEngine.GetTopFlowTrackingData(data.FlowTrackingID);
            int currentIteration;
            // The key joins the step id and tracking id as strings, so separate runs of the same
            // step keep separate counters.
            string executionDataKey = this.FlowStep.Id + data.FlowTrackingID;
            object execData = trackingData.GetExecutionData(executionDataKey);
            // With no stored value this is the first call and the index is 0; otherwise the stored
            // index is incremented and written back. For an envelope of two messages, calls return
            // index 0, then 1; the third call gets 2, and since 2 > 2 is false it finishes.
            if (execData == null)
            {
                currentIteration = 0;
                trackingData.SetExecutionData(executionDataKey, currentIteration);
            }
            else
            {
                currentIteration = (int)execData;
                currentIteration++;
                trackingData.SetExecutionData(executionDataKey, currentIteration);
            }
            Envelope msgEnvelope = (Envelope)(((IDictionary<string, object>)data.Data)[INPUT_MESSAGE]);
            if (msgEnvelope != null && msgEnvelope.MessageCount > currentIteration)
            {
                // The outcome name is the runtime class name of the message at this index.
                string messageType = msgEnvelope.HL7Messages[currentIteration].GetType().Name;
                Dictionary<string, object> results = new Dictionary<string, object>();
                results[OUTPUT_MESSAGE_DATA] = msgEnvelope.HL7Messages[currentIteration];
                return new ResultData(messageType, results);
            }
            // The counter is removed before returning Done, so a later pass through this step
            // starts from the first message again.
            trackingData.RemoveExecutionData(executionDataKey);
            return new ResultData("Done");
        }

        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), INPUT_MESSAGE) };
            }
        }
    }
    
    [Writable]
    [AutoRegisterStep("For Each Message", new string[] { "HL7", "Processing Steps" })]
    public class ForEachMessageInEnvelope : BaseFlowAwareStep, ISyncStep
    {
        // Inputs
        private const string INPUT_MESSAGE_ENVELOPE = "Message Envelope";

        // Outputs
        public static string OTHER_MESSAGE = "Other Message";
        private const string OUTPUT_MESSAGE_DATA = "Message Data";
        public static string DONE = "Done";

        // Starts as an empty array, so an unconfigured step offers only the Other Message and Done
        // outcomes.
        [WritableValue]
        private HL7Message[] _outputMessages = new HL7Message[0];

        // Adds one outcome per configured message type whose type resolves, with output named
        // "<type name> Message Data". It then always adds Other Message, carrying the type name as
        // a string, and Done.
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> outcomes = new List<OutcomeScenarioData>();
                if (_outputMessages != null)
                {
                    foreach (var om in _outputMessages)
                    {
                        System.Type messageType = StepUtils.GetMessageType(om);
                        if (messageType != null)
                        {
                            outcomes.Add(new OutcomeScenarioData(om.ToString(),
                                new DataDescription(new DecisionsNativeType(messageType), messageType.Name + " Message Data")));
                        }
                    }
                }
                outcomes.Add(new OutcomeScenarioData(OTHER_MESSAGE,
                    new DataDescription(new DecisionsNativeType(typeof(string)), "Message Type")));
                outcomes.Add(new OutcomeScenarioData(DONE));
                return outcomes.ToArray();
            }
        }

        [PropertyClassification("Configuration")]
        public HL7Message[] OutputMessageTypes
        {
            get { return _outputMessages; }
            set
            {
                _outputMessages = value;
                OnPropertyChanged("OutputMessageTypes");
                OnPropertyChanged("OutcomeScenarios");
            }
        }

        // Uses the same counter scheme as the group loop, but routes each message either to its
        // own type's outcome or to Other Message.
        public ResultData Run(StepStartData data)
        {
            PrimaryFlowTrackingData trackingData = FlowEngine.GetTopFlowTrackingData(data.FlowTrackingID);
            int currentIteration;
            string executionDataKey = this.FlowStep.Id + data.FlowTrackingID;
            object execData = trackingData.GetExecutionData(executionDataKey);
            if (execData == null)
            {
                currentIteration = 0;
                trackingData.SetExecutionData(executionDataKey, currentIteration);
            }
            else
            {
                currentIteration = (int)execData;
                currentIteration++;
                trackingData.SetExecutionData(executionDataKey, currentIteration);
            }
            Envelope msgEnvelope = (Envelope)(((IDictionary<string, object>)data.Data)[INPUT_MESSAGE_ENVELOPE]);
            if (msgEnvelope != null && msgEnvelope.MessageCount > currentIteration)
            {
                string messageType = msgEnvelope.HL7Messages[currentIteration].GetType().Name;
                Dictionary<string, object> results = new Dictionary<string, object>();
                if (IsDesiredType(messageType))
                {
                    // The key is built from the runtime class name and must equal messageType.Name
                    // + " Message Data" from OutcomeScenarios for the output to bind.
                    results[messageType + " Message Data"] = msgEnvelope.HL7Messages[currentIteration];
                    return new ResultData(messageType, results);
                }
                else
                {
                    // Unselected messages are not passed on; only their class name is returned,
                    // under "Message Type".
                    results["Message Type"] = messageType;
                    return new ResultData(OTHER_MESSAGE, results);
                }
            }
            trackingData.RemoveExecutionData(executionDataKey);
            return new ResultData("Done");
        }

        // Linear, case-sensitive match of the runtime class name against each configured enum
        // name; no match, including with an empty configuration, gives false.
        private bool IsDesiredType(string messageType)
        {
            foreach (HL7Message m in this.OutputMessageTypes)
            {
                if (messageType == m.ToString())
                    return true;
            }
            return false;
        }

        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(Envelope)), INPUT_MESSAGE_ENVELOPE) };
            }
        }
    }

    [AutoRegisterStep("For Each Abstract Message", new string[] { "HL7", "Processing Steps" })]
    [Writable]
    public class ForEachAbstractMessageInEnvelope : BaseFlowAwareStep, ISyncStep
    {
        // Inputs
        private const string INPUT_MESSAGE_ENVELOPE = "Message Envelope";

        // Outputs
        private const string OUTPUT_MESSAGE_DATA = "Message Data";

        public static string DONE = "Done";

        // Fixed outcomes: "Next Message" for every envelope entry regardless of type, and Done
        // when the envelope is used up or missing.
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return (new List<OutcomeScenarioData>(){
                        new OutcomeScenarioData("Next Message",
                                new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), OUTPUT_MESSAGE_DATA)),
                        new OutcomeScenarioData(DONE)
                    }).ToArray();
            }
        }

        // Uses the same per-step counter as the other loops; a null envelope goes straight to
        // removing the counter and returning Done.
        public ResultData Run(StepStartData data)
        {
            PrimaryFlowTrackingData trackingData = FlowEngine.GetTopFlowTrackingData(data.FlowTrackingID);
            int currentIteration;
            string executionDataKey = this.FlowStep.Id + data.FlowTrackingID;
            object execData = trackingData.GetExecutionData(executionDataKey);
            if (execData == null)
            {
                currentIteration = 0;
                trackingData.SetExecutionData(executionDataKey, currentIteration);
            }
            else
            {
                currentIteration = (int)execData;
                currentIteration++;
                trackingData.SetExecutionData(executionDataKey, currentIteration);
            }
            Envelope msgEnvelope = (Envelope)(((IDictionary<string, object>)data.Data)[INPUT_MESSAGE_ENVELOPE]);
            if (msgEnvelope != null && msgEnvelope.MessageCount > currentIteration)
            {
                Dictionary<string, object> results = new Dictionary<string, object>();
                results[OUTPUT_MESSAGE_DATA] = msgEnvelope.HL7Messages[currentIteration];
                return new ResultData("Next Message", results);
            }
            trackingData.RemoveExecutionData(executionDataKey);
            return new ResultData("Done");
        }

        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(Envelope)), INPUT_MESSAGE_ENVELOPE) };
            }
        }
    }

    [AutoRegisterStep("Get Group", new string[] { "HL7", "Processing Steps" })]
    [Writable]
    public class GetGroup : BaseFlowAwareStep, ISyncStep
    {
        public const string INPUT_HL7_MESSAGE = "HL7 Message";
        public const string OUTPUT_GROUP_DATA = "Group";

        public static string DONE = "Done";

        // The group whose property name is looked up on the input message at run time.
        [WritableValue]
        private HL7Group group;

        public HL7Group Group
        {
            get { return group; }
            set
            {
                group = value;
                // The constant's value "Group" is the same as this property's name, so the
                // notification names the right property.
                OnPropertyChanged(OUTPUT_GROUP_DATA);
                OnPropertyChanged("OutcomeScenarios");
            }
        }

        // Done always carries the output typed as AbstractGroup, whichever group is configured;
        // Not Found carries nothing.
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return (new List<OutcomeScenarioData>(){
                        new OutcomeScenarioData("Not Found"),
                        new OutcomeScenarioData(DONE,
                                new DataDescription(new DecisionsNativeType(typeof(AbstractGroup)), OUTPUT_GROUP_DATA))
                    }).ToArray();
            }
        }

        public ResultData Run(StepStartData data)
        {
            // The as cast yields null for a missing value or a non-message value, and both lead to
            // Not Found.
            AbstractMessage msg = (((IDictionary<string, object>)data.Data)[INPUT_HL7_MESSAGE] as AbstractMessage);
            if (msg != null)
            {
                // GetProperties returns only public properties, so the group must be exposed as a
                // public property of the message class.
                var properties = msg.GetType().GetProperties();
                foreach (var property in properties)
                {
                    // Matches on the property's name, which is the group's name.
                    if (property.Name == Group.ToString())
                    {
                        Dictionary<string, object> results = new Dictionary<string, object>();
                        // The first property whose name matches is returned with Done even if its
                        // value is null; Not Found is only returned when no property name matches.
                        results[OUTPUT_GROUP_DATA] = property.GetValue(msg);
                        return new ResultData(DONE, results);
                    }
                }
            }
            return new ResultData("Not Found");
        }

        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), INPUT_HL7_MESSAGE) };
            }
        }
    }
}
