// Stand-in for the hosting of the platform's common action service as "CommonActionService".
using System;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>The actions of an entity, by its type's full name and its id, from the factories registered for the type (EntityActionFactoriesHolder).</summary>
    [AutoRegisterService("CommonActionService", typeof(ICommonActionService))]
    public class CommonActionServiceEndpoint : ICommonActionService
    {
        public ActionHeader[] GetActionHeadersForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string entityTypeName, string entityId)
        {
            return GetActions(userContext, actionTypes, entityTypeName, entityId).Select(a => new ActionHeader(a, entityTypeName, entityId)).ToArray();
        }

        public BaseActionType GetActionForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string entityTypeName, string entityId, string actionName)
        {
            return GetActions(userContext, actionTypes, entityTypeName, entityId).FirstOrDefault(a => a.Name == actionName);
        }

        private static BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] actionTypes, string entityTypeName, string entityId)
        {
            Type entityType = TypeUtilities.FindTypeByFullName(entityTypeName, true);
            if (entityType == null)
                throw new InvalidOperationException("Type '" + entityTypeName + "' was not found.");
            IPlatformEntity target = string.IsNullOrEmpty(entityId) ? null : new DynamicORM().Fetch(entityType, entityId) as IPlatformEntity;
            return EntityActionFactoriesHolder.GetInstance().GetActions(userContext, actionTypes ?? new EntityActionType[0], entityType, target, entityId);
        }
    }
}
