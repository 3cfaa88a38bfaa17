/*
 * Declares a WCF contract for account registration and installation reporting: sending a guid to
 * an email, creating an account, checking whether one exists, and reporting a failed installation
 * with its logs as zipped bytes. Unlike the other contracts, its operations take no user context.
 */
using TorveNor.ServiceLayer;
using System.ServiceModel;

namespace Decisions.ApplicationStore.Service.RegisterUserService
{
    [ServiceContract]
    public interface IRegisterUserService : IAuthenticatedService
    {
        [OperationContract]
        string SendGuidToEmail(string email);

        [OperationContract]
        void CreateAccount(string email, string password);

        [OperationContract]
        bool AccountExists(string email);

        [OperationContract]
        void NotifySuccessfulInstallation(string username);

        [OperationContract]
        void NotifyUnsuccessfulInstallation(string username, byte[] zippedLogFiles);
    }
}
