/*
 * Pairs Printer data with PrinterBehavior through BaseExtensibleFolderService and offers one
 * shared service object. PrinterBehavior's edit callback uses Instance to save the folder together
 * with the edited Printer. Instance registers a new PrinterService in ServicesHolder only when
 * nothing is held under IPrinterService.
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
    /// A service for storing Printers and making changes to them.
    /// </summary>
    [AutoRegisterService("PrinterService", typeof(IPrinterService))]
    public class PrinterService : BaseExtensibleFolderService<Printer, PrinterBehavior>, IPrinterService
    {
        private static Log log = new Log("Asset Services");

        public static IPrinterService Instance
        {
            get
            {
                // If a service is already registered under the interface, it is reused and no new
                // one is built.
                if (!ServicesHolder.ContainsService(typeof(IPrinterService)))
                {
                    ServicesHolder.RegisterService(typeof(IPrinterService), new PrinterService());
                }
                
                // Returning through the holder gives every caller the registered instance.
                return ServicesHolder.GetService<IPrinterService>();
            }
        }


        
        #region IPrinterService Members

        #endregion
    }
}
