// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceCatalog.ServiceCatalogService.
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ServiceCatalog
{
    /// <summary>Keeps the service catalog's items.</summary>
    public class ServiceCatalogService
    {
        private static readonly ServiceCatalogService instance = new ServiceCatalogService();

        private readonly ORM<ServiceCatalogItem> orm = new ORM<ServiceCatalogItem>();

        public static ServiceCatalogService Instance
        {
            get { return instance; }
        }

        public ServiceCatalogItem GetByID(AbstractUserContext userContext, string serviceCatalogId)
        {
            return orm.Fetch(serviceCatalogId);
        }

        public void Save(AbstractUserContext userContext, ServiceCatalogItem item)
        {
            orm.Store(item);
        }

        /// <summary>Whether the category folder holds an item of that name.</summary>
        public bool ExistsItemByCategoryIDAndName(AbstractUserContext userContext, string categoryFolderId, string name)
        {
            return orm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, categoryFolderId), new FieldWhereCondition("entity_name", QueryMatchType.Equals, name)).Any();
        }
    }
}
