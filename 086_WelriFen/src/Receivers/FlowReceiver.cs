/*
 * On each scheduled run, starts a configured flow with empty state data and takes the instruction
 * returned for the current user. When that instruction marks the flow as completed, the first
 * output value's string form becomes a text envelope for the HL7 interface service. Any other
 * instruction ends the run quietly, without a message. The nested job-data class holds the flow
 * ID, and its validation reports no issues.
 */
using WelriFen;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Utilities;
using System.Runtime.Serialization;

namespace WelriFen.Receivers
{
    [ExportableAttribute]
    [Writable]
    public class FlowReceiver : AbstractReceiverWithSchedule
    {




        /// <summary>
        /// The name of the flow that should be invoked on Intake
        /// we are wanting the flow to not have any input
        /// we are expecting a text envelope to be returned from the flow (should be single step flow with end step)
        /// </summary>
        [DataMember]
        [PropertyClassification(2, "Flow for Messages", new string[] { "Configuration" })]
        [RequiredProperty("Flow is required")]
        [ElementRegistrationPickerEditor(new ElementType[] { ElementType.Flow }, "WelriFen.ProcessingFlowBehavior", "78FB984A-78F5-4C00-971B-F8FF28BA619B", false, "Pick Flow", PickerActions.Create | PickerActions.Edit | PickerActions.FilterByOwner)]
        public string Flow
        {
            // The property exposes the stored flow ID, which is persisted through the flowID
            // field.
            get { return flowID; }
            set
            {
                flowID = value;
                OnPropertyChanged("Flow");
            }
        }
        [ORMField]
        [WritableValue]
        string flowID;



        public override void Receive()
        {
            base.Receive();
            //this is called on a timer
            HL7Constants.LOG.Debug("Running the flow to receive a text envelope");
            // The flow is loaded again on every run, so a change to the configured ID takes effect
            // on the next call.
            TorveNor.Design.Flow.Flow flow = FlowEngine.LoadFlowByID(this.Flow, false, true);
            //perform the flow start call
            HL7Constants.LOG.Debug("Starting the receiver's flow with ID = {0}", Flow);
            string flowExecutionId = FlowEngine.Start(flow, new FlowStateData(), false);
            //pop the thing to be returned
            HL7Constants.LOG.Debug("popping instruction to be returned");
            // The instruction is fetched right after the start. Only a completed flow is handled
            // here. Any other instruction type means no message and no exception for this run.
            var flowInstruction = FlowEngine.GetInstructionForCurrentUser(flowExecutionId, false);

            if (flowInstruction is TorveNor.Design.Flow.Service.Execution.FlowCompletedInstruction)
            {
                var flowResult = (TorveNor.Design.Flow.Service.Execution.FlowCompletedInstruction)flowInstruction;
                // A completed flow with no output throws, and the exception leaves Receive.
                if (flowResult.ResultData == null || flowResult.ResultData.Length == 0)
                {
                    throw new System.Exception($"Flow '{Flow}' can not be used as HL7 source since it returned nothing");
                }
                HL7Constants.LOG.Debug($"Flow completed, getting message from end step if correct end step configuration is present.");
                //this should be a 1 step flow, we want the first outputted value
                TorveNor.ServiceLayer.Services.ContextData.DataPair pair = flowResult.ResultData[0];
                HL7Constants.LOG.Debug($"Found output data to use.");
                if (pair.OutputValue is null)
                {
                    throw new System.Exception($"The value received from flow is null.");
                }
                // Any non-null output is converted with ToString, so a non-string value is passed
                // on as its string form.
                string textEnvelope = pair.OutputValue.ToString();
                HL7Constants.LOG.Debug("Text Envelope received from flow: {0}", textEnvelope);

                LastMessageReceived = textEnvelope;
                // The label names the flow: for a Flow ID "abc", it is "Received from flow
                // [Id:abc]".
                HL7InterfaceService.Instance.ProcessTextEnvelopeFromReceiver(UserContextHolder.GetCurrent(), this.EntityFolderID, textEnvelope, ReceiverId, $"Received from flow [Id:{Flow}]", ProcessingStage.PreProcessing);
            }
        }

        [ValidationRules]
        public class FlowReceiverJobData : AbstractReceiverJobData, IValidationSource
        {
            /// <summary>
            /// The nested class keeps its own persisted copy of the flow ID.
            /// </summary>
            [ORMField]
            string flowID;
            public FlowReceiverJobData(CompositeContextProvider provider, string folderId) : base(provider, folderId) { }


            [DataMember]

            [PropertyClassification(3, "Flow for Messages", new string[] { "Settings" })]
            [RequiredProperty("Flow is required")]
            [ElementRegistrationPickerEditor(new ElementType[] { ElementType.Flow }, typeof(ProcessingFlowBehavior), PickerActions.Create | PickerActions.Edit | PickerActions.FilterByOwner)]
            public string Flow
            {
                get { return flowID; }
                set
                {
                    flowID = value;
                    OnPropertyChanged("Flow");
                }
            }

            /// <summary>
            /// Always returns an empty array. The requirement for a flow is expressed only through
            /// the RequiredProperty attribute.
            /// </summary>
            public ValidationIssue[] GetValidationIssues()
            {
                return new ValidationIssue[] { };
            }
        }
    }
}
