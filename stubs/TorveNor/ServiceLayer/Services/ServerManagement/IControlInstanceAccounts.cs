// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.IControlInstanceAccounts.
using System;
using System.ServiceModel;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>The control instance's account service, which its instances call.</summary>
    [ServiceContract]
    public interface IControlInstanceAccounts
    {
        [OperationContract]
        AccountInfo[] GetInstanceAccounts(String instanceId);

        [OperationContract]
        void Sync(String instanceId, AccountSync[] accounts);
    }
}
