/*
 * Pairs IPPhone data with IPPhoneBehavior through BaseExtensibleFolderService and offers one
 * shared service object through Instance. The first call to Instance that finds nothing registered
 * under IIPPhoneService creates a service and registers it in ServicesHolder. Later calls skip
 * that step and read the same entry.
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
    /// A service for storing IPPhones and making changes to them.
    /// </summary>
    [AutoRegisterService("IPPhoneService", typeof(IIPPhoneService))]
    public class IPPhoneService : BaseExtensibleFolderService<IPPhone, IPPhoneBehavior>, IIPPhoneService
    {
        private static Log log = new Log("Asset Services");

        public static IIPPhoneService Instance
        {
            get
            {
                // Registration happens lazily here, on the first access that finds the interface
                // missing.
                if (!ServicesHolder.ContainsService(typeof(IIPPhoneService)))
                {
                    ServicesHolder.RegisterService(typeof(IIPPhoneService), new IPPhoneService());
                }
                
                // Callers always receive the service held in ServicesHolder.
                return ServicesHolder.GetService<IIPPhoneService>();
            }
        }


        
        #region IIPPhoneService Members

        #endregion
    }
}
