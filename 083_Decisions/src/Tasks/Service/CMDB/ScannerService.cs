/*
 * Pairs Scanner data with ScannerBehavior through BaseExtensibleFolderService and offers one
 * shared service object. ScannerBehavior's edit callback uses Instance to save the folder along
 * with the edited Scanner. Instance creates and registers a ScannerService in ServicesHolder only
 * when none is held under IScannerService.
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
    /// A service for storing Scanners and making changes to them.
    /// </summary>
    [AutoRegisterService("ScannerService", typeof(IScannerService))]
    public class ScannerService : BaseExtensibleFolderService<Scanner, ScannerBehavior>, IScannerService
    {
        private static Log log = new Log("Asset Services");

        public static IScannerService Instance
        {
            get
            {
                // An existing registration under the interface is reused rather than replaced.
                if (!ServicesHolder.ContainsService(typeof(IScannerService)))
                {
                    ServicesHolder.RegisterService(typeof(IScannerService), new ScannerService());
                }
                
                // Callers always get the instance that ServicesHolder holds.
                return ServicesHolder.GetService<IScannerService>();
            }
        }


        
        #region IScannerService Members

        #endregion
    }
}
