// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.ActionSearchType.
namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>How action search words are matched.</summary>
    public enum ActionSearchType
    {
        Any,
        All
    }
}
