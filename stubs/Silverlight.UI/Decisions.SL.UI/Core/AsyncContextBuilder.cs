// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Core.AsyncContextBuilder.
using TorveNor.Design.Properties;
using TorveNor.SL;

namespace Decisions.Silverlight.UI.Core
{
    /// <summary>A context builder that makes its context on a background thread (its service calls block).</summary>
    public abstract class AsyncContextBuilder : ContextBuilder
    {
        protected AsyncContextBuilder(IContextProvider context)
        {
            if (context != null)
                OnContextCreated(context);
        }

        public override void CreateContext()
        {
            if (SilverDispatcher.IsOnUIThread)
                SilverDispatcher.StartSafeThread(() => CreateContext(true));
            else
                CreateContext(true);
        }

        protected abstract void CreateContext(bool inBackground);
    }
}
