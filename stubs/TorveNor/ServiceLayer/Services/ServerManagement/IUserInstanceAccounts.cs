// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.IUserInstanceAccounts.
using System.ServiceModel;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>An instance's account service, which the control instance calls with account changes.</summary>
    [ServiceContract]
    public interface IUserInstanceAccounts
    {
        [OperationContract]
        void Sync(AccountSync[] accounts);
    }
}
