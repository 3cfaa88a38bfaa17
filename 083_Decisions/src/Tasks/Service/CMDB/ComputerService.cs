/*
 * Folder service that stores Computer extension data and pairs it with ComputerBehavior through
 * the generic base.
 */
#region

using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

#endregion

namespace Decisions.Tasks.Service.CMDB
{
    [AutoRegisterService("ComputerService", typeof (IComputerService))]
    public class ComputerService : BaseExtensibleFolderService<Computer, ComputerBehavior>, IComputerService
    {
        public static IComputerService Instance
        {
            // Registers a new ComputerService the first time it is asked for, then returns
            // whatever the registry holds for IComputerService, so a service registered earlier
            // takes precedence.
            get
            {
                if (!ServicesHolder.ContainsService(typeof (IComputerService)))
                {
                    ServicesHolder.RegisterService(typeof (IComputerService), new ComputerService());
                }
                return ServicesHolder.GetService<IComputerService>();
            }
        }

        public ComputerService() : base()
        {
        }

        private static Log log = new Log("Computer Service");
    }
}
