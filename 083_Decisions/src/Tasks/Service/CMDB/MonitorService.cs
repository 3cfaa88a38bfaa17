/*
 * Folder service for monitors that pairs the Monitor data type with MonitorBehavior through the
 * base extensible folder service.
 */
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.Tasks.Service.CMDB
{	
	[AutoRegisterService("MonitorService", typeof(IMonitorService))]
	public class MonitorService: BaseExtensibleFolderService<Monitor, MonitorBehavior>, IMonitorService
	{
        private static Log log = new Log("Asset Services");
        #region Static
        /// <summary>
        /// On first access, registers a new MonitorService if none is held, then returns whichever
        /// IMonitorService the holder has.
        /// </summary>
        public static IMonitorService Instance
		{
			get
			{
				if (!ServicesHolder.ContainsService(typeof(IMonitorService)))
				{
					ServicesHolder.RegisterService(typeof(IMonitorService), new MonitorService());
				}
				return ServicesHolder.GetService<IMonitorService>();
			}
		}
		#endregion
	}
}
