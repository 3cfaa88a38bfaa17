/*
 * Scopes a flow set's run in the debugger. Construction adds a FlowSetDebugEntity under the debug
 * entry registered for the flow tracking id and pushes its id as the current debugging id. Dispose
 * stamps the end time and pops that id. Pushes and pops stay paired only if Dispose runs, so a
 * using block fits.
 */
using TorveNor.Design.Flow.Service.Debugging.DebugData;
using System;

namespace Decisions.FlowSets
{
    // This calss is used for recording all of 
    // the flows that get run inside of a FlowSet
    // in the debugging
    internal sealed class FlowSetDebugEntityContext : IDisposable {
        /// <summary>
        /// Returns null when there is no tracking id or no debugging session is active. A using
        /// statement accepts null, so callers need no separate check.
        /// </summary>
        public static FlowSetDebugEntityContext CreateFlowSetDebugEntityContext(string flowTrackingId, string flowSetName, string flowSetId) {
            if(flowTrackingId is null) {
                return null;
            }

            if (DebugDataStorage.PeekDebuggingId() is null) {
                return null;
            }
            return new FlowSetDebugEntityContext(flowTrackingId, flowSetName, flowSetId);
        }

        private FlowSetDebugEntityContext(string flowTrackingId, string flowSetName, string flowSetId) {
            this.debuggingId = null;
            string parentDebuggingId = null;
            // If the tracking id is not registered, or AddChild returns a blank id, debuggingId
            // stays null and Dispose does nothing.
            if(DebugDataStorage.IsTrackingIdRegistered(flowTrackingId,out parentDebuggingId)) {
                string did = DebugDataStorage.AddChild(parentDebuggingId, flowSetId, (parent) => new FlowSetDebugEntity(flowSetName, flowSetId, parent), false); // do not wrap in mutex! It's generally called from flow, that uses locking.
                if (!string.IsNullOrWhiteSpace(did)) {
                    DebugDataStorage.PushDebuggingId(this.debuggingId = did);
                }
            }
        }
        private string debuggingId;
        public void Dispose() {
            if(!string.IsNullOrWhiteSpace(this.debuggingId)) {
                // The End time is set only if the stored entry is still a FlowSetDebugEntity; the
                // id is popped either way.
                if (DebugDataStorage.Retrieve(this.debuggingId) is FlowSetDebugEntity dse) {
                    dse.End = DateTime.Now;
                }
                DebugDataStorage.PopDebuggingId(this.debuggingId);
                this.debuggingId = null;
            }
        }

    }
}
