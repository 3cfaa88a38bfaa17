// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.InvokeServiceMethod.
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>The code an action runs on the server for the entity it was offered on.</summary>
    public delegate void InvokeServiceMethod(AbstractUserContext userContext, string entityId);
}
