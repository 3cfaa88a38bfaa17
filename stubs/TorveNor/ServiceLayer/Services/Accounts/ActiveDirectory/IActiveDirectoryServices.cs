// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.IActiveDirectoryServices.
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory
{
    /// <summary>The server's directory registrations, and the account sync that agents feed.</summary>
    [ServiceContract]
    public interface IActiveDirectoryServices
    {
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        PortableActiveDirectoryServerRegistation[] GetPortableServerRegistrations(AbstractUserContext userContext);

        /// <summary>Creates or updates an account for each user; returns their account ids.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        string[] SyncFoundUsers(AbstractUserContext userContext, string serverId, ActiveDirectoryMember[] users);
    }
}
