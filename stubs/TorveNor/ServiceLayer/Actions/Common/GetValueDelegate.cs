// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.GetValueDelegate.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Gives the object an action lets the user edit, when the action is run.</summary>
    public delegate object GetValueDelegate();
}
