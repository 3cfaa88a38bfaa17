// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Core.KnownContextBuilder.
using TorveNor.Design.Properties;

namespace Decisions.Silverlight.UI.Core
{
    /// <summary>A context builder of a provider that is there already.</summary>
    public class KnownContextBuilder : ContextBuilder
    {
        private readonly IContextProvider context;

        public KnownContextBuilder(IContextProvider context)
        {
            this.context = context;
        }

        public override void CreateContext()
        {
            OnContextCreated(context);
        }
    }
}
