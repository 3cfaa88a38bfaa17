// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Groups.IGroupService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Groups
{
    /// <summary>The group service as its clients reach it.</summary>
    [ServiceContract]
    public interface IGroupService
    {
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        Group GetByGroupName(AbstractUserContext userContext, string groupName);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void Save(AbstractUserContext userContext, Group group);

        /// <summary>Makes these accounts, and only these, the group's members.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void SetGroupAccounts(AbstractUserContext userContext, string groupId, string[] accountIds);
    }
}
