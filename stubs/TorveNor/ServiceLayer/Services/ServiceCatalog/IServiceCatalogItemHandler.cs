// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceCatalog.IServiceCatalogItemHandler.
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ServiceCatalog
{
    /// <summary>What a service catalog item does: the actions that edit it and the actions that request its service.</summary>
    public interface IServiceCatalogItemHandler
    {
        bool Visible { get; }

        BaseActionType[] GetEditActions(AbstractUserContext userContext, ServiceCatalogItem item);

        BaseActionType[] GetServiceActions(AbstractUserContext userContext, ServiceCatalogItem item);
    }
}
