// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceCatalog.FlowServiceCatalogItemHandler.
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ServiceCatalog
{
    /// <summary>A service catalog item that starts a flow.</summary>
    public class FlowServiceCatalogItemHandler : IServiceCatalogItemHandler
    {
        public FlowServiceCatalogItemHandler()
        {
        }

        public FlowServiceCatalogItemHandler(string flowId)
        {
            FlowId = flowId;
        }

        public string FlowId { get; set; }

        public bool Visible
        {
            get { return true; }
        }

        public BaseActionType[] GetEditActions(AbstractUserContext userContext, ServiceCatalogItem item)
        {
            return new BaseActionType[0];
        }

        public BaseActionType[] GetServiceActions(AbstractUserContext userContext, ServiceCatalogItem item)
        {
            return new BaseActionType[0];
        }
    }
}
