/*
 * Recording choices passed to StartCall on telephony adapters; the numbers are explicit, 0 for no
 * recording up to 4, so each member keeps its value regardless of declaration order.
 */
using TorveNor.Design.Flow.CoreSteps;

namespace BelraTia.Service.Steps
{
    public enum RecordingOption
    {
        [StringValue("Do not record the call")]
        DoNotRecord = 0,
        [StringValue("Record in Answer mode")]
        RecordFromAnswer = 1,
        [StringValue("Record from Ringing")]
        RecordFromRinging = 2,
        [StringValue("Record Answer mode (Dual Channnel)")]
        RecordFromAnswerDual = 3,
        [StringValue("Record from Ringing (Dual Channel)")]
        RecordFromRingingDual = 4
    }
}
