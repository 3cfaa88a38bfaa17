/*
 * Stores and lists Software assets through a folder service bound to AssetBehavior: new records go
 * into a folder created under the asset base folder, lists come straight from the ORM, and
 * deletion removes the whole folder with its data. The service is reached through Instance, which
 * registers it in ServicesHolder on first use. It also reads and saves the SoftwareRequestSettings
 * through the module settings accessor. None of the shown methods filter by the user context they
 * take.
 */
using System.Linq;
using Decisions.TaskTracking.Service.Asset;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// Keeps software titles as assets, each in its own folder under the CMDB folder, as the other
    /// CMDB services keep their asset types.
    /// </summary>
    [AutoRegisterService("SoftwareService", typeof(ISoftwareService))]
    public class SoftwareService : BaseExtensibleFolderService<Software, AssetBehavior>, ISoftwareService
    {
        private static Log log = new Log("Asset Services");

        /// <summary>
        /// The first read registers a new SoftwareService; every later read returns the registered
        /// one.
        /// </summary>
        public static ISoftwareService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(ISoftwareService)))
                {
                    ServicesHolder.RegisterService(typeof(ISoftwareService), new SoftwareService());
                }
                return ServicesHolder.GetService<ISoftwareService>();
            }
        }

        public Software[] GetAllSoftware(AbstractUserContext userContext)
        {
            return orm.Fetch(typeof(Software)).Cast<Software>().ToArray();
        }

        /// <summary>
        /// Null titles are dropped and repeats merged, so titles A, null, A, B give A and B.
        /// </summary>
        public string[] GetAllSoftwareTitles(AbstractUserContext userContext)
        {
            return GetAllSoftware(userContext).Select(s => s.Title).Where(t => t != null).Distinct().ToArray();
        }

        public void AddSoftware(AbstractUserContext userContext, Software software)
        {
            Create(userContext, software.Name, software.Description, AssetService.Asset_BASE_FOLDER_ID, software);
        }

        /// <summary>
        /// Cost arrives as a decimal and becomes Cost.Amount; the manufacturer is looked up by name
        /// through AssetService, so whatever that lookup returns for an unknown name is what gets
        /// stored.
        /// </summary>
        public void AddNewSoftwareTitle(AbstractUserContext userContext, string title, string manufacturer, string name, string verison, string assetTag,
            string serialNumber, string operatingSystem, string osVerison, decimal cost, bool isOpenSource)
        {
            Software software = new Software
            {
                Title = title,
                Name = name,
                Version = verison,
                AssetTag = assetTag,
                SerialNumber = serialNumber,
                OperatingSystem = operatingSystem,
                OSVersion = osVerison,
                IsOpenSource = isOpenSource,
                Manufacturer = AssetService.Instance.GetManufacturerByName(userContext, manufacturer),
                Cost = new Cost { Amount = cost }
            };
            AddSoftware(userContext, software);
        }

        public void DeleteSoftware(AbstractUserContext userContext, Software software)
        {
            DeleteFolderWithData(userContext, software.EntityId);
        }

        public SoftwareRequestSettings GetSettings(AbstractUserContext user)
        {
            return SoftwareRequestSettings.GetSettings();
        }

        /// <summary>
        /// Only the title and approval chain are copied onto the stored settings instance before
        /// SaveSettings writes it; other fields of newSettings are not taken.
        /// </summary>
        public void SetSettings(AbstractUserContext user, SoftwareRequestSettings newSettings)
        {
            ModuleSettingsAccessor<SoftwareRequestSettings>.GetSettings().ApprovalChain = newSettings.ApprovalChain;
            ModuleSettingsAccessor<SoftwareRequestSettings>.GetSettings().Title = newSettings.Title;
            ModuleSettingsAccessor<SoftwareRequestSettings>.SaveSettings();
        }
    }
}
