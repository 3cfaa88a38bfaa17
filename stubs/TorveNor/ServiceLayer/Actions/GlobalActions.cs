// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.GlobalActions.
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>The action factories asked for every entity, whatever its type.</summary>
    public class GlobalActions
    {
        private static readonly GlobalActions instance = new GlobalActions();
        private readonly List<IEntityActionFactory> factories = new List<IEntityActionFactory>();

        public static GlobalActions GetInstance()
        {
            return instance;
        }

        public void RegisterActionFactory(IEntityActionFactory factory)
        {
            lock (factories)
                factories.Add(factory);
        }

        /// <summary>The actions that the global factories give for an entity.</summary>
        public BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] actionTypes, IPlatformEntity target, string entityId)
        {
            IEntityActionFactory[] current;
            lock (factories)
                current = factories.ToArray();
            return current.SelectMany(f => f.GetActions(userContext, actionTypes, target, entityId) ?? new BaseActionType[0]).ToArray();
        }
    }
}
