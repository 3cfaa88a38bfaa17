// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.ICommonActionService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>The actions that the registered action factories give for any entity, for the portal's menus.</summary>
    [ServiceContract]
    public interface ICommonActionService
    {
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        ActionHeader[] GetActionHeadersForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string entityTypeName, string entityId);

        /// <summary>The action of that name, to be run by its handler.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        BaseActionType GetActionForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string entityTypeName, string entityId, string actionName);
    }
}
