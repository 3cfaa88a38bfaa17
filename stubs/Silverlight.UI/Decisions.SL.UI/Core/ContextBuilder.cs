// Stand-in for the Silverlight UI library's context builders (Decisions.Silverlight.UI.Core).
using System;
using TorveNor.Design.Properties;

namespace Decisions.Silverlight.UI.Core
{
    /// <summary>Makes the context provider an editor shows (CreateContext); ContextCreated tells when it is there (Context).</summary>
    public abstract class ContextBuilder
    {
        public IContextProvider Context { get; private set; }

        public event EventHandler ContextCreated;

        public abstract void CreateContext();

        protected void OnContextCreated(IContextProvider context)
        {
            Context = context;
            if (ContextCreated != null)
                ContextCreated(this, EventArgs.Empty);
        }
    }
}
