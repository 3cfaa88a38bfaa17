/*
 * Represents one run of a flow set as a sample node in the debug tree. It offers no actions,
 * returns an empty description and info, and uses the short name "Set". FlowSetDebugEntityContext
 * creates it under the running flow's debug entry and stamps its End time when disposed.
 */
using TorveNor.Design.Flow.Service.Debugging.DebugData;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using System;

namespace Decisions.FlowSets
{
    public sealed class FlowSetDebugEntity : AbstractDebugData {
        public override DebugTreeNodeType NodeType => DebugTreeNodeType.Sample;

        public FlowSetDebugEntity(string name, string entityId, AbstractDebugData parent = null, DateTime? start = default, string id = null) : base(name, entityId, parent, start, id) { }

        public override BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new BaseActionType[0];
        }

        public override string GetEntityDescription()
        {
            return string.Empty;
        }

        public override string GetEntityShortName()
        {
            return "Set";
        }

        public override string GetInfo()
        {
            return string.Empty;
        }
    }
}
