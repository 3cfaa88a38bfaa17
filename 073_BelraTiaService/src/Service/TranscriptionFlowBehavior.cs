/*
 * Marks a flow as a transcription flow. Assigning the behavior sets the flow's inputs to a
 * CallInitiated value named Call Data and a string named Transcription Text. Validation reports
 * each of those two inputs that the flow lacks. The flow's inputs are hidden, and its runs are
 * left out of recent results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;

namespace BelraTia.Service.Service
{
    public class TranscriptionFlowBehavior : DefaultFlowBehavior
    {
        /// <summary>
        /// Resolved once per instance, with a system context, from the CallInitiated type's full
        /// name.
        /// </summary>
        DecisionsType decTypeCallInitiated = DataStructureService.Instance.GetDecisionsTypeByFullName(new SystemUserContext(), typeof(CallInitiated).FullName);
        DecisionsType decTypeString = new DecisionsNativeType(typeof(string));

        const string INPUT_NAME_CALL_DATA = "Call Data";
        const string INPUT_NAME_TRANSCRIPTION_TEXT = "Transcription Text";
        public override bool IncludeInRecentResults => false;

        public override void OnBehaviorAssigned( Flow f )
        {
            List<FlowInputDataDescription> additionalInputs = new List<FlowInputDataDescription>();
            additionalInputs.Add( FlowInputDataDescription.Create( new DataDescription( decTypeCallInitiated, INPUT_NAME_CALL_DATA ) ) );
            additionalInputs.Add( FlowInputDataDescription.Create( new DataDescription( decTypeString, INPUT_NAME_TRANSCRIPTION_TEXT ) ) );
            // Replaces the flow's inputs outright, so any inputs it had before are dropped.
            f.Input = additionalInputs.ToArray();
        }

        public override TorveNor.ValidationIssue[] RunFlowValidation( Flow flow )
        {
            List<TorveNor.ValidationIssue> issues = new List<TorveNor.ValidationIssue>();
            // Issues attach to the first start step; FirstOrDefault gives null when the flow has
            // none.
            FlowStep start = flow.GetStepsOfType(typeof(StartStep)).FirstOrDefault();
            string messageCallData = $"Input named '{INPUT_NAME_CALL_DATA}' ({decTypeCallInitiated}) is required for Transcription flows.";
            string messageTranscription = $"Input named '{INPUT_NAME_TRANSCRIPTION_TEXT}' ({decTypeString}) is required for Transcription flows.";

            if( !flow.InputData.IsEmpty() )
            {
                // Array.IndexOf compares through DataDescription equality, so each required input
                // is checked against a newly built description with the same type and name.
                if (Array.IndexOf(flow.InputData, new DataDescription(decTypeCallInitiated, INPUT_NAME_CALL_DATA)) < 0)
                {
                    issues.Add(new TorveNor.ValidationIssue(start, messageCallData));
                }
                if (Array.IndexOf(flow.InputData, new DataDescription(decTypeString, INPUT_NAME_TRANSCRIPTION_TEXT)) < 0)
                {
                    issues.Add(new TorveNor.ValidationIssue(start, messageTranscription));
                }
            }
            else
            {
                // With no inputs at all, both issues are reported.
                issues.Add(new TorveNor.ValidationIssue(start, messageCallData));
                issues.Add(new TorveNor.ValidationIssue(start, messageTranscription));
            }
            return issues.ToArray();
        }

        public override string Name => "Transcription Flow";

        public override bool ShowFlowInputs => false;
    }
}
