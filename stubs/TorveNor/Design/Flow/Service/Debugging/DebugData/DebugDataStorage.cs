// Stand-in for the platform's type TorveNor.Design.Flow.Service.Debugging.DebugData.DebugDataStorage.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace TorveNor.Design.Flow.Service.Debugging.DebugData
{
    /// <summary>
    /// The nodes of debugging sessions: the node each debugged flow run (tracking id) is recorded
    /// under, and, per thread, the stack of nodes that what runs now is recorded under. The
    /// designer's debugger, which starts sessions, is not part of the stand-in: no flow run is
    /// debugged, so nothing is recorded.
    /// </summary>
    public static class DebugDataStorage
    {
        private static readonly ConcurrentDictionary<string, AbstractDebugData> nodes = new ConcurrentDictionary<string, AbstractDebugData>();
        private static readonly ConcurrentDictionary<string, string> trackingIds = new ConcurrentDictionary<string, string>();

        [ThreadStatic]
        private static Stack<string> debuggingIds;

        public static bool IsTrackingIdRegistered(string flowTrackingId, out string debuggingId)
        {
            return trackingIds.TryGetValue(flowTrackingId, out debuggingId);
        }

        /// <summary>Adds a node under a parent node (made by the factory); gives its id, or null where the parent is unknown.</summary>
        public static string AddChild(string parentDebuggingId, string entityId, Func<AbstractDebugData, AbstractDebugData> create, bool lockStorage)
        {
            AbstractDebugData parent;
            if (!nodes.TryGetValue(parentDebuggingId, out parent))
            {
                return null;
            }
            AbstractDebugData child = create(parent);
            nodes[child.Id] = child;
            return child.Id;
        }

        public static AbstractDebugData Retrieve(string debuggingId)
        {
            AbstractDebugData node;
            return debuggingId != null && nodes.TryGetValue(debuggingId, out node) ? node : null;
        }

        /// <summary>The node what runs now on this thread is recorded under, or null when nothing is debugged.</summary>
        public static string PeekDebuggingId()
        {
            return debuggingIds == null || debuggingIds.Count == 0 ? null : debuggingIds.Peek();
        }

        public static void PushDebuggingId(string debuggingId)
        {
            (debuggingIds ?? (debuggingIds = new Stack<string>())).Push(debuggingId);
        }

        public static void PopDebuggingId(string debuggingId)
        {
            if (PeekDebuggingId() == debuggingId)
            {
                debuggingIds.Pop();
            }
        }
    }
}
