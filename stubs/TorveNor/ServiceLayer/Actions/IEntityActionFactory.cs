// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.IEntityActionFactory.
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>Adds actions to the entities of a type (registered in EntityActionFactoriesHolder).</summary>
    public interface IEntityActionFactory
    {
        BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] actionTypes, IPlatformEntity target, string entityId);
    }
}
