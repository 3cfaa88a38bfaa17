// Stand-in for the platform's type TorveNor.Design.Flow.ActionResult.
namespace TorveNor.Design.Flow
{
    /// <summary>What a flow execution action answers after it ran.</summary>
    public enum ActionResult
    {
        Run,
        Done
    }
}
