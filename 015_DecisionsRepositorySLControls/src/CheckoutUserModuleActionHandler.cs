using Decisions.Repository.Data;
using Decisions.RepositoryClient.Service;
using Decisions.Silverlight.UI;

namespace Decisions.Repository.SL
{
    /// <summary>
    /// Runs the "Checkout from user repository" action (the handler that CheckoutUserModuleAction
    /// names): as the checkout, over the modules of the user's own repository area.
    /// </summary>
    public class CheckoutUserModuleActionHandler : CheckoutVersionActionHandler
    {
        protected override string GetRepositoryAreaId()
        {
            FolderData myRepository = new RepositoryClientServiceClient().GetMyRepository(SilverServices.Context);
            return myRepository == null ? null : myRepository.Id;
        }

        protected override string DialogTitle
        {
            get { return "Checkout from user repository"; }
        }
    }
}
