// Stand-in for the platform's type TorveNor.Design.Flow.IFlowExecutionAction.
namespace TorveNor.Design.Flow
{
    /// <summary>
    /// Something attached to a flow run that the engine runs when the run ends (Complete) or
    /// times out. Done means it is finished and is dropped; Run keeps it.
    /// </summary>
    public interface IFlowExecutionAction
    {
        ActionResult Run(ActionType typeOfAction);
    }
}
