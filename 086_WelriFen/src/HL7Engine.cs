/*
 * Takes a received HL7 message, as raw text or as an already parsed Envelope, records it through
 * StorageHelper, and moves it through optional pre-processing, parsing, processing,
 * post-processing and emitting. Text input runs the pre-process flow and the parser right away,
 * then passes the Envelope to ProcessEnvelopeWithHeader, which queues a HL7ProcessingThreadJob on
 * ThreadJobService instead of finishing inline. ProcessEnvelopeWithHeaderOnThreadJobService runs
 * the processing flow and turns the result back into ER7 text. It then optionally runs the
 * post-process flow and hands the text to the interface's enabled emitters. One
 * HL7ReceivedMessageHeader carries the status through the steps, and most failures also create an
 * assignment through HL7AssignmentHelper.
 */
using System;
using System.Linq;
using WelriFen.DataStorage;
using WelriFen.DataTypes;
using WelriFen.Emitters;
using WelriFen.Parser;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer;

namespace WelriFen
{
    public static class HL7Engine
    {        
        static Log LOG = new Log("HL7");

        /// <summary>
        /// Entry point for raw text. It stores the received message first, so a header exists
        /// before any step can fail, then continues with that header.
        /// </summary>
        internal static void ProcessTextEnvelope(string hl7InterfaceId, string hl7MessageEnvelope, string sourceId, string sourceName, HL7SourceType sourceType, HL7ParserOptions options, string sourceDescription = null, ProcessingStage stageToStart = ProcessingStage.PreProcessing, SimpleKeyValuePair[] additionalDataForFlow = null)
        {
            var statusHeader = StorageHelper.StoreReceivedMessage(hl7InterfaceId, hl7MessageEnvelope, sourceId, sourceName, sourceType, sourceDescription);
            ProcessTextEnvelopeWithHeader(hl7InterfaceId, hl7MessageEnvelope, statusHeader, options, stageToStart, additionalDataForFlow);
        }

        /// <summary>
        /// Works like the text entry point but takes an Envelope that is already parsed. The stored
        /// copy is the envelope's ToString() text, and parsing is skipped, going straight to
        /// queueing.
        /// </summary>
        internal static void ProcessEnvelope(string hl7InterfaceId, Envelope hl7Envelope, string sourceId, string sourceName, HL7SourceType sourceType, string sourceDescription = null, ProcessingStage stageToStart = ProcessingStage.PreProcessing, SimpleKeyValuePair[] additionalDataForFlow = null)
        {
            var statusHeader = StorageHelper.StoreReceivedMessage(hl7InterfaceId, hl7Envelope.ToString(), sourceId, sourceName, sourceType, sourceDescription);
            ProcessEnvelopeWithHeader(hl7InterfaceId, hl7Envelope, statusHeader, stageToStart, additionalDataForFlow);
        }

        internal static void ProcessTextEnvelopeWithHeader(string hl7InterfaceId, string hl7MessageEnvelope, HL7ReceivedMessageHeader statusHeader, HL7ParserOptions options, ProcessingStage stageToStart = ProcessingStage.PreProcessing, SimpleKeyValuePair[] additionalDataForFlow = null)
        {
            // A missing header is replaced with a new one so the status calls below need no null
            // checks; the later processing method still checks for null on its own.
            if (statusHeader == null) statusHeader = new HL7ReceivedMessageHeader();

            // The received count rises on every call, including messages that the pre-process flow
            // aborts or the parser rejects.
            HL7InterfaceData.GetHL7InterfaceData(hl7InterfaceId).IncrementReceivedCount();

            string messageForFlow = hl7MessageEnvelope;

            // The pre-process flow runs only when the start stage allows it and the interface has
            // a usable flow; when it is skipped, messageForFlow keeps the original text. Only a
            // false result from the flow stops here, because a thrown flow error is absorbed
            // inside TryRunPreProcessFlow and processing goes on.
            if (StageAllowed(stageToStart, ProcessingStage.PreProcessing) && CanRunPreProcess(hl7InterfaceId) &&
                !TryRunPreProcessFlow(hl7InterfaceId, hl7MessageEnvelope, out messageForFlow, statusHeader))
            {
                LOG.Debug("HL7 process aborted by Pre Process Flow");
                statusHeader.SetStatus("Pre Process Aborted");
                return;
            }

            // A pre-process result that is null or empty ends processing quietly, with a status
            // set but no exception and no assignment.
            if (string.IsNullOrEmpty(messageForFlow))
            {
                LOG.Debug("Nothing to process after Pre Process Flow has been executed");
                statusHeader.SetStatus("Pre Process Removed All Data");
                return;
            }

            Envelope envelopeForFlow = null;

            try
            {
                LOG.Debug("Calling the HL7 Parser");
                // Parser errors do not stop processing: the envelope still goes on, and the errors
                // are saved on the header for the status set later.
                envelopeForFlow = HL7Parser.Parse(messageForFlow, options);
                if (envelopeForFlow != null)
                {
                    statusHeader.HadParserErrors = envelopeForFlow.HadParserErrors();
                    statusHeader.ParserErrors = statusHeader.HadParserErrors ? envelopeForFlow.GetParserErrors() : null;
                    if (statusHeader.HadParserErrors)
                    {
                        statusHeader.SetStatus("Parsed With Errors");
                        LOG.Debug("Parsed with errors: " + messageForFlow);
                    }
                    else
                    {
                        LOG.Debug("Parsed Successfully: " + messageForFlow);
                    }
                }
            }
            catch (Exception ex)
            {
                // A parser exception marks the header, creates an assignment holding the exception
                // text and is rethrown to the caller, so nothing is queued.
                statusHeader.SetStatus("Could Not Parse");
                HL7AssignmentHelper.CreateAssignment(statusHeader, ex.ToString(), hl7InterfaceId);
                throw;
            }
            
            // A null result with no exception is also treated as a failure, but unlike the catch
            // above it creates no assignment.
            if (envelopeForFlow == null)
            {
                LOG.Debug("The envelope could not be parsed");
                statusHeader.SetStatus("Could Not Parse");
                throw new Exception("The envelope could not be parsed: " + messageForFlow);
            }

            ProcessEnvelopeWithHeader(hl7InterfaceId, envelopeForFlow, statusHeader, stageToStart, additionalDataForFlow);
        }

        /// <summary>
        /// Does no processing itself; it only enqueues a job for the current time. The queue name
        /// joins the interface id with its QueueIndex() value, e.g. interface "A" with index 2
        /// gives "HL7-A-2". The default start stage here is Processing, unlike the text methods.
        /// </summary>
        internal static void ProcessEnvelopeWithHeader(string hl7InterfaceId, Envelope hl7MessageEnvelope, HL7ReceivedMessageHeader statusHeader, ProcessingStage stageToStart = ProcessingStage.Processing, SimpleKeyValuePair[] additionalDataForFlow = null)
        {
            var interfaceData = HL7InterfaceData.GetHL7InterfaceData(hl7InterfaceId);
            ThreadJobService.AddToQueue(DateTime.Now, new HL7ProcessingThreadJob(hl7InterfaceId, hl7MessageEnvelope, statusHeader, stageToStart, additionalDataForFlow), $"HL7-{hl7InterfaceId}-{interfaceData.QueueIndex()}");
        }
        
        /// <summary>
        /// Runs the remaining stages for one envelope. statusHeader may be null on this path, so
        /// each status update is guarded.
        /// </summary>
        internal static void ProcessEnvelopeWithHeaderOnThreadJobService(string hl7InterfaceId, Envelope hl7MessageEnvelope, HL7ReceivedMessageHeader statusHeader, ProcessingStage stageToStart = ProcessingStage.Processing, SimpleKeyValuePair[] additionalDataForFlow = null)
        {
            Envelope envelopeResultFromProcessing = null;
            
            if (statusHeader != null)
            {
                // The report's message type comes from the envelope; a message parsed with errors
                // keeps that status.
                statusHeader.MessageType = string.Join(",", hl7MessageEnvelope.HL7Messages.Select(m => m.MessageType.ToString()).Distinct());
                statusHeader.SetStatus(statusHeader.HadParserErrors ? "Parsed With Errors" : "Received");
            }

            // When the start stage is past processing, the input envelope goes on to emitting
            // unchanged, without the processing flow.
            if (StageAllowed(stageToStart, ProcessingStage.Processing))
            {
                try
                {
                    // A false result means the flow aborted or did not complete, and the method
                    // returns without emitting or creating an assignment. Exceptions are recorded
                    // and rethrown, including a processing flow that returns data without a Result
                    // entry.
                    if (!HL7FlowEngine.RunProcessingFlow(hl7InterfaceId, hl7MessageEnvelope, additionalDataForFlow, out envelopeResultFromProcessing))
                    {
                        LOG.Debug("HL7 process aborted by Processing Flow");
                        if (statusHeader != null)
                        {
                            statusHeader.SetStatus("Processing");
                        }
                        return;
                    }
                    LOG.Debug("All Processing Flows Complete, Emitting: " + envelopeResultFromProcessing?.ToString());
                }
                catch (Exception ex)
                {
                    LOG.Error("Processing flow failed to be executed");
                    if (statusHeader != null)                  
                    {
                        statusHeader.SetStatus("Process Failed");
                    }
                    HL7AssignmentHelper.CreateAssignment(statusHeader, ex.ToString(), hl7InterfaceId);
                    throw;
                }
            }
            else
            {
                envelopeResultFromProcessing = hl7MessageEnvelope;
            }
            
            // The ER7 text is built with options that set only the interface's HL7 version.
            var parseOptions = GetInterfaceParserOptions(hl7InterfaceId);
            string envelopeToEmit = envelopeResultFromProcessing.GetER7(parseOptions);
            
            // If the post-process flow throws, TryRunPostProcessFlow returns the unmodified ER7
            // text, so the message is still emitted.
            if (StageAllowed(stageToStart, ProcessingStage.PostProcessing) && CanRunPostProcess(hl7InterfaceId))
            {
                envelopeToEmit = TryRunPostProcessFlow(hl7InterfaceId, envelopeResultFromProcessing.GetER7(parseOptions), statusHeader);
            }

            // Empty text, which can happen when the post-process flow returns an empty Result,
            // skips emitting and only writes a log entry.
            if (!string.IsNullOrEmpty(envelopeToEmit))
            {
                var receivedMessageId = statusHeader?.Id;
                TryToEmitEnvelope(hl7InterfaceId, envelopeToEmit, receivedMessageId, statusHeader);
            }
            else
            {
                LOG.Error("Processing or Post processing failed and a message could not be emitted.  Please check tasks.");
            }
        }

        /// <summary>
        /// Builds parser options from the interface's stored version alone; every other option
        /// keeps its default.
        /// </summary>
        public static HL7ParserOptions GetInterfaceParserOptions(string hl7InterfaceId)
            {
                var hl7Interface = HL7InterfaceData.GetHL7InterfaceData(hl7InterfaceId);
                var options = new HL7ParserOptions()
                {
                    Version = hl7Interface.Version
                };
                return options;
            }

            /// <summary>
            /// A stage runs only when its enum value is at least the requested start stage, so
            /// stages ordered before stageToStart are skipped and those after it run.
            /// </summary>
            static bool StageAllowed(ProcessingStage stageToStartVariable, ProcessingStage processingStageOfEngine)
            {
                return processingStageOfEngine >= stageToStartVariable;
            }

            static bool CanRunPreProcess(string hl7InterfaceId)
            {
                return HL7FlowEngine.CheckPreProcessingSetupAndValid(hl7InterfaceId);
            }

            static bool CanRunPostProcess(string hl7InterfaceId)
            {
                return HL7FlowEngine.CheckPostProcessingSetupAndValid(hl7InterfaceId);
            }

            /// <summary>
            /// Returns false only when the flow itself reports an abort or does not complete. An
            /// exception is logged, marked on the header and turned into an assignment, and the
            /// method still returns true so the caller keeps going.
            /// </summary>
            static bool TryRunPreProcessFlow(string hl7InterfaceId, string hl7MessageEnvelope, out string resultingMessage, HL7ReceivedMessageHeader messageHeader)
            {
                // Seeding the out value with the input keeps the caller's message set to the input
                // text if the flow throws.
                resultingMessage = hl7MessageEnvelope;

                try
                {
                    LOG.Debug("Received Message: " + hl7MessageEnvelope);
                    if (!HL7FlowEngine.RunPreProcessingFlow(hl7InterfaceId, hl7MessageEnvelope, out resultingMessage))
                    {
                        LOG.Debug("HL7 Process is aborting.");
                        return false;
                    }
                    LOG.Debug("Raw Processing Yields: " + resultingMessage);
                }
                catch (Exception ex)
                {
                    messageHeader.SetStatus("Pre Process Failed");
                    HL7AssignmentHelper.CreateAssignment(messageHeader, ex.ToString(), hl7InterfaceId);
                    LOG.Error(ex, "Preprocessing Failed, Task Created.");
                }

                return true;
            }

            /// <summary>
            /// Errors are absorbed here: on an exception the header gets a status and an assignment
            /// is created, and the input text is returned so emitting can proceed. messageHeader
            /// may be null, hence the null-conditional call.
            /// </summary>
            static string TryRunPostProcessFlow(string hl7InterfaceId, string textEnvelope,
                HL7ReceivedMessageHeader messageHeader)
            {
                string envelopeToEmit = textEnvelope;
                try
                {
                    envelopeToEmit = HL7FlowEngine.RunPostProcessingFlow(hl7InterfaceId, textEnvelope);
                    LOG.Debug("Post processing flow complete: " + envelopeToEmit.ToString());
                }
                catch (Exception ex)
                {
                    messageHeader?.SetStatus("Post Process Failed");
                    HL7AssignmentHelper.CreateAssignment(messageHeader, ex.ToString(), hl7InterfaceId);
                    LOG.Error(ex, "Post Processing Failed, Task Created.");
                }

                return envelopeToEmit;
            }

            /// <summary>
            /// Emit failures never propagate. The header, if present, gets a status, an assignment
            /// is created and the error is logged.
            /// </summary>
            static void TryToEmitEnvelope(string hl7InterfaceId, string postProcessedTextEnvelope, string receivedMessageHeaderId, HL7ReceivedMessageHeader messageHeader)
            {
                try
                {
                    EmitEnvelope(hl7InterfaceId, postProcessedTextEnvelope, receivedMessageHeaderId);
                    LOG.Debug("Emitted {0}", receivedMessageHeaderId);
                }
                catch (Exception ex)
                {
                    if (messageHeader != null)
                    {
                        messageHeader.SetStatus("Send Failed");
                    }
                    HL7AssignmentHelper.CreateAssignment(messageHeader, ex.ToString(), hl7InterfaceId);
                    LOG.Error(ex, "Emitter Failed, Task Created.");
                }
            }

            /// <summary>
            /// The sent count rises once per envelope, before any emitter runs and even when none
            /// is enabled. Emitters run in the order GetInterfaceEmitters returns; if one throws,
            /// the rest are skipped and no sent copy is stored for it.
            /// </summary>
            static void EmitEnvelope(string hl7InterfaceId, string textEnvelope, string receivedMessageHeaderId)
            {
                HL7InterfaceData.GetHL7InterfaceData(hl7InterfaceId).IncrementSentCount();

                foreach (var emitter in HL7InterfaceService.GetInterfaceEmitters(hl7InterfaceId))
                {
                    if (emitter.Enabled)
                    {
                        // Receive-aware emitters are given the received header id before Emit is
                        // called; other emitters get only the text.
                        if (emitter is IReceiveAwareEmitter receiveAwareEmitter)
                        {
                            receiveAwareEmitter.ReceivedMessageHeaderId = receivedMessageHeaderId;
                        }
                        emitter.Emit(textEnvelope);
                        // A sent copy is stored per emitter, and only after its Emit returned
                        // without throwing.
                        StorageHelper.StoreSentMessage(hl7InterfaceId, emitter.EntityName, textEnvelope);
                    }
                }
            }
    }
}
