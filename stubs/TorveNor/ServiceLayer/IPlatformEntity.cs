// Stand-in for the platform's type TorveNor.ServiceLayer.IPlatformEntity.
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer
{
    /// <summary>Something the platform shows as an entity: a short name, a description and actions.</summary>
    public interface IPlatformEntity
    {
        string GetEntityShortName();

        string GetEntityDescription();

        BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types);
    }
}
