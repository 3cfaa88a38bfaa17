// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Contexts.DesignerInformation.
namespace Decisions.Silverlight.UI.Contexts
{
    /// <summary>What a designer edits.</summary>
    public class DesignerInformation
    {
    }
}
