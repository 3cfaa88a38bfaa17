// Stand-in for the platform's type TorveNor.Design.Flow.Interface.FlowStepShapeType.
namespace TorveNor.Design.Flow.Interface
{
    /// <summary>The shape the designer draws a step with.</summary>
    public enum FlowStepShapeType
    {
        Activity,
        DiamondActivity,
        Circle
    }
}
