// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Contexts.ISilverContext.
using System.Windows.Controls;
using Decisions.Silverlight.UI.Workers;

namespace Decisions.Silverlight.UI.Contexts
{
    /// <summary>A screen that hosts layers over itself (RootPanel), in a designer or not.</summary>
    public interface ISilverContext
    {
        void Initialize(IBackgroundWorker worker);

        Panel RootPanel { get; }

        bool IsDesigner { get; }

        DesignerInformation DesignerInformation { get; }
    }
}
