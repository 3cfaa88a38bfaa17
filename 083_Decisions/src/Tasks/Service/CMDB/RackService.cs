/*
 * Pairs Rack data with RackBehavior through BaseExtensibleFolderService and offers one shared
 * service object. RackBehavior's edit callback calls Instance to save a folder with its Rack data.
 * Instance fills ServicesHolder with a new RackService only when nothing is registered under
 * IRackService.
 */
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// A service for storing Racks and making changes to them.
    /// </summary>
    [AutoRegisterService("RackService", typeof(IRackService))]
    public class RackService : BaseExtensibleFolderService<Rack, RackBehavior>, IRackService
    {
        private static Log log = new Log("Asset Services");

        public static IRackService Instance
        {
            get
            {
                // Lazy registration: only the first access that finds no entry creates a service.
                if (!ServicesHolder.ContainsService(typeof(IRackService)))
                {
                    ServicesHolder.RegisterService(typeof(IRackService), new RackService());
                }
                
                // Reading from the holder hands every caller the same registered instance.
                return ServicesHolder.GetService<IRackService>();
            }
        }


        
        #region IRackService Members

        #endregion
    }
}
