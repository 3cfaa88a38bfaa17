// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.EntityBrowseAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Opens an entity picker to browse entities.</summary>
    public class EntityBrowseAction : BaseActionType
    {
        public EntityBrowseAction(string name, string description)
            : base(name)
        {
            Description = description;
        }
    }
}
