// Stand-in for the platform's type TorveNor.Design.Properties.ContextProviderEventType.
namespace TorveNor.Design.Properties
{
    /// <summary>What changed in a context provider.</summary>
    public enum ContextProviderEventType
    {
        NodeValueChanged,
        NodeRemoved,
        RootNodeSetChanged,
        SubmitCompleted
    }
}
