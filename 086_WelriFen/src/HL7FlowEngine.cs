/*
 * Runs the configurable flows attached to an HL7 interface: a pre-processing flow on raw text, a
 * processing flow on a parsed Envelope and a post-processing flow on ER7 text. Each run loads the
 * flow by id, starts it with the interface id and the message under the name "HL7 Envelope", and
 * reads the next instruction for the current user. Only a FlowCompletedInstruction counts as
 * finished. A completed flow returns its output through a result data entry named "Result", and
 * the pre- and processing flows can stop the message by ending with the result name "Abort". The
 * Check methods decide beforehand whether an optional flow should run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using WelriFen.DataStorage;
using WelriFen.Parser;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace WelriFen
{
    public class HL7FlowEngine
    {
        static readonly Log log = new Log(typeof(HL7FlowEngine));

        /// <summary>
        /// A flow counts as usable when the interface names one and its configuration entry is not
        /// marked with ElementType.System; an empty id returns false without any lookup.
        /// </summary>
        internal static bool CheckPreProcessingSetupAndValid(string hl7FolderId)
        {            
            var hl7Folder = HL7InterfaceData.GetHL7InterfaceData(hl7FolderId);
            if (string.IsNullOrWhiteSpace(hl7Folder.PreProcessingFlow))
            {
                return false;
            }

            var preFlowCheckOut = ConfigurationStorageService.Instance.GetByID(UserContextHolder.GetCurrent(), hl7Folder.PreProcessingFlow);
            return (!preFlowCheckOut.ElementAttribute.Contains(ElementType.System));
        }

        /// <summary>
        /// Applies the same rule as the pre-processing check to the post-processing flow id.
        /// </summary>
        internal static bool CheckPostProcessingSetupAndValid(string hl7FolderId)
        {
            var hl7Folder = HL7InterfaceData.GetHL7InterfaceData(hl7FolderId);
            if (string.IsNullOrWhiteSpace(hl7Folder.PostProcessingFlow))
            {
                return false;
            }

            var postFlowCheckOut = ConfigurationStorageService.Instance.GetByID(UserContextHolder.GetCurrent(), hl7Folder.PostProcessingFlow);
            return (!postFlowCheckOut.ElementAttribute.Contains(ElementType.System));
        }
        /// <summary>
        /// Returns true to continue and false to stop. resultMessage starts as the input and
        /// changes only when the flow returns a non-null "Result" value, whose ToString() becomes
        /// the new text. It throws when no flow is configured, which callers avoid by calling
        /// CheckPreProcessingSetupAndValid first.
        /// </summary>
        internal static bool RunPreProcessingFlow(string hl7FolderId, string message, out string resultMessage)
        {
            resultMessage = message;
            var folder = HL7InterfaceData.GetHL7InterfaceData(hl7FolderId);
            if (string.IsNullOrWhiteSpace(folder.PreProcessingFlow))
            {
                throw new Exception("Pre processing is not setup on interface");
            }

            log.Debug($"Running the raw message pre parser flow to edit the raw message.");

            var inputData = new[]
            {
                new KeyValuePair<string, object>("InterfaceId",hl7FolderId),
                new KeyValuePair<string, object>("HL7 Envelope", message),
            };
            log.Debug("Starting flow with ID = {0} and message = {1}", folder.PreProcessingFlow, message);
            // Get interface and then its associated Flow
            var flow = FlowEngine.LoadFlowByID(folder.PreProcessingFlow, false, true);
            // The flow is started and its instruction is read right away; any instruction other
            // than FlowCompletedInstruction, such as one from a flow that has not finished, makes
            // this method return false.
            var processID = FlowEngine.Start(flow, new FlowStateData(inputData), false);
            log.Debug("popping instruction to be returned");
            FlowExecutionStateInstruction instruction = FlowEngine.GetInstructionForCurrentUser(processID, false);

            if (instruction is FlowCompletedInstruction)
            {
                var instructionComplete = (FlowCompletedInstruction)instruction;

                // The result name is compared exactly, so only "Abort" with that casing stops the
                // message.
                if (instructionComplete.ResultName == "Abort")
                {
                    log.Debug($"Pre Process flow completed with Abort result");
                    return false;
                }

                if (instructionComplete.ResultData != null && instructionComplete.ResultData.Length > 0)
                {
                    log.Debug("Flow completed, getting message from end step if correct end step configuration is present.");
                    var outputData = instructionComplete.ResultData.FirstOrDefault(x => x.Name == "Result");
                    log.Debug("Found output data to use.");
                    if (outputData != null && outputData.OutputValue != null)
                    {
                        resultMessage = outputData.OutputValue.ToString();
                        log.Debug("Message after raw processing flow: {0}", resultMessage);
                    }
                }
                
                return true; // Completed, continue on the process.
            }

            return false;
        }
        
        /// <summary>
        /// Passes the envelope object itself into the flow, along with any extra key/value pairs. A
        /// completed flow with no result data returns true with the input envelope. Result data
        /// without a non-null "Result" throws, and a "Result" value that is not an Envelope fails
        /// at the cast.
        /// </summary>
        internal static bool RunProcessingFlow(string hl7FolderId, Envelope envelope, SimpleKeyValuePair[] additionalDataForFlow, out Envelope resultEnvelope)
        {
            resultEnvelope = envelope;
            var folder = HL7InterfaceData.GetHL7InterfaceData(hl7FolderId);

            var inputData = new List<KeyValuePair<string, object>>();
            inputData.Add(new KeyValuePair<string, object>("InterfaceId", hl7FolderId));
            inputData.Add(new KeyValuePair<string, object>("HL7 Envelope", envelope));

            // The extra pairs are added after the two standard entries, in their given order.
            if (additionalDataForFlow != null && additionalDataForFlow.Length > 0)
            {
                foreach (var simpleKeyValuePair in additionalDataForFlow)
                {
                    inputData.Add(new KeyValuePair<string, object>(simpleKeyValuePair.Key, simpleKeyValuePair.Value));
                }
            }

            log.Debug("Starting processing flow with ID = {0}", folder.ProcessingFlow);
            // Get interface and then its associated Flow
            var flow = FlowEngine.LoadFlowByID(folder.ProcessingFlow, false, true);
            var processID = FlowEngine.Start(flow, new FlowStateData(inputData.ToArray()), false);
            log.Debug("popping instruction to be returned");
            FlowExecutionStateInstruction instruction = FlowEngine.GetInstructionForCurrentUser(processID, false);

            if (instruction is FlowCompletedInstruction)
            {
                var instructionComplete = (FlowCompletedInstruction) instruction;

                if (instructionComplete.ResultName == "Abort")
                {
                    log.Debug($"Process flow completed with Abort result");
                    return false;
                }

                if (instructionComplete.ResultData != null && instructionComplete.ResultData.Length > 0)
                {
                    log.Debug("Flow completed, getting envelope from end step if correct end step configuration is present.");
                    DataPair outputData = instructionComplete.ResultData.FirstOrDefault(x => x.Name == "Result");
                    log.Debug("Found output data to use.");
                    if (outputData != null && outputData.OutputValue != null)
                    {
                        resultEnvelope = (Envelope)outputData.OutputValue;
                        // Each message in the returned envelope has its MSH values set from the
                        // interface's options before it is later turned into ER7.
                        ProcessResultEnvelopeForOutboundMSHSegments(folder, resultEnvelope);
                    }
                    else
                    {
                        throw new Exception("Processing flow does not return a processed Envelope with name: Result");
                    }
                }
                
                return true; // Completed, continue on the process.
            }

            return false;
        }
        
        /// <summary>
        /// Options come from HL7InterfaceService for the interface's EntityId, and SetValuesOnMSH
        /// is applied to each message in turn.
        /// </summary>
        static void ProcessResultEnvelopeForOutboundMSHSegments(HL7InterfaceData hl7Interface, Envelope resultEnvelope)
        {
            var parseOptions = HL7InterfaceService.GetOptionsForInterface(hl7Interface.EntityId);
            foreach (var message in resultEnvelope.HL7Messages)
            {
                message.SetValuesOnMSH(parseOptions);
            }
        }

        /// <summary>
        /// Unlike the other runs, this one has no abort result. It returns the "Result" string when
        /// present and the input text otherwise, including when the flow does not complete. The
        /// flow id is checked only after the input is built, and an empty id throws.
        /// </summary>
        internal static string RunPostProcessingFlow(string hl7FolderId, string textEnvelope)
        {           
            var folder = HL7InterfaceData.GetHL7InterfaceData(hl7FolderId);

            var inputData = new[]
            {
                new KeyValuePair<string, object>("InterfaceId",hl7FolderId),
                new KeyValuePair<string, object>("HL7 Envelope", textEnvelope),
            };

            if ( string.IsNullOrWhiteSpace(folder.PostProcessingFlow))
            {
                throw new Exception("The post process flow is not set up on the interface " + folder.FolderName);
            }

            // Get interface and then its associated Flow
            var flow = FlowEngine.LoadFlowByID(folder.PostProcessingFlow, false, true);
            var processID = FlowEngine.Start(flow, new FlowStateData(inputData), false);
            log.Debug("popping instruction to be returned");
            FlowExecutionStateInstruction instruction = FlowEngine.GetInstructionForCurrentUser(processID, false);
            String result = textEnvelope;
            if (instruction is FlowCompletedInstruction)
            {
                var instructionComplete = (FlowCompletedInstruction) instruction;
                if (instructionComplete != null && instructionComplete.ResultData != null && instructionComplete.ResultData.Length > 0)
                {
                    log.Debug("Flow completed, getting envelope from end step if correct end step configuration is present.");
                    DataPair outputData = instructionComplete.ResultData.FirstOrDefault(x => x.Name == "Result");
                    log.Debug("Found output data to use.");
                    if (outputData != null && outputData.OutputValue != null)
                    {
                        // The output is cast to string, so a flow that returns another type throws
                        // here and TryRunPostProcessFlow falls back to the input text.
                        result = (string)outputData.OutputValue;
                    }
                }
            }
             return result;
        }
    }
}
