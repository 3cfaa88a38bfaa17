// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Actions.Interfaces.IPersistPopupSize.
namespace Decisions.Silverlight.UI.Actions.Interfaces
{
    /// <summary>A popup whose size the portal keeps between openings, under its WindowId.</summary>
    public interface IPersistPopupSize
    {
        string WindowId { get; }
    }
}
