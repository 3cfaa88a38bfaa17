// Stand-in for the platform's type TorveNor.ServiceLayer.IAuthenticatedService.
using System.ServiceModel;

namespace TorveNor.ServiceLayer
{
    /// <summary>The base contract of the platform's services, which take the caller's user context.</summary>
    [ServiceContract]
    public interface IAuthenticatedService
    {
    }
}
