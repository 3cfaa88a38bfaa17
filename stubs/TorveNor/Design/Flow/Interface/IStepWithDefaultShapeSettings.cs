// Stand-in for the platform's type TorveNor.Design.Flow.Interface.IStepWithDefaultShapeSettings.
namespace TorveNor.Design.Flow.Interface
{
    /// <summary>A step that tells the designer how to draw it when it is placed.</summary>
    public interface IStepWithDefaultShapeSettings
    {
        FlowStepShapeSettings DefaultShapeSettings { get; }
    }
}
