// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.EntityActionFactoriesHolder.
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>The action factories registered for entity types: an entity gets the actions of the factories of its type and base types.</summary>
    public class EntityActionFactoriesHolder
    {
        private static readonly EntityActionFactoriesHolder instance = new EntityActionFactoriesHolder();

        private readonly List<KeyValuePair<Type, IEntityActionFactory>> factories = new List<KeyValuePair<Type, IEntityActionFactory>>();

        public static EntityActionFactoriesHolder GetInstance()
        {
            return instance;
        }

        public void RegisterObjectForType(Type entityType, IEntityActionFactory factory)
        {
            lock (factories)
            {
                factories.Add(new KeyValuePair<Type, IEntityActionFactory>(entityType, factory));
            }
        }

        public IEntityActionFactory[] GetFactoriesForType(Type entityType)
        {
            lock (factories)
            {
                return factories.Where(f => f.Key.IsAssignableFrom(entityType)).Select(f => f.Value).ToArray();
            }
        }

        /// <summary>The actions that the factories registered for the entity's type give.</summary>
        public BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] actionTypes, Type entityType, IPlatformEntity target, string entityId)
        {
            return GetFactoriesForType(entityType)
                .SelectMany(f => f.GetActions(userContext, actionTypes, target, entityId) ?? new BaseActionType[0])
                .ToArray();
        }
    }
}
