// Stand-in for the Welnotec page components' type Welnotec.Components.Page.ActionButtonInfo.
namespace Welnotec.Components.Page
{
    /// <summary>What an ActionButton shows.</summary>
    public class ActionButtonInfo
    {
        public string Label { get; set; }
    }
}
