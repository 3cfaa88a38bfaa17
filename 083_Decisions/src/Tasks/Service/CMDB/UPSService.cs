/*
 * Exposes the UPS folder service as a lazily registered singleton: the first read of Instance
 * registers a new UPSService with ServicesHolder under IUPSService, and each read returns the
 * service held there for that contract.
 */
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.Tasks.Service.CMDB
{	
	[AutoRegisterService("UPSService", typeof(IUPSService))]
	public class UPSService: BaseExtensibleFolderService<UPS, UPSBehavior>, IUPSService
	{
        private static Log log = new Log("Asset Services");
        #region Static
        public static IUPSService Instance
		{
			get
			{
				if (!ServicesHolder.ContainsService(typeof(IUPSService)))
				{
					ServicesHolder.RegisterService(typeof(IUPSService), new UPSService());
				}
				return ServicesHolder.GetService<IUPSService>();
			}
		}
		#endregion
	}
}
