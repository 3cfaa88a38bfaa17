// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.InvokeServiceParamMethod<T>.
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>The code an action runs on the server with the value the user gave, for the entity it was offered on.</summary>
    public delegate void InvokeServiceParamMethod<T>(AbstractUserContext userContext, string entityId, T value);
}
