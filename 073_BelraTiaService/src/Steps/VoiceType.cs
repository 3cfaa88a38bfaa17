/*
 * Voice choices, Male or Female, each labelled by a StringValue attribute.
 */
using TorveNor.Design.Flow.CoreSteps;

namespace BelraTia.Service.Steps
{
    public enum VoiceType
    {
        [StringValue("Male")]
        Male,
        [StringValue("Female")]
        Female
    }
}
