/*
 * Runs the three flows an HL7 interface can configure, on behalf of HL7Engine: pre-processing on
 * raw text, processing on a parsed Envelope, and post-processing on ER7 text. Each run reads the
 * interface settings from HL7InterfaceData and starts the configured flow with two parameters,
 * "InterfaceId" and "HL7 Envelope". It then reads the current user's instruction for that run, and
 * only a completed flow's "Result" output replaces the input. HL7Engine calls the Check methods
 * first to decide whether the pre and post flows run at all. A false return from the pre or
 * processing run makes HL7Engine stop that message as aborted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using WelriFen.DataTypes.HL7v23;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Hosting;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Design.Flow.Service;

namespace WelriFen
{
    /// <summary>
    /// Class containing helper methods for executing HL7 flows within HL7 folder settings configuration.
    /// </summary>
    public class HL7FlowEngine
    {
        private static readonly Log log = new Log(typeof(HL7FlowEngine));

        #region BusinessRule and reference caching
        /// <summary>
        /// True only when the interface names a pre-processing flow and that registered element
        /// does not carry the LocalValueType attribute. HL7Engine skips pre-processing entirely
        /// when this returns false.
        /// </summary>
        internal static bool CheckPreProcessingSetupAndValid(string hl7FolderId)
        {
            HL7InterfaceData hl7Folder = HL7InterfaceData.GetHL7InterfaceData(hl7FolderId);
            // A blank or whitespace flow ID means pre-processing is switched off, so no
            // configuration lookup is made.
            if (string.IsNullOrWhiteSpace(hl7Folder.PreProcessingFlow)) return false;
            ElementRegistration reg = ConfigurationStorageService.Instance.GetByID(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), hl7Folder.PreProcessingFlow);
            return !reg.ElementAttribute.Contains(ElementType.LocalValueType);
        }
        /// <summary>
        /// Same rule as the pre-processing check, applied to the post-processing flow ID. HL7Engine
        /// only replaces the emittable text when this returns true.
        /// </summary>
        internal static bool CheckPostProcessingSetupAndValid(string hl7FolderId)
        {
            HL7InterfaceData hl7Folder = HL7InterfaceData.GetHL7InterfaceData(hl7FolderId);
            if (string.IsNullOrWhiteSpace(hl7Folder.PostProcessingFlow)) return false;
            ElementRegistration reg = ConfigurationStorageService.Instance.GetByID(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), hl7Folder.PostProcessingFlow);
            return !reg.ElementAttribute.Contains(ElementType.LocalValueType);
        }

        #endregion

        #region Flow Execution

        /// <summary>
        /// Executes the pre processing flow for the given HL7 folder config
        /// </summary>
        internal static bool RunPreProcessingFlow(string hl7FolderId, string message, out string resultMessage)
        {
            // The out value defaults to the input, so a flow that completes without a usable
            // "Result" passes the message through unchanged.
            resultMessage = message; //return something by default
            HL7InterfaceData hl7Folder = HL7InterfaceData.GetHL7InterfaceData(hl7FolderId);
            // Callers are expected to have passed CheckPreProcessingSetupAndValid first.
            // HL7Engine's TryRunPreProcessFlow catches this exception, records a task and carries
            // on with the original text.
            if (string.IsNullOrWhiteSpace(hl7Folder.PreProcessingFlow))
                throw new Exception("Pre processing is not setup on interface");
            log.LogDebug(null, "Running the raw message pre parser flow to edit the raw message.");
            // The flow receives the raw text under "HL7 Envelope". The processing flow uses the
            // same key but receives a parsed Envelope object.
            KeyValuePair<string, object>[] parameters = new KeyValuePair<string, object>[]
            {
                new KeyValuePair<string, object>("InterfaceId", hl7FolderId),
                new KeyValuePair<string, object>("HL7 Envelope", message)
            };
            log.LogDebug(null, "Starting flow with ID = {0} and message = {1}", hl7Folder.PreProcessingFlow, message);
            Flow flow = FlowEngine.LoadFlowByID(hl7Folder.PreProcessingFlow, false, true);
            string flowGuid = FlowEngine.Start(flow, new FlowStateData(parameters), false);
            log.LogDebug(null, "popping instruction to be returned");
            // The instruction is read straight after Start. Any type other than
            // FlowCompletedInstruction falls to the final return false, which HL7Engine treats
            // like an abort.
            FlowExecutionStateInstruction lastInstruction = FlowEngine.GetInstructionForCurrentUser(flowGuid);
            if (lastInstruction is FlowCompletedInstruction)
            {
                FlowCompletedInstruction flowResult = (FlowCompletedInstruction)lastInstruction;
                // An end step named "Abort" stops the message. HL7Engine then marks the header
                // "Pre Process Aborted" and does not parse.
                if (flowResult.ResultName == "Abort") //you can get aborted if you want to skip for some reason.
                {
                    log.LogDebug(null, "Pre Process flow completed with Abort result");
                    return false;
                }
                if (flowResult.ResultData != null && flowResult.ResultData.Length > 0)
                {
                    log.LogDebug(null, "Flow completed, getting message from end step if correct end step configuration is present.");
                    // Only the first output named "Result" is used, and any others with that name
                    // are ignored. If none exists, the message is returned unchanged but the run
                    // still counts as successful.
                    DataPair envelope = flowResult.ResultData.FirstOrDefault(x => x.Name == "Result");
                    log.LogDebug(null, "Found output data to use.");
                    // A null output also keeps the original text. If the resulting text is empty,
                    // HL7Engine stops with "Pre Process Removed All Data".
                    if (envelope != null && envelope.OutputValue != null)
                    {
                        resultMessage = envelope.OutputValue.ToString();
                        log.LogDebug(null, "Message after raw processing flow: {0}", resultMessage);
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Executes the global processing flow for the given HL7 folder config
        /// </summary>
        internal static bool RunProcessingFlow(string hl7FolderId, Envelope envelope, out Envelope resultEnvelope)
        {
            // Unlike pre-processing, the flow ID is not checked for blank here. The processing
            // stage always runs when HL7Engine allows it.
            resultEnvelope = envelope; //return the envelope if the flow does not complete with result data.
            HL7InterfaceData hl7Folder = HL7InterfaceData.GetHL7InterfaceData(hl7FolderId);
            KeyValuePair<string, object>[] parameters = new KeyValuePair<string, object>[]
            {
                new KeyValuePair<string, object>("InterfaceId", hl7FolderId),
                new KeyValuePair<string, object>("HL7 Envelope", envelope)
            };
            log.LogDebug(null, "Starting processing flow with ID = {0}", hl7Folder.ProcessingFlow);
            Flow flow = FlowEngine.LoadFlowByID(hl7Folder.ProcessingFlow, false, true);
            string flowGuid = FlowEngine.Start(flow, new FlowStateData(parameters), false);
            log.LogDebug(null, "popping instruction to be returned");
            FlowExecutionStateInstruction lastInstruction = FlowEngine.GetInstructionForCurrentUser(flowGuid);
            // A flow that has not reached a completed instruction returns false, and HL7Engine
            // then marks the header "Process Aborted".
            if (lastInstruction is FlowCompletedInstruction)
            {
                FlowCompletedInstruction flowResult = (FlowCompletedInstruction)lastInstruction;
                if (flowResult.ResultName == "Abort") //you can get aborted if you want to skip for some reason.
                {
                    log.LogDebug(null, "Process flow completed with Abort result");
                    return false;
                }
                // Empty result data returns true with the input envelope, and no MSH stamping is
                // applied in that case.
                if (flowResult.ResultData != null && flowResult.ResultData.Length > 0)
                {
                    log.LogDebug(null, "Flow completed, getting envelope from end step if correct end step configuration is present.");
                    DataPair resultPair = flowResult.ResultData.FirstOrDefault(x => x.Name == "Result");
                    log.LogDebug(null, "Found output data to use.");
                    if (resultPair != null && resultPair.OutputValue != null)
                    {
                        // The output must be an Envelope object, since the cast throws for any
                        // other type. HL7Engine catches that exception, sets "Process Failed",
                        // creates an assignment and rethrows.
                        resultEnvelope = (Envelope)resultPair.OutputValue;
                        // Stamping runs only on an envelope returned by the flow, so interface
                        // settings override whatever MSH values the flow produced.
                        ProcessResultEnvelopeForOutboundMSHSegments(hl7Folder, resultEnvelope);
                    }
                    else throw new Exception("Processing flow does not return a processed Envelope with name: Result");
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Processes the outbound envelope with the respective sending application, sending facility and MESSAGE Type from the folder configuration.  If these are not blank, they should take precedence.
        /// This lets you create envelopes on the received envelope and if you want to "redirect" them to another application... this method will stamp the outbound envelope with the correct one from configuration.
        /// </summary>
        private static void ProcessResultEnvelopeForOutboundMSHSegments(HL7InterfaceData hl7Interface, Envelope resultEnvelope)
        {
            // Every message in the envelope is updated in place. Because resultEnvelope is the
            // same object handed back through the out parameter, the caller sees the stamped
            // values.
            foreach (AbstractMessage msg in resultEnvelope.HL7Messages)
            {
                msg.SetValuesOnMSH(hl7Interface);
            }
        }

        /// <summary>
        /// Executes the post processing flow for the given HL7 folder config
        /// </summary>
        internal static string RunPostProcessingFlow(string hl7FolderId, string textEnvelope)
        {
            HL7InterfaceData hl7Folder = HL7InterfaceData.GetHL7InterfaceData(hl7FolderId);

            KeyValuePair<string, object>[] parameters = new KeyValuePair<string, object>[]
            {
                new KeyValuePair<string, object>("InterfaceId", hl7FolderId),
                new KeyValuePair<string, object>("HL7 Envelope", textEnvelope)
            };
            // This check comes after the parameters are built, so nothing is started for a blank
            // ID. HL7Engine's TryRunPostProcessFlow catches the exception, sets "Post Process
            // Failed" and emits the unprocessed text.
            if (string.IsNullOrWhiteSpace(hl7Folder.PostProcessingFlow)) throw new Exception("The post process flow is not set up on the interface " + hl7Folder.FolderName);
            Flow flow = FlowEngine.LoadFlowByID(hl7Folder.PostProcessingFlow, false, true);
            string flowGuid = FlowEngine.Start(flow, new FlowStateData(parameters), false);
            log.LogDebug(null, "popping instruction to be returned");
            FlowExecutionStateInstruction lastInstruction = FlowEngine.GetInstructionForCurrentUser(flowGuid);
            // Post-processing has no abort result. Any flow outcome other than a completed
            // "Result" yields the input text unchanged.
            string returnValue = textEnvelope;
            if (lastInstruction is FlowCompletedInstruction)
            {
                FlowCompletedInstruction flowResult = (FlowCompletedInstruction)lastInstruction;
                if (flowResult != null && flowResult.ResultData != null && flowResult.ResultData.Length > 0)
                {
                    log.LogDebug(null, "Flow completed, getting envelope from end step if correct end step configuration is present.");
                    DataPair envelope = flowResult.ResultData.FirstOrDefault(x => x.Name == "Result");
                    log.LogDebug(null, "Found output data to use.");
                    // The output must be a string, because the cast throws for any other type. A
                    // null value leaves the original text, and an empty string makes HL7Engine
                    // skip emitting and log an error.
                    if (envelope != null && envelope.OutputValue != null)
                        returnValue = (string)envelope.OutputValue;
                }
            }
            return returnValue;
        }

        #endregion
    }
}
