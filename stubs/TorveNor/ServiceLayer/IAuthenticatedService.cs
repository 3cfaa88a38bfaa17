// Stand-in for the platform's type TorveNor.ServiceLayer.IAuthenticatedService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer
{
    /// <summary>The base contract of the platform's services, which take the caller's user context.</summary>
    [ServiceContract]
    public interface IAuthenticatedService
    {
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        SessionUserContext GetSessionUserContext(string userId, string password);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        GuestUserContext GetGuestUserContext();
    }
}
