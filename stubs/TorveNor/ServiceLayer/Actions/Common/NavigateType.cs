// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.NavigateType.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Where a navigation opens.</summary>
    public enum NavigateType
    {
        CurrentTab,
        NewTab
    }
}
