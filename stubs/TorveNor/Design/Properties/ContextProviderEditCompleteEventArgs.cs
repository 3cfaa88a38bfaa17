// Stand-in for the platform's type TorveNor.Design.Properties.ContextProviderEditCompleteEventArgs.
using System;

namespace TorveNor.Design.Properties
{
    public delegate void ContextProviderEditCompleteEventHandler(IContextProvider sender, ContextProviderEditCompleteEventArgs args);

    /// <summary>How an edit of a context provider ended.</summary>
    public class ContextProviderEditCompleteEventArgs : EventArgs
    {
        public ContextProviderEditCompleteEventArgs(EditCompleteType result)
        {
            Result = result;
        }

        public EditCompleteType Result { get; private set; }
    }
}
