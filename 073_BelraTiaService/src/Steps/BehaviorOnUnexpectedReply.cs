/*
 * Choices for handling an unexpected reply, each labelled with text through a StringValue
 * attribute.
 */
using TorveNor.Design.Flow.CoreSteps;

namespace BelraTia.Service.Steps
{
    public enum BehaviorOnUnexpectedReply
    {
        [StringValue("Exit Step and Start Flow")]
        ExitStepAndStartFlow,
        [StringValue("Return Message")]
        ReturnMessage,
        [StringValue("Exit Step")]
        ExitStep
    }
}
