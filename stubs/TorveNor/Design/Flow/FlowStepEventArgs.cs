// Stand-in for the platform's type TorveNor.Design.Flow.FlowStepEventArgs`1.
using System;

namespace TorveNor.Design.Flow
{
    /// <summary>Tells of a step of a flow or rule (added, removed, ...).</summary>
    public class FlowStepEventArgs<T> : EventArgs
    {
        public FlowStepEventArgs(T step)
        {
            Step = step;
        }

        public T Step { get; private set; }
    }
}
