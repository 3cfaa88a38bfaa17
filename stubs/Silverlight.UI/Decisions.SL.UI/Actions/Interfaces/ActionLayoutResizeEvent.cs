// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Actions.Interfaces.ActionLayoutResizeEvent.
namespace Decisions.Silverlight.UI.Actions.Interfaces
{
    /// <summary>An action handler's screen asks for another size.</summary>
    public delegate void ActionLayoutResizeEvent(IActionHandler sender, int width, int height);
}
