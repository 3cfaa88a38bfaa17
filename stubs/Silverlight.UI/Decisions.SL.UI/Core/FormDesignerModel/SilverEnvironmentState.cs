// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Core.FormDesignerModel.SilverEnvironmentState.
namespace Decisions.Silverlight.UI.Core.FormDesignerModel
{
    /// <summary>Where a part runs: in the page or form designer, in its preview, or live.</summary>
    public enum SilverEnvironmentState
    {
        Design,
        Preview,
        Runtime,
        DebugRuntime
    }
}
