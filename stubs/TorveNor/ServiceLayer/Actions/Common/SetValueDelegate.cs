// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.SetValueDelegate.
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>The code an action runs on the server with the object the user edited.</summary>
    public delegate void SetValueDelegate(AbstractUserContext userContext, object value);
}
