// Stand-in for the platform's type TorveNor.Design.Flow.Service.Debugging.DebugData.DebugFlowContext.
using System;

namespace TorveNor.Design.Flow.Service.Debugging.DebugData
{
    /// <summary>
    /// While it lives, what runs on this thread is recorded under the debugging node of a flow
    /// run, where the run is debugged (else it does nothing).
    /// </summary>
    public sealed class DebugFlowContext : IDisposable
    {
        private string debuggingId;

        private DebugFlowContext(string debuggingId)
        {
            this.debuggingId = debuggingId;
        }

        public static DebugFlowContext CreateDebugContext(string flowTrackingId)
        {
            string debuggingId;
            if (flowTrackingId == null || !DebugDataStorage.IsTrackingIdRegistered(flowTrackingId, out debuggingId))
            {
                return new DebugFlowContext(null);
            }
            DebugDataStorage.PushDebuggingId(debuggingId);
            return new DebugFlowContext(debuggingId);
        }

        public void Dispose()
        {
            if (debuggingId != null)
            {
                DebugDataStorage.PopDebuggingId(debuggingId);
                debuggingId = null;
            }
        }
    }
}
