/*
 * Pairs CellPhone data with CellPhoneBehavior through BaseExtensibleFolderService and offers one
 * shared service object. CellPhoneBehavior's edit callback goes through Instance to save a folder
 * together with its CellPhone data. Instance creates and registers a service in ServicesHolder
 * only when none is held under ICellPhoneService.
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
    /// A service for storing CellPhones and making changes to them.
    /// </summary>
    [AutoRegisterService("CellPhoneService", typeof(ICellPhoneService))]
    public class CellPhoneService : BaseExtensibleFolderService<CellPhone, CellPhoneBehavior>, ICellPhoneService
    {
        private static Log log = new Log("Asset Services");

        public static ICellPhoneService Instance
        {
            get
            {
                // An instance already held under the interface is reused, so repeated calls do not
                // create new services.
                if (!ServicesHolder.ContainsService(typeof(ICellPhoneService)))
                {
                    ServicesHolder.RegisterService(typeof(ICellPhoneService), new CellPhoneService());
                }
                
                // Reads back from the holder, so every caller gets the registered instance.
                return ServicesHolder.GetService<ICellPhoneService>();
            }
        }


        
        #region ICellPhoneService Members

        #endregion
    }
}
