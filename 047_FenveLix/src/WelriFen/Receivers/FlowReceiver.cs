/*
 * Gets a message on each scheduled run by running a configured flow and sending its first result
 * value, as text, to the HL7 interface service. Receive loads the flow by the ID held in Flow and
 * starts it with new, empty state data. It then asks the flow engine for the current user's next
 * instruction for that run and acts only when that instruction reports completion. A nested
 * job-data class carries the same flow setting and reports no validation issues of its own.
 */
using WelriFen.Emitters;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.ProviderModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using TorveNor.Utilities.XML;
using TorveNor.Data.ORMapper;

namespace WelriFen.Receivers
{
    public class FlowReceiver : AbstractReceiverWithSchedule
    {
        /// <summary>
        /// Holds the chosen flow's ID, which Receive passes to FlowEngine.LoadFlowByID.
        /// </summary>
        [ORMField]
        [WritableValue]
        string flowID;
        [PropertyClassification(2, "Flow for Messages", new string[] { "Configuration" })]
        [RequiredProperty("Flow is required")]
        [ElementRegistrationPickerEditor(new ElementType[] { ElementType.Flow }, "WelriFen.ProcessingFlowBehavior", "78FB984A-78F5-4C00-971B-F8FF28BA619B", false, "Pick Flow", PickerActions.EditNew_And_Edit_And_Pick)]
        [DataMember]
        public string Flow
        {
            get
            {
                return flowID;
            }
            set
            {
                flowID = value;
                OnPropertyChanged("Flow");
            }
        }

        /// <summary>
        /// Any instruction other than FlowCompletedInstruction ends the call with no message and no
        /// error.
        /// </summary>
        public override void Receive()
        {
            base.Receive();

            log.LogDebug(null, "Running the flow to receive a text envelope");
            TorveNor.Design.Flow.Flow flow = FlowEngine.LoadFlowByID(Flow, false, true);
            log.LogDebug(null, "Starting the receiver's flow with ID = {0}", Flow);
            string guid = FlowEngine.Start(flow, new FlowStateData(), false);

            log.LogDebug(null, "popping instruction to be returned");

            FlowExecutionStateInstruction instruction = FlowEngine.GetInstructionForCurrentUser(guid);

            if (instruction is FlowCompletedInstruction)
            {
                var complete = (FlowCompletedInstruction)instruction;

                // A completed flow must return at least one result pair. Only the first pair is
                // used and any others are ignored.
                if (complete.ResultData == null || complete.ResultData.Length == 0)
                    throw new Exception(String.Format("Flow '{0}' can not be used as HL7 source since it returned nothing", Flow));

                log.LogDebug(this, "Flow completed, getting message from end step if correct end step configuration is present.");
                DataPair data = complete.ResultData[0];
                log.LogDebug(this, "Found output data to use.");

                // A null output value throws, while any non-null value is accepted and turned into
                // text with ToString.
                if (data.OutputValue == null)
                    throw new Exception(
                        "The value received from flow is null.");

                var message = data.OutputValue.ToString();
                log.LogDebug(this, "Text Envelope received from flow: {0}", message);

                LastMessageReceived = message;
                // Where FileReceiver passes the file name, this passes a label with the flow ID,
                // for example 'Received from flow [Id:abc]'.
                HL7InterfaceService.Instance.ProcessTextEnvelopeFromReceiver(UserContextHolder.GetCurrent(), EntityFolderID, message, ReceiverId, String.Format("Received from flow [Id:{0}]", Flow), ProcessingStage.PreProcessing);
            }
        }

        /// <summary>
        /// Job-side copy of the Flow setting. Here the picker names the flow behaviour by type.
        /// </summary>
        [ValidationRules]
        public class FlowReceiverJobData : AbstractReceiverJobData, IValidationSource
        {
            public FlowReceiverJobData(CompositeContextProvider provider, string folderId)
                : base(provider, folderId) { }

            [ORMField]
            string flowID;
            [DataMember]
            [PropertyClassification(3, "Flow for Messages", new string[] { "Settings" })]
            [RequiredProperty("Flow is required")]
            [ElementRegistrationPickerEditor(new ElementType[] { ElementType.Flow }, typeof (ProcessingFlowBehavior), PickerActions.EditNew_And_Edit_And_Pick)]
            public string Flow
            {
                get
                {
                    return flowID;
                }
                set
                {
                    flowID = value;
                    OnPropertyChanged("Flow");
                }
            }

            /// <summary>
            /// Always returns an empty array. The required-flow rule is declared by the
            /// RequiredProperty attribute on Flow.
            /// </summary>
            public ValidationIssue[] GetValidationIssues()
            {
                return new ValidationIssue[0];
            }
        }
    }
}
