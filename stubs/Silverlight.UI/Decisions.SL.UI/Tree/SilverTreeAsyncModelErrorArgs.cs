// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Tree.SilverTreeAsyncModelErrorArgs.
using System;

namespace Decisions.Silverlight.UI.Tree
{
    /// <summary>Loading the child nodes failed.</summary>
    public class SilverTreeAsyncModelErrorArgs : EventArgs
    {
        public SilverTreeAsyncModelErrorArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }
}
