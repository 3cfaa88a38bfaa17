using System;
using System.Linq;
using System.Threading.Tasks;
using WelriFen.DataStorage;
using WelriFen.Parser;
using TorveNor;
using TorveNor.ServiceLayer.Services.ContextData;
using WelriFen.DataTypes;
using WelriFen.Emitters;
using WelriFen.ValueSetBaseTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Hosting;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Utilities.MapperReader;

namespace WelriFen
{
    /// <summary>
    /// Core logic for processing HL7 messages.
    /// </summary>
    public static class HL7Engine
    {
        private static Log LOG = new Log("HL7");


        #region Main Process Methods

        /// <summary>
        /// Stores the received text envelope, which becomes the root header in the hierarchy of storage for tracking,
        /// and processes it against the configuration for a given folder.  This method evaluates if the processStageToStart
        /// is already set to a later stage and will handle accordingly.
        /// </summary>
        internal static void ProcessTextEnvelope(
            string hl7InterfaceId,
            string hl7MessageEnvelope,
            string sourceId,
            string sourceName,
            HL7SourceType sourceType,
            HL7ParserOptions options,
            string sourceDescription = null,
            ProcessingStage stageToStart = ProcessingStage.PreProcessing)
        {
            // The received text is stored before any pre-processing, so the header always holds
            // the message exactly as it arrived, even if a later stage aborts or throws.
            HL7ReceivedMessageHeader receivedMessageHeader = StorageHelper.StoreReceivedMessage(hl7InterfaceId, hl7MessageEnvelope, sourceId, sourceName, sourceType, sourceDescription);

            ProcessTextEnvelopeWithHeader(
                hl7InterfaceId,
                hl7MessageEnvelope,
                receivedMessageHeader,
                options,
                stageToStart);
        }

        /// <summary>
        /// Processes an envelope through the processing and post processing flows
        /// of the specified folder interface.  The received message is stored and becomes the root header
        /// in the hierarchy of storage for tracking.  This method evaluates if the processStageToStart
        /// is already set to a later stage and will handle accordingly.
        /// </summary>
        internal static void ProcessEnvelope(
            string hl7InterfaceId,
            Envelope hl7Envelope,
            string sourceId,
            string sourceName,
            HL7SourceType sourceType,
            string sourceDescription = null,
            ProcessingStage stageToStart = ProcessingStage.PreProcessing)
        {
            // The envelope is serialised with ToString for storage; the text kept is that
            // rendering, not any original wire text.
            HL7ReceivedMessageHeader receivedMessageHeader = StorageHelper.StoreReceivedMessage(hl7InterfaceId, hl7Envelope.ToString(), sourceId, sourceName, sourceType, sourceDescription);
            ProcessEnvelopeWithHeader(hl7InterfaceId, hl7Envelope, receivedMessageHeader, stageToStart);
        }

        /// <summary>
        /// Looks at the settings of the Folder and properly calls into the flow engine to get the raw
        /// message to parse, then takes the raw text message and calls in the HL7Parser to get an
        /// Envelope from the message and continue processing.  This method evaluates if the processStageToStart
        /// is already set to a later stage and will handle accordingly.
        /// </summary>
        internal static void ProcessTextEnvelopeWithHeader(
            string hl7InterfaceId,
            string hl7MessageEnvelope,
            HL7ReceivedMessageHeader statusHeader,
            HL7ParserOptions options,
            ProcessingStage stageToStart = ProcessingStage.PreProcessing)
        {
            //always create a root record for this....
            if (statusHeader == null) statusHeader = new HL7ReceivedMessageHeader();
            HL7InterfaceData interfaceData = HL7InterfaceData.GetHL7InterfaceData(hl7InterfaceId);
            // The count goes up before pre-processing, so aborted, empty and unparseable messages
            // are still counted as received.
            interfaceData.IncrementReceivedCount(); //keep track of how many times this interface has been called

            string rawPreProcessedMessage = hl7MessageEnvelope;
            // StageAllowed is true only when the requested start stage is at or before
            // PreProcessing; a later start sends the raw text straight to the parser.
            if (StageAllowed(stageToStart, ProcessingStage.PreProcessing) && CanRunPreProcess(hl7InterfaceId))
            {
                // A failing pre-process flow does not stop the message: TryRunPreProcessFlow
                // returns true with the text unchanged, and only an Abort result or an incomplete
                // flow returns false.
                if (!TryRunPreProcessFlow(hl7InterfaceId, hl7MessageEnvelope, out rawPreProcessedMessage, statusHeader))
                {
                    LOG.LogDebug(typeof(HL7Engine), "HL7 process aborted by Pre Process Flow");
                    statusHeader.SetStatus("Pre Process Aborted");
                    return;
                }
            }
            // Reached on an empty incoming message or when the pre-process flow returns an empty
            // Result; either way the message ends here with a status and no task.
            if (string.IsNullOrEmpty(rawPreProcessedMessage))
            {
                LOG.LogDebug(typeof(HL7Engine), "Nothing to process after Pre Process Flow has been executed");
                statusHeader.SetStatus("Pre Process Removed All Data");
                return; //do not keep going if there is nothing to process
            }

            Envelope hl7Envelope = null;
            try
            {
                LOG.LogDebug(null, "Calling the HL7 Parser");
                hl7Envelope = HL7Parser.Parse(rawPreProcessedMessage, options);
                if (hl7Envelope != null)
                {
                    // Parser errors do not stop processing; the errors are recorded on the header
                    // and the envelope still goes on to the processing flow.
                    if (hl7Envelope.HadParserErrors())
                    {
                        statusHeader.HadParserErrors = true;
                        statusHeader.ParserErrors = hl7Envelope.GetParserErrors();
                        statusHeader.SetStatus("Parsed With Errors");
                        LOG.LogDebug(null, "Parsed with errors: " + rawPreProcessedMessage);
                    }
                    else
                    {
                        LOG.LogDebug(null, "Parsed Successfully: " + rawPreProcessedMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                statusHeader.SetStatus("Could Not Parse");
                HL7AssignmentHelper.CreateAssignment(statusHeader, ex.ToString(), hl7InterfaceId);
                // The task is created before rethrowing so the failure can be followed up even
                // when the caller only sees the exception.
                throw;
            }

            // A null result from the parser is reported by throwing but, unlike a parser
            // exception, creates no task.
            if (hl7Envelope == null)
            {
                LOG.LogDebug(typeof(HL7Engine), "The envelope could not be parsed");
                statusHeader.SetStatus("Could Not Parse");
                throw new Exception("The envelope could not be parsed: " + rawPreProcessedMessage);
            }

            // From here the work is queued, so this method returns before processing,
            // post-processing and sending have run.
            ProcessEnvelopeWithHeader(hl7InterfaceId, hl7Envelope, statusHeader, stageToStart);
        }

        /// <summary>
        /// Processes an envelope, which kicks off the folder's processing and post processing flows after the message is parsed from the raw envelope if
        /// there are any parsing problems etc.  This overloaded method does not create the root record and is only for continuing the processing path.
        /// Always kicks off to the thread job and runs processing on a thread.
        /// </summary>
        internal static void ProcessEnvelopeWithHeader(
            string hl7InterfaceId,
            Envelope hl7MessageEnvelope,
            HL7ReceivedMessageHeader statusHeader,
            ProcessingStage stageToStart = ProcessingStage.Processing)
        {
            // Jobs are queued under a name built from the interface id, for example "HL7-abc" for
            // interface "abc".
            ThreadJobService.AddToQueue(DateTime.Now, new HL7ProcessingThreadJob(hl7InterfaceId, hl7MessageEnvelope, statusHeader, stageToStart), string.Format("HL7-{0}", hl7InterfaceId));
        }

        /// <summary>
        /// Processing of the envelope against the processing flow and the deliverer
        /// </summary>
        internal static void ProcessEnvelopeWithHeaderOnThreadJobService(
            string hl7InterfaceId,
            Envelope hl7MessageEnvelope,
            HL7ReceivedMessageHeader statusHeader,
            ProcessingStage stageToStart = ProcessingStage.Processing)
        {
            // On this path statusHeader may be null, so every use below is guarded except the
            // calls that create tasks.
            Envelope processedEnvelope = null;
            if (StageAllowed(stageToStart, ProcessingStage.Processing))
            {
                try
                {
                    if (!HL7FlowEngine.RunProcessingFlow(hl7InterfaceId, hl7MessageEnvelope, out processedEnvelope))
                    {
                        LOG.LogDebug(typeof(HL7Engine), "HL7 process aborted by Processing Flow");
                        if (statusHeader != null)
                        {
                            statusHeader.SetStatus("Process Aborted");
                        }
                        return;
                    }
                    else
                    {
                        LOG.LogDebug(null, "All Processing Flows Complete, Emitting: " + processedEnvelope);
                    }

                }
                catch (Exception ex)
                {
                    LOG.LogError(typeof(HL7Engine), "Processing flow failed to be executed");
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
                // When starting after the processing stage, the incoming envelope is passed on
                // unchanged to post-processing and sending.
                processedEnvelope = hl7MessageEnvelope;
            }

            HL7ParserOptions options = GetInterfaceParserOptions(hl7InterfaceId);
            // The ER7 text uses the parser options of this interface, so the configured version
            // applies to the outbound text.
            string emittableText = processedEnvelope.GetER7(options);

            if (StageAllowed(stageToStart, ProcessingStage.PostProcessing))
            {
                // A failing post-process flow leaves the pre-post-processing text in place, so the
                // message is still sent.
                if (CanRunPostProcess(hl7InterfaceId))
                    emittableText = TryRunPostProcessFlow(hl7InterfaceId, processedEnvelope.GetER7(options), statusHeader);
            }

            // An empty result here means post-processing returned an empty Result; nothing is
            // sent, and the error is only logged.
            if (!string.IsNullOrEmpty(emittableText))
            {
                string receivedMessageHeaderId = statusHeader == null ? null : statusHeader.Id;
                TryToEmitEnvelope(hl7InterfaceId, emittableText, receivedMessageHeaderId, statusHeader);
            }
            else
            {
                LOG.LogError(null, "Processing or Post processing failed and a message could not be emitted.  Please check tasks.");
            }
        }

        #endregion

        #region HL7InterfaceData and Related Methods

        /// <summary>
        /// Builds the HL7ParserOptions instance specific to a particular HL7 folder interface.
        /// </summary>
        public static HL7ParserOptions GetInterfaceParserOptions(string hl7InterfaceId)
        {
            HL7InterfaceData interfaceData = HL7InterfaceData.GetHL7InterfaceData(hl7InterfaceId);
            return new HL7ParserOptions { Version = interfaceData.Version };
        }

        #endregion

        #region Helper Methods

        private static bool StageAllowed(ProcessingStage stageToStartVariable, ProcessingStage processingStageOfEngine)
        {
            // Stages compare by enum value: a stage runs when its value is at or above the start
            // stage, so stages later in the enum are treated as later in the pipeline.
            return (int)processingStageOfEngine >= (int)stageToStartVariable;
        }
        private static bool CanRunPreProcess(string hl7InterfaceId)
        {
            return HL7FlowEngine.CheckPreProcessingSetupAndValid(hl7InterfaceId);
        }

        private static bool CanRunPostProcess(string hl7InterfaceId)
        {
            return HL7FlowEngine.CheckPostProcessingSetupAndValid(hl7InterfaceId);
        }

        private static bool TryRunPreProcessFlow(string hl7InterfaceId,
                                          string hl7MessageEnvelope,
                                          out string resultingMessage,
                                          HL7ReceivedMessageHeader messageHeader)
        {
            // Set before the try so the caller gets the input text if the flow throws.
            resultingMessage = hl7MessageEnvelope;
            try
            {
                LOG.LogDebug(null, "Received Message: " + hl7MessageEnvelope);
                if (!HL7FlowEngine.RunPreProcessingFlow(hl7InterfaceId, hl7MessageEnvelope, out resultingMessage))
                {
                    LOG.LogDebug(null, "HL7 Process is aborting.");
                    return false;
                }
                LOG.LogDebug(null, "Raw Processing Yields: " + resultingMessage);
            }
            catch (Exception ex)
            {
                messageHeader.SetStatus("Pre Process Failed");
                HL7AssignmentHelper.CreateAssignment(messageHeader, ex.ToString(), hl7InterfaceId);
                LOG.LogError(null, ex, "Preprocessing Failed, Task Created.");
            }
            // Reached after a caught exception as well, so a pre-process failure is logged and
            // tasked but processing goes on.
            return true;
        }

        private static string TryRunPostProcessFlow(string hl7InterfaceId,
                                             string textEnvelope,
                                             HL7ReceivedMessageHeader messageHeader)
        {
            // Starts as the input so an exception in the flow returns the text unchanged.
            string result = textEnvelope;
            try
            {
                result = HL7FlowEngine.RunPostProcessingFlow(hl7InterfaceId, textEnvelope);
                LOG.LogDebug(null, "Post processing flow complete: " + result.ToString());
            }
            catch (Exception ex)
            {
                messageHeader.SetStatus("Post Process Failed");
                HL7AssignmentHelper.CreateAssignment(messageHeader, ex.ToString(), hl7InterfaceId);
                LOG.LogError(null, ex, "Post Processing Failed, Task Created.");
            }

            return result;
        }

        private static void TryToEmitEnvelope(string hl7InterfaceId,
                                       string postProcessedTextEnvelope,
                                       string receivedMessageHeaderId,
                                       HL7ReceivedMessageHeader messageHeader)
        {
            try
            {
                EmitEnvelope(hl7InterfaceId, postProcessedTextEnvelope, receivedMessageHeaderId);
                LOG.LogDebug(null, "Emitted {0}", receivedMessageHeaderId);
            }
            catch (Exception ex)
            {
                if (messageHeader != null)
                {
                    messageHeader.SetStatus("Send Failed");
                }
                // The task is created even when messageHeader is null.
                HL7AssignmentHelper.CreateAssignment(messageHeader, ex.ToString(), hl7InterfaceId);
                LOG.LogError(null, ex, "Emitter Failed, Task Created.");
            }
        }



        private static void EmitEnvelope(string hl7InterfaceId, string textEnvelope, string receivedMessageHeaderId)
        {
            HL7InterfaceData interfaceData = HL7InterfaceData.GetHL7InterfaceData(hl7InterfaceId);
            // The sent count goes up once per message before any emitter runs, whatever the number
            // of enabled emitters or whether any of them succeeds.
            interfaceData.IncrementSentCount(); //track how many times it gets sent from this folder
            AbstractHL7Emitter[] interfaceEmitters = HL7InterfaceService.GetInterfaceEmitters(hl7InterfaceId);

            // Emitters run in array order; an exception from one stops the rest, and sent storage
            // is written only for emitters that finished.
            foreach (AbstractHL7Emitter emitter in interfaceEmitters)
            {
                if (emitter.Enabled)
                {
                    IReceiveAwareEmitter receiveAware = emitter as IReceiveAwareEmitter;
                    if (receiveAware != null)
                        receiveAware.ReceivedMessageHeaderId = receivedMessageHeaderId;

                    emitter.Emit(textEnvelope);
                    StorageHelper.StoreSentMessage(hl7InterfaceId, emitter.EntityName, textEnvelope);
                }
            }
        }

        #endregion
    }
}
