// Stand-in for the platform's type TorveNor.Design.Flow.Service.Debugging.DebugData.AbstractDebugData.
using System;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.Service.Debugging.DebugData
{
    /// <summary>A node of a debugging session's tree: what ran, under which node, from when to when.</summary>
    public abstract class AbstractDebugData
    {
        protected AbstractDebugData(string name, string entityId, AbstractDebugData parent = null, DateTime? start = null, string id = null)
        {
            Name = name;
            EntityId = entityId;
            Parent = parent;
            Start = start ?? DateTime.Now;
            Id = id ?? Guid.NewGuid().ToString();
        }

        public string Id { get; private set; }

        public string Name { get; private set; }

        public string EntityId { get; private set; }

        public AbstractDebugData Parent { get; private set; }

        public DateTime Start { get; private set; }

        public DateTime? End { get; set; }

        public abstract DebugTreeNodeType NodeType { get; }

        public abstract BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types);

        public abstract string GetEntityDescription();

        public abstract string GetEntityShortName();

        public abstract string GetInfo();
    }
}
