/*
 * Folder service that stores Furniture extension data, paired with FurnitureBehavior through the
 * generic base.
 */
#region

using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

#endregion
namespace Decisions.Tasks.Service.CMDB
{
    [AutoRegisterService("FurnitureService", typeof (IFurnitureService))]
    public class FurnitureService : BaseExtensibleFolderService<Furniture, FurnitureBehavior>, IFurnitureService
    {
        public static IFurnitureService Instance
        {
            // Registers a FurnitureService on first use, then returns whatever the registry holds
            // for IFurnitureService, so a service registered earlier wins.
            get
            {
                if (!ServicesHolder.ContainsService(typeof (IFurnitureService)))
                {
                    ServicesHolder.RegisterService(typeof (IFurnitureService), new FurnitureService());
                }
                return ServicesHolder.GetService<IFurnitureService>();
            }
        }

        public FurnitureService() : base()
        {
        }

        private static Log log = new Log("Asset Services");
    }
}
