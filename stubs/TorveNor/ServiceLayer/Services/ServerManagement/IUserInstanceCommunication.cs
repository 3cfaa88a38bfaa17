// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.IUserInstanceCommunication.
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Statistics;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>A user instance's communication service, which the control instance calls.</summary>
    [ServiceContract]
    public interface IUserInstanceCommunication
    {
        [OperationContract]
        void SyncAccounts(AccountSync[] accounts);

        [OperationContract]
        ClientStatistic[] LoadAllClientStatistics();

        [OperationContract]
        void ManageStatisticalTracking(bool enableTrackStat);

        [OperationContract]
        void ManageClustering(bool enableCluster);
    }
}
