// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Forms.ISilverRuntimeFormSurface.
using TorveNor.Design.Flow.Service.Execution;

namespace Decisions.Silverlight.UI.Forms
{
    /// <summary>The form a flow shows: its run (FlowTrackingId, the instruction it shows) and leaving it on a path.</summary>
    public interface ISilverRuntimeFormSurface
    {
        bool IsRunningFromFlow { get; }

        string FlowTrackingId { get; }

        FlowExecutionStateInstruction CurrentInstruction { get; }

        /// <summary>Leaves the form on the path (with the components' data when asked).</summary>
        void SelectPath(string pathName, bool produceData);
    }
}
