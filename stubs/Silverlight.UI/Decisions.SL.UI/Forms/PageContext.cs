// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Forms.PageContext.
using Decisions.Silverlight.UI.Core.FormDesignerModel;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Silverlight.UI.Forms
{
    /// <summary>What a page's parts run in: the folder the page shows, the user, and where it runs.</summary>
    public class PageContext
    {
        public PageContext()
        {
            EnvironmentState = SilverEnvironmentState.Runtime;
        }

        public string FolderId { get; set; }

        /// <summary>The signed-in user's context (SilverServices.Context unless the page sets another).</summary>
        public AbstractUserContext UserContext
        {
            get { return userContext ?? SilverServices.Context; }
            set { userContext = value; }
        }

        private AbstractUserContext userContext;

        public SilverEnvironmentState EnvironmentState { get; set; }
    }
}
