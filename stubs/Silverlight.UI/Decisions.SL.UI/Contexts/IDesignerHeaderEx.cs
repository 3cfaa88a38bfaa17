// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Contexts.IDesignerHeaderEx.
using Decisions.Silverlight.UI.Workers;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace Decisions.Silverlight.UI.Contexts
{
    /// <summary>A designer header that the designer starts with the element it edits and asks to save with it.</summary>
    public interface IDesignerHeaderEx : IDesignerHeader
    {
        void Initialize(IBackgroundWorker worker, ElementRegistration registration);

        int RequestedMinHeight { get; }

        DesignerHeaderDock DockSide { get; }

        /// <summary>Runs before the designer saves; false stops the save.</summary>
        bool BeforeSave();

        void Save();
    }
}
