// Stand-in for the platform's type TorveNor.ServiceLayer.AuthenticatedService.

namespace TorveNor.ServiceLayer
{
    /// <summary>The base of a service whose calls carry the caller's user context.</summary>
    public abstract class AuthenticatedService : IAuthenticatedService
    {
    }
}
