// Stand-in for the platform's type TorveNor.Design.Flow.Service.Debugging.DebugData.DebugTreeNodeType.
namespace TorveNor.Design.Flow.Service.Debugging.DebugData
{
    /// <summary>What a node of the debugger's tree stands for.</summary>
    public enum DebugTreeNodeType
    {
        Flow,
        Step,
        Rule,
        Sample
    }
}
