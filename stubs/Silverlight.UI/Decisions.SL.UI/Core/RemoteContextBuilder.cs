// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Core.RemoteContextBuilder.
namespace Decisions.Silverlight.UI.Core
{
    /// <summary>The context provider the server registered under an id (RemoteContextProvider).</summary>
    public class RemoteContextBuilder : AsyncContextBuilder
    {
        private readonly string contextId;
        private readonly bool editAsDialog;

        public RemoteContextBuilder(string contextId, bool editAsDialog)
            : base(null)
        {
            this.contextId = contextId;
            this.editAsDialog = editAsDialog;
        }

        protected override void CreateContext(bool inBackground)
        {
            OnContextCreated(new RemoteContextProvider(contextId, editAsDialog));
        }
    }
}
