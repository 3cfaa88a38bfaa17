/*
 * Sets up and serves the asset side of the tracking system. Initialize makes sure a fixed tree of
 * system folders exists under an ITSM folder, seeds lookup tables for statuses, operation
 * statuses, computer types and manufacturers, gives the admin group the CMDB module right, and
 * registers association types between assets and tasks. The query methods read those lookups and
 * asset records by id, by name or by the current account, mostly through ORM fetches with one
 * where condition. Network discovery runs on its own thread, pings a range of addresses in one
 * subnet and creates a computer asset for each address that answers. AssociateTaskToAsset depends
 * on an association type that only Initialize registers, so Initialize must run first.
 */
using TorveNor.ServiceLayer.Services.Association;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Contracts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Location;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Net;
using System.Net.NetworkInformation;
using TorveNor.Utilities;
using Decisions.Tasks.Service.CMDB;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Data.ORMapper;
using TorveNor.Data.DataTypes;
using System.Data;
using Decisions.TaskTracking.Service.CMDB.Configuration_Items;
using Decisions.TaskTracking.Service.Task.BasicTaskService;

namespace Decisions.TaskTracking.Service.Asset
{
    [RegisterUser()]
    [AutoRegisterService("AssetService", typeof(IAssetService))]
    public class AssetService : BaseExtensibleFolderService<AssetData, AssetBehavior>, IAssetService
    {
        /// <summary>
        /// One static logger is shared by every instance. Most debug messages check IsDebugEnabled
        /// first, so the format arguments are not built when debug logging is off.
        /// </summary>
        private static Log log = new Log("Asset Services");

        // folder ids
        public const string Asset_BASE_FOLDER_ID = "Asset_BASE_FOLDER_ID";
        /// <summary>
        /// This is the parent of every other system folder that Initialize creates, so it has to
        /// exist before them. The ITSM folder itself sits under the "APPLICATIONS FOLDER" id.
        /// </summary>
        public const string ITSM_BASE_FOLDER_ID = "ITSM_BASE_FOLDER_ID";
        public const string ASSET_STATUS_FOLDER_ID = "ASSET_STATUS_FOLDER_ID";
        public const string ASSET_OPERATION_STATUS_FOLDER_ID = "ASSET_OPERATION_STATUS_FOLDER_ID";
        public const string COMPUTER_TYPE_FOLDER_ID = "COMPUTER_TYPE_FOLDER_ID";
        /// <summary>
        /// FolderService.Exists and CreateSubFolder are given the string value, not the constant's
        /// name. Existing data is therefore keyed by this exact literal. Renaming the constant is
        /// harmless, but changing the literal would make Initialize create a second departments
        /// folder.
        /// </summary>
        public const string DEPARTMENT_FOLDER_ID = "DEPATMENT_FOLDER_ID";
        public const string MANUFACTURER_FOLDER_ID = "MANUFACTURER_FOLDER_ID";
        public const string CONTRACT_FOLDER_ID = "CONTRACT_FOLDER_ID";
        public const string LEASE_FOLDER_ID = "LEASE_FOLDER_ID";
        public const string HARDWARE_CATALOG_FOLDER_ID = "HARDWARE_CATALOG_FOLDER_ID";
        public const string MOBILE_PHONE_CATALOG_FOLDER_ID = "MOBILE_PHONE_CATALOG_FOLDER_ID";

        /// <summary>
        /// These values become the AssociationTypeID of the types registered at the end of
        /// Initialize. They must stay stable, because stored associations refer to their type.
        /// </summary>
        public const string ASSET_TO_TASK_ASSOCIATION_TYPE = "ASSET_TO_TASK_ASSOCIATION_TYPE";
        public const string TASK_TO_ASSET_ASSOCIATION_TYPE = "TASK_TO_ASSET_ASSOCIATION_TYPE";
        public const string ASSET_TO_ASSET_ASSOCIATION_TYPE = "ASSET_TO_ASSET_ASSOCIATION_TYPE";

        public const string ASSET_TO_CONTRACT_ASSOCIATION_TYPE = "ASSET_TO_CONTRACT_ASSOCIATION_TYPE";
        

        public override void Initialize()
        {
            base.Initialize();


            // The caller's context is used for most folder creation below. The CMDB root folder,
            // its root node and its permissions go through a fresh SystemUserContext instead.
            AbstractUserContext userContext = UserContextHolder.GetCurrent();
            ORM<Folder> folderORM = new ORM<Folder>();
            // The ITSM folder is read straight through an ORM rather than through FolderService.
            // That lets its parent be rewritten and stored back with the same ORM a few lines
            // down.
            Folder itsmFolder = folderORM.Fetch(ITSM_BASE_FOLDER_ID);
            if (itsmFolder == null)
            {
                if (log.IsDebugEnabled) log.LogDebug("Creating System Folder '{0}'", ITSM_BASE_FOLDER_ID);
                // The ITSM folder is created before anything else because every later
                // CreateSubFolder call names it as the parent.
                FolderService.Instance.CreateSubFolder(userContext, ITSM_BASE_FOLDER_ID, "ITSM", typeof(ITSMFolderBehavior).FullName, "APPLICATIONS FOLDER");
            }
            else
            {
                // If the ITSM folder has been moved, every start puts it back under "APPLICATIONS
                // FOLDER". The store runs only when the parent actually differs.
                if(itsmFolder.EntityFolderID != "APPLICATIONS FOLDER")
                {
                    itsmFolder.EntityFolderID = "APPLICATIONS FOLDER";
                    folderORM.Store(itsmFolder);
                }
            }

            // Creating the CMDB root folder also adds its root node and grants full group
            // permissions. Both of those happen only on this first-creation path.
            if (!FolderService.Instance.Exists(userContext, Asset_BASE_FOLDER_ID))
            {
                if (log.IsDebugEnabled) log.LogDebug("Creating Root Folder '{0}'", Asset_BASE_FOLDER_ID);
                FolderService.Instance.CreateSubFolder(new SystemUserContext(), Asset_BASE_FOLDER_ID, "CMDB", typeof(AssetFolderBehavior).FullName, ITSM_BASE_FOLDER_ID);

                // The root node makes the CMDB folder appear as a top-level entry, positioned on
                // the left, and enabled from the start.
                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder node = new TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder();
                node.FolderID = Asset_BASE_FOLDER_ID;
                node.IsEnabled = true;
                node.FolderPosition = TorveNor.ServiceLayer.Services.RootNodes.FolderPosition.Left;
                FolderService.Instance.AddRootNodeFolderObject(new SystemUserContext(), node);
                // The FolderPermission flags are combined with bitwise OR into a single grant of
                // all seven rights for the administrators group. An installation whose folder
                // already exists never passes through here again, so these rights are not
                // re-applied on later starts.
                FolderService.Instance.AddGroupPermission(new SystemUserContext(),
                                Asset_BASE_FOLDER_ID, "ADMINISTRATORS GROUP",
                                FolderPermission.View | FolderPermission.Execute | FolderPermission.Rename | FolderPermission.Move | FolderPermission.Write | FolderPermission.Delete | FolderPermission.Administer);

            }
            else
            {
                // On later starts the folder's parent is always reset to the ITSM folder and
                // saved, even when it is already correct. The ITSM branch above compares first and
                // only stores on a change.
                Folder assetFolder = FolderService.Instance.GetByID(new SystemUserContext(), Asset_BASE_FOLDER_ID);
                if (assetFolder != null)
                {
                    assetFolder.EntityFolderID = ITSM_BASE_FOLDER_ID;
                    FolderService.Instance.Save(new SystemUserContext(), assetFolder);
                }
                // Ensure Asset has a root node to ITSM folder
                TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder node = FolderService.Instance.GetRootNodeByFolderId(new SystemUserContext(), Asset_BASE_FOLDER_ID);
                // If the root node was removed, it is recreated with the same settings as on first
                // creation. Folder permissions are not touched on this path.
                if (node == null)
                {
                    node = new TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder();
                    node.FolderID = Asset_BASE_FOLDER_ID;
                    node.IsEnabled = true;
                    node.FolderPosition = TorveNor.ServiceLayer.Services.RootNodes.FolderPosition.Left;
                    FolderService.Instance.AddRootNodeFolderObject(new SystemUserContext(), node);
                }
            }

            // GetAdminGroup may give null, in which case the module right is simply not granted.
            // The right is added only when the group has none of type CMDBModuleRight yet, so
            // repeated starts do not add it twice.
            Group adminGroup = GroupService.GetAdminGroup();
            if (adminGroup != null)
            {
                if (adminGroup.GetGroupRights(typeof(CMDBModuleRight)) == null)
                {
                    log.LogDebug("Adding CMDBModuleRight to Administrators group");
                    CMDBModuleRight right = new CMDBModuleRight();
                    // The chained assignment sets all five flags to true, giving the admin group
                    // full add, admin, delete, edit and view rights on the CMDB module.
                    right.CanAdd = right.CanAdmin = right.CanDelete = right.CanEdit = right.CanView = true;

                    GroupService.Instance.AddModuleRightsInstance(new SystemUserContext(),
                        adminGroup.GroupId, right);
                }
                else
                {
                    log.LogDebug("Administrators group have CMDBModuleRight assigned");
                }
            }

            // asset statuses
            if (!FolderService.Instance.Exists(userContext, ASSET_STATUS_FOLDER_ID))
            {
                if (log.IsDebugEnabled) log.LogDebug("Creating System Folder '{0}'", ASSET_STATUS_FOLDER_ID);
                // The status folder is created under the ITSM folder when missing. The status
                // records themselves are seeded below through their own ORM, whether the folder
                // was just made or already there.
                FolderService.Instance.CreateSubFolder(userContext, ASSET_STATUS_FOLDER_ID, "Asset Status", typeof(AssetStatusFolderBehavior).FullName, ITSM_BASE_FOLDER_ID);
            }
            ORM<AssetStatus> statusORM = new ORM<AssetStatus>();
            // Each lookup table is seeded by name in the same way. Existing rows are fetched,
            // their EntityName values are collected, and only the default names not yet present
            // are stored.
            AssetStatus[] statuses = statusORM.Fetch();
            List<String> statusNames = new List<string>();
            // A null fetch result sends the code to the store-everything branch. An empty array
            // stays on this branch, where every Contains check fails and every default name is
            // stored, so both cases end with the full set.
            if (statuses != null)
            {
                Array.ForEach(statuses, t => statusNames.Add(t.EntityName));
                // Contains on a List<string> is an exact, case-sensitive match. A status saved as
                // "active" does not stop "Active" from being added. The seeding only adds:
                // deleting or renaming a default status brings it back on the next Initialize.
                if (!statusNames.Contains("Active")) statusORM.Store(new AssetStatus("Active"));
                if (!statusNames.Contains("In Stock")) statusORM.Store(new AssetStatus("In Stock"));
                if (!statusNames.Contains("Maintenance")) statusORM.Store(new AssetStatus("Maintenance"));
                if (!statusNames.Contains("Retired")) statusORM.Store(new AssetStatus("Retired"));
                if (!statusNames.Contains("Returned to Lessor")) statusORM.Store(new AssetStatus("Returned to Lessor"));
                if (!statusNames.Contains("Stolen")) statusORM.Store(new AssetStatus("Stolen"));
            }
            else
            {
                // Reached only when Fetch returned null. All six default statuses are stored
                // without any name check.
                statusORM.Store(new AssetStatus("Active"));
                statusORM.Store(new AssetStatus("In Stock"));
                statusORM.Store(new AssetStatus("Maintenance"));
                statusORM.Store(new AssetStatus("Retired"));
                statusORM.Store(new AssetStatus("Returned to Lessor"));
                statusORM.Store(new AssetStatus("Stolen"));
            }

            // asset operation statuses
            if (!FolderService.Instance.Exists(userContext, ASSET_OPERATION_STATUS_FOLDER_ID))
            {
                if (log.IsDebugEnabled) log.LogDebug("Creating System Folder '{0}'", ASSET_OPERATION_STATUS_FOLDER_ID);
                FolderService.Instance.CreateSubFolder(userContext, ASSET_OPERATION_STATUS_FOLDER_ID, "Asset Operation Status", typeof(AssetOperationStatusFolderBehavior).FullName, ITSM_BASE_FOLDER_ID);
            }
            // Operation statuses follow the same pattern in their own table. "Retired" here is a
            // separate row from the asset status "Retired", and the two never collide.
            ORM<AssetOperationStatus> operationStatusORM = new ORM<AssetOperationStatus>();
            AssetOperationStatus[] operationStatuses = operationStatusORM.Fetch();
            List<String> opStatusNames = new List<string>();
            if (operationStatuses != null)
            {
                Array.ForEach(operationStatuses, t => opStatusNames.Add(t.EntityName));
                if (!opStatusNames.Contains("Down for Repair")) operationStatusORM.Store(new AssetOperationStatus("Down for Repair"));
                if (!opStatusNames.Contains("Standby")) operationStatusORM.Store(new AssetOperationStatus("Standby"));
                if (!opStatusNames.Contains("Operational")) operationStatusORM.Store(new AssetOperationStatus("Operational"));
                if (!opStatusNames.Contains("Retired")) operationStatusORM.Store(new AssetOperationStatus("Retired"));
                if (!opStatusNames.Contains("Not operational")) operationStatusORM.Store(new AssetOperationStatus("Not operational"));
            }
            else
            {
                // This is the null-fetch branch for operation statuses. All five defaults are
                // stored unconditionally.
                operationStatusORM.Store(new AssetOperationStatus("Down for Repair"));
                operationStatusORM.Store(new AssetOperationStatus("Standby"));
                operationStatusORM.Store(new AssetOperationStatus("Operational"));
                operationStatusORM.Store(new AssetOperationStatus("Retired"));
                operationStatusORM.Store(new AssetOperationStatus("Not operational"));
            }

            // computer types
            if (!FolderService.Instance.Exists(userContext, COMPUTER_TYPE_FOLDER_ID))
            {
                if (log.IsDebugEnabled) log.LogDebug("Creating System Folder '{0}'", COMPUTER_TYPE_FOLDER_ID);
                FolderService.Instance.CreateSubFolder(userContext, COMPUTER_TYPE_FOLDER_ID, "Computer Type", typeof(ComputerTypeFolderBehavior).FullName, ITSM_BASE_FOLDER_ID);
            }
            // Computer types are seeded the same way, with five default names matched by exact
            // EntityName.
            ORM<ComputerType> compTypeORM = new ORM<ComputerType>();
            ComputerType[] compTypes = compTypeORM.Fetch();
            List<String> computerTypeNames = new List<string>();
            if (compTypes != null)
            {
                Array.ForEach(compTypes, t => computerTypeNames.Add(t.EntityName));

                if (!computerTypeNames.Contains("Server")) compTypeORM.Store(new ComputerType("Server"));
                if (!computerTypeNames.Contains("Workstation")) compTypeORM.Store(new ComputerType("Workstation"));
                if (!computerTypeNames.Contains("Laptop")) compTypeORM.Store(new ComputerType("Laptop"));
                if (!computerTypeNames.Contains("Test")) compTypeORM.Store(new ComputerType("Test"));
                if (!computerTypeNames.Contains("Hot Spare")) compTypeORM.Store(new ComputerType("Hot Spare"));
            }
            else
            {
                compTypeORM.Store(new ComputerType("Server"));
                compTypeORM.Store(new ComputerType("Workstation"));
                compTypeORM.Store(new ComputerType("Laptop"));
                compTypeORM.Store(new ComputerType("Test"));
                compTypeORM.Store(new ComputerType("Hot Spare"));
            }


            // manufacturer
            if (!FolderService.Instance.Exists(userContext, MANUFACTURER_FOLDER_ID))
            {
                if (log.IsDebugEnabled) log.LogDebug("Creating System Folder '{0}'", MANUFACTURER_FOLDER_ID);
                // The manufacturers folder is where CreateManufacturer places every manufacturer
                // it stores. The default list below is seeded into the manufacturer table whether
                // or not the folder was just created.
                FolderService.Instance.CreateSubFolder(userContext, MANUFACTURER_FOLDER_ID, "Manufacturers", typeof(ManufacturerFolderBehavior).FullName, ITSM_BASE_FOLDER_ID);
            }
            ORM<Manufacturer> manuORM = new ORM<Manufacturer>();
            Manufacturer[] manufacturers = manuORM.Fetch();
            List<String> manufacturerNames = new List<string>();
            if (manufacturers != null)
            {
                // Each default manufacturer name is checked against the names present before this
                // block started. As with the other lookups, a deleted default manufacturer comes
                // back on the next Initialize.
                Array.ForEach(manufacturers, t => manufacturerNames.Add(t.EntityName));

                if(!manufacturerNames.Contains("Acer")){ manuORM.Store(new Manufacturer("Acer")); }
                if(!manufacturerNames.Contains("Gateway")){ manuORM.Store(new Manufacturer("Gateway")); }
                if(!manufacturerNames.Contains("Packard Bell")){ manuORM.Store(new Manufacturer("Packard Bell")); }
                if(!manufacturerNames.Contains("Aigo")){ manuORM.Store(new Manufacturer("Aigo")); }
                if(!manufacturerNames.Contains("AMAX")){ manuORM.Store(new Manufacturer("AMAX")); }
                if(!manufacturerNames.Contains("Amstrad")){ manuORM.Store(new Manufacturer("Amstrad")); }
                if(!manufacturerNames.Contains("Apple")){ manuORM.Store(new Manufacturer("Apple")); }
                if(!manufacturerNames.Contains("Ascendant Computers")){ manuORM.Store(new Manufacturer("Ascendant Computers")); }
                if(!manufacturerNames.Contains("Asus")){ manuORM.Store(new Manufacturer("Asus")); }
                if(!manufacturerNames.Contains("AVADirect")){ manuORM.Store(new Manufacturer("AVADirect")); }
                if(!manufacturerNames.Contains("Averatec")){ manuORM.Store(new Manufacturer("Averatec")); }
                if(!manufacturerNames.Contains("AXIOO International")){ manuORM.Store(new Manufacturer("AXIOO International")); }
                if(!manufacturerNames.Contains("Axiomtek")){ manuORM.Store(new Manufacturer("Axiomtek")); }
                if(!manufacturerNames.Contains("Belinea")){ manuORM.Store(new Manufacturer("Belinea")); }
                if(!manufacturerNames.Contains("BenQ")){ manuORM.Store(new Manufacturer("BenQ")); }
                if(!manufacturerNames.Contains("Bluechip Computer")){ manuORM.Store(new Manufacturer("Bluechip Computer")); }
                if(!manufacturerNames.Contains("Cerise Computers")){ manuORM.Store(new Manufacturer("Cerise Computers")); }
                if(!manufacturerNames.Contains("Chip PC")){ manuORM.Store(new Manufacturer("Chip PC")); }
                if(!manufacturerNames.Contains("Clevo")){ manuORM.Store(new Manufacturer("Clevo")); }
                if(!manufacturerNames.Contains("Commodore Gaming")){ manuORM.Store(new Manufacturer("Commodore Gaming")); }
                if(!manufacturerNames.Contains("Cray")){ manuORM.Store(new Manufacturer("Cray")); }
                if(!manufacturerNames.Contains("CyberPower PC")){ manuORM.Store(new Manufacturer("CyberPower PC")); }
                if(!manufacturerNames.Contains("Cybernet Manufacturing")){ manuORM.Store(new Manufacturer("Cybernet Manufacturing")); }
                if(!manufacturerNames.Contains("Data General")){ manuORM.Store(new Manufacturer("Data General")); }
                if(!manufacturerNames.Contains("Dell")){ manuORM.Store(new Manufacturer("Dell")); }
                if(!manufacturerNames.Contains("Alienware")){ manuORM.Store(new Manufacturer("Alienware")); }
                if(!manufacturerNames.Contains("Dera")){ manuORM.Store(new Manufacturer("Dera")); }
                if(!manufacturerNames.Contains("Doxx Computer")){ manuORM.Store(new Manufacturer("Doxx Computer")); }
                if(!manufacturerNames.Contains("Egenera")){ manuORM.Store(new Manufacturer("Egenera")); }
                if(!manufacturerNames.Contains("Falcon Northwest")){ manuORM.Store(new Manufacturer("Falcon Northwest")); }
                if(!manufacturerNames.Contains("Fujitsu")){ manuORM.Store(new Manufacturer("Fujitsu")); }
                if(!manufacturerNames.Contains("Gateway, Inc.")){ manuORM.Store(new Manufacturer("Gateway, Inc.")); }
                if(!manufacturerNames.Contains("Gericom")){ manuORM.Store(new Manufacturer("Gericom")); }
                if(!manufacturerNames.Contains("Gigabyte")){ manuORM.Store(new Manufacturer("Gigabyte")); }
                if(!manufacturerNames.Contains("Hasee")){ manuORM.Store(new Manufacturer("Hasee")); }
                if(!manufacturerNames.Contains("Hewlett-Packard")){ manuORM.Store(new Manufacturer("Hewlett-Packard")); }
                if(!manufacturerNames.Contains("Compaq")){ manuORM.Store(new Manufacturer("Compaq")); }
                if(!manufacturerNames.Contains("VoodooPC")){ manuORM.Store(new Manufacturer("VoodooPC")); }
                if(!manufacturerNames.Contains("HCL Infosystems Ltd")){ manuORM.Store(new Manufacturer("HCL Infosystems Ltd")); }
                if(!manufacturerNames.Contains("Hitachi")){ manuORM.Store(new Manufacturer("Hitachi")); }
                if(!manufacturerNames.Contains("IBM")){ manuORM.Store(new Manufacturer("IBM")); }
                if(!manufacturerNames.Contains("Integrated Intellect Corporation")){ manuORM.Store(new Manufacturer("Integrated Intellect Corporation")); }
                if(!manufacturerNames.Contains("IGEL")){ manuORM.Store(new Manufacturer("IGEL")); }
                if(!manufacturerNames.Contains("Jetta International")){ manuORM.Store(new Manufacturer("Jetta International")); }
                if(!manufacturerNames.Contains("Kohjinsha")){ manuORM.Store(new Manufacturer("Kohjinsha")); }
                if(!manufacturerNames.Contains("Kontron AG")){ manuORM.Store(new Manufacturer("Kontron AG")); }
                if(!manufacturerNames.Contains("Lanix")){ manuORM.Store(new Manufacturer("Lanix")); }
                if(!manufacturerNames.Contains("Lanner Inc")){ manuORM.Store(new Manufacturer("Lanner Inc")); }
                if(!manufacturerNames.Contains("LanSlide Gaming PCs")){ manuORM.Store(new Manufacturer("LanSlide Gaming PCs")); }
                if(!manufacturerNames.Contains("Lenovo")){ manuORM.Store(new Manufacturer("Lenovo")); }
                if(!manufacturerNames.Contains("LG")){ manuORM.Store(new Manufacturer("LG")); }
                if(!manufacturerNames.Contains("Lotus Computer")){ manuORM.Store(new Manufacturer("Lotus Computer")); }
                if(!manufacturerNames.Contains("Maingear")){ manuORM.Store(new Manufacturer("Maingear")); }
                if(!manufacturerNames.Contains("MDG Computers")){ manuORM.Store(new Manufacturer("MDG Computers")); }
                if(!manufacturerNames.Contains("Mecer")){ manuORM.Store(new Manufacturer("Mecer")); }
                if(!manufacturerNames.Contains("Medion")){ manuORM.Store(new Manufacturer("Medion")); }
                if(!manufacturerNames.Contains("Mesh Computers")){ manuORM.Store(new Manufacturer("Mesh Computers")); }
                if(!manufacturerNames.Contains("Micro-Star International (MSI)")){ manuORM.Store(new Manufacturer("Micro-Star International (MSI)")); }
                if(!manufacturerNames.Contains("Micro Center")){ manuORM.Store(new Manufacturer("Micro Center")); }
                if(!manufacturerNames.Contains("Mitac International Corp.")){ manuORM.Store(new Manufacturer("Mitac International Corp.")); }
                if(!manufacturerNames.Contains("Motion Computing Inc.")){ manuORM.Store(new Manufacturer("Motion Computing Inc.")); }
                if(!manufacturerNames.Contains("NEC Corp")){ manuORM.Store(new Manufacturer("NEC Corp")); }
                if(!manufacturerNames.Contains("Nedfield NV")){ manuORM.Store(new Manufacturer("Nedfield NV")); }
                if(!manufacturerNames.Contains("NEO")){ manuORM.Store(new Manufacturer("NEO")); }
                if(!manufacturerNames.Contains("Neos Computers")){ manuORM.Store(new Manufacturer("Neos Computers")); }
                if(!manufacturerNames.Contains("Novatech")){ manuORM.Store(new Manufacturer("Novatech")); }
                if(!manufacturerNames.Contains("Olidata")){ manuORM.Store(new Manufacturer("Olidata")); }
                if(!manufacturerNames.Contains("Olivetti")){ manuORM.Store(new Manufacturer("Olivetti")); }
                if(!manufacturerNames.Contains("Oracle Corporation Sun Microsystems")){ manuORM.Store(new Manufacturer("Oracle Corporation Sun Microsystems")); }
                if(!manufacturerNames.Contains("Origin PC")){ manuORM.Store(new Manufacturer("Origin PC")); }
                if(!manufacturerNames.Contains("Panasonic")){ manuORM.Store(new Manufacturer("Panasonic")); }
                if(!manufacturerNames.Contains("Polywell")){ manuORM.Store(new Manufacturer("Polywell")); }
                if(!manufacturerNames.Contains("Prolink")){ manuORM.Store(new Manufacturer("Prolink")); }
                if(!manufacturerNames.Contains("Puget Systems")){ manuORM.Store(new Manufacturer("Puget Systems")); }
                if(!manufacturerNames.Contains("Q2")){ manuORM.Store(new Manufacturer("Q2")); }
                if(!manufacturerNames.Contains("Radioactive PC")){ manuORM.Store(new Manufacturer("Radioactive PC")); }
                if(!manufacturerNames.Contains("Redfox")){ manuORM.Store(new Manufacturer("Redfox")); }
                if(!manufacturerNames.Contains("Sager Notebook Computers")){ manuORM.Store(new Manufacturer("Sager Notebook Computers")); }
                if(!manufacturerNames.Contains("Samsung Electronics")){ manuORM.Store(new Manufacturer("Samsung Electronics")); }
                if(!manufacturerNames.Contains("Sharp")){ manuORM.Store(new Manufacturer("Sharp")); }
                if(!manufacturerNames.Contains("Shuttle Inc.")){ manuORM.Store(new Manufacturer("Shuttle Inc.")); }
                if(!manufacturerNames.Contains("SGI")){ manuORM.Store(new Manufacturer("SGI")); }
                if(!manufacturerNames.Contains("Socket Mobile Inc.")){ manuORM.Store(new Manufacturer("Socket Mobile Inc.")); }
                if(!manufacturerNames.Contains("Sony Corp")){ manuORM.Store(new Manufacturer("Sony Corp")); }
                if(!manufacturerNames.Contains("Stone Computers")){ manuORM.Store(new Manufacturer("Stone Computers")); }
                if(!manufacturerNames.Contains("Systemax Circuit City")){ manuORM.Store(new Manufacturer("Systemax Circuit City")); }
                if(!manufacturerNames.Contains("CompUSA")){ manuORM.Store(new Manufacturer("CompUSA")); }
                if(!manufacturerNames.Contains("TigerDirect")){ manuORM.Store(new Manufacturer("TigerDirect")); }
                if(!manufacturerNames.Contains("System76")){ manuORM.Store(new Manufacturer("System76")); }
                if(!manufacturerNames.Contains("SuperMicro")){ manuORM.Store(new Manufacturer("SuperMicro")); }
                if(!manufacturerNames.Contains("TabletKiosk")){ manuORM.Store(new Manufacturer("TabletKiosk")); }
                if(!manufacturerNames.Contains("Tadpole Computer")){ manuORM.Store(new Manufacturer("Tadpole Computer")); }
                if(!manufacturerNames.Contains("TIME")){ manuORM.Store(new Manufacturer("TIME")); }
                if(!manufacturerNames.Contains("The PC Heaven")){ manuORM.Store(new Manufacturer("The PC Heaven")); }
                if(!manufacturerNames.Contains("Toshiba")){ manuORM.Store(new Manufacturer("Toshiba")); }
                if(!manufacturerNames.Contains("TriGem Computer, Inc")){ manuORM.Store(new Manufacturer("TriGem Computer, Inc")); }
                if(!manufacturerNames.Contains("Averatec")){ manuORM.Store(new Manufacturer("Averatec")); }
                if(!manufacturerNames.Contains("Tyan")){ manuORM.Store(new Manufacturer("Tyan")); }
                if(!manufacturerNames.Contains("Unisys")){ manuORM.Store(new Manufacturer("Unisys")); }
                if(!manufacturerNames.Contains("V3 Gaming PC")){ manuORM.Store(new Manufacturer("V3 Gaming PC")); }
                if(!manufacturerNames.Contains("Velocity Micro")){ manuORM.Store(new Manufacturer("Velocity Micro")); }
                if(!manufacturerNames.Contains("ViewSonic")){ manuORM.Store(new Manufacturer("ViewSonic")); }
                if(!manufacturerNames.Contains("Viglen")){ manuORM.Store(new Manufacturer("Viglen")); }
                if(!manufacturerNames.Contains("Viking Computers")){ manuORM.Store(new Manufacturer("Viking Computers")); }
                if(!manufacturerNames.Contains("Vigor Gaming")){ manuORM.Store(new Manufacturer("Vigor Gaming")); }
                if(!manufacturerNames.Contains("WidowPC")){ manuORM.Store(new Manufacturer("WidowPC")); }
                if(!manufacturerNames.Contains("Winbook")){ manuORM.Store(new Manufacturer("Winbook")); }
                if(!manufacturerNames.Contains("Wipro Infotech")){ manuORM.Store(new Manufacturer("Wipro Infotech")); }
                if(!manufacturerNames.Contains("Wortmann")){ manuORM.Store(new Manufacturer("Wortmann")); }
                if(!manufacturerNames.Contains("Wyse Technology Inc.")){ manuORM.Store(new Manufacturer("Wyse Technology Inc.")); }
                if(!manufacturerNames.Contains("Xitrix Computer Corporation")){ manuORM.Store(new Manufacturer("Xitrix Computer Corporation")); }
                if(!manufacturerNames.Contains("Yeti Works")){ manuORM.Store(new Manufacturer("Yeti Works")); }
                if(!manufacturerNames.Contains("Zenith Computers")){ manuORM.Store(new Manufacturer("Zenith Computers")); }
                if(!manufacturerNames.Contains("Zinox Computers")){ manuORM.Store(new Manufacturer("Zinox Computers")); }
                if(!manufacturerNames.Contains("Zoostorm")){ manuORM.Store(new Manufacturer("Zoostorm")); }
                if(!manufacturerNames.Contains("Zotac")){ manuORM.Store(new Manufacturer("Zotac")); }

            }
            else
            {
                // This is the null-fetch branch. Every default manufacturer name is stored in list
                // order, without checking what exists.
                manuORM.Store(new Manufacturer("Acer"));
                manuORM.Store(new Manufacturer("Gateway"));
                manuORM.Store(new Manufacturer("Packard Bell"));
                manuORM.Store(new Manufacturer("Aigo"));
                manuORM.Store(new Manufacturer("AMAX"));
                manuORM.Store(new Manufacturer("Amstrad"));
                manuORM.Store(new Manufacturer("Apple"));
                manuORM.Store(new Manufacturer("Ascendant Computers"));
                manuORM.Store(new Manufacturer("Asus"));
                manuORM.Store(new Manufacturer("AVADirect"));
                manuORM.Store(new Manufacturer("Averatec"));
                manuORM.Store(new Manufacturer("AXIOO International"));
                manuORM.Store(new Manufacturer("Axiomtek"));
                manuORM.Store(new Manufacturer("Belinea"));
                manuORM.Store(new Manufacturer("BenQ"));
                manuORM.Store(new Manufacturer("Bluechip Computer"));
                manuORM.Store(new Manufacturer("Cerise Computers"));
                manuORM.Store(new Manufacturer("Chip PC"));
                manuORM.Store(new Manufacturer("Clevo"));
                manuORM.Store(new Manufacturer("Commodore Gaming"));
                manuORM.Store(new Manufacturer("Cray"));
                manuORM.Store(new Manufacturer("CyberPower PC"));
                manuORM.Store(new Manufacturer("Cybernet Manufacturing"));
                manuORM.Store(new Manufacturer("Data General"));
                manuORM.Store(new Manufacturer("Dell"));
                manuORM.Store(new Manufacturer("Alienware"));
                manuORM.Store(new Manufacturer("Dera"));
                manuORM.Store(new Manufacturer("Doxx Computer"));
                manuORM.Store(new Manufacturer("Egenera"));
                manuORM.Store(new Manufacturer("Falcon Northwest"));
                manuORM.Store(new Manufacturer("Fujitsu"));
                manuORM.Store(new Manufacturer("Gateway, Inc."));
                manuORM.Store(new Manufacturer("Gericom"));
                manuORM.Store(new Manufacturer("Gigabyte"));
                manuORM.Store(new Manufacturer("Hasee"));
                manuORM.Store(new Manufacturer("Hewlett-Packard"));
                manuORM.Store(new Manufacturer("Compaq"));
                manuORM.Store(new Manufacturer("VoodooPC"));
                manuORM.Store(new Manufacturer("HCL Infosystems Ltd"));
                manuORM.Store(new Manufacturer("Hitachi"));
                manuORM.Store(new Manufacturer("IBM"));
                manuORM.Store(new Manufacturer("Integrated Intellect Corporation"));
                manuORM.Store(new Manufacturer("IGEL"));
                manuORM.Store(new Manufacturer("Jetta International"));
                manuORM.Store(new Manufacturer("Kohjinsha"));
                manuORM.Store(new Manufacturer("Kontron AG"));
                manuORM.Store(new Manufacturer("Lanix"));
                manuORM.Store(new Manufacturer("Lanner Inc"));
                manuORM.Store(new Manufacturer("LanSlide Gaming PCs"));
                manuORM.Store(new Manufacturer("Lenovo"));
                manuORM.Store(new Manufacturer("LG"));
                manuORM.Store(new Manufacturer("Lotus Computer"));
                manuORM.Store(new Manufacturer("Maingear"));
                manuORM.Store(new Manufacturer("MDG Computers"));
                manuORM.Store(new Manufacturer("Mecer"));
                manuORM.Store(new Manufacturer("Medion"));
                manuORM.Store(new Manufacturer("Mesh Computers"));
                manuORM.Store(new Manufacturer("Micro-Star International (MSI)"));
                manuORM.Store(new Manufacturer("Micro Center"));
                manuORM.Store(new Manufacturer("Mitac International Corp."));
                manuORM.Store(new Manufacturer("Motion Computing Inc."));
                manuORM.Store(new Manufacturer("NEC Corp"));
                manuORM.Store(new Manufacturer("Nedfield NV"));
                manuORM.Store(new Manufacturer("NEO"));
                manuORM.Store(new Manufacturer("Neos Computers"));
                manuORM.Store(new Manufacturer("Novatech"));
                manuORM.Store(new Manufacturer("Olidata"));
                manuORM.Store(new Manufacturer("Olivetti"));
                manuORM.Store(new Manufacturer("Oracle Corporation Sun Microsystems"));
                manuORM.Store(new Manufacturer("Origin PC"));
                manuORM.Store(new Manufacturer("Panasonic"));
                manuORM.Store(new Manufacturer("Polywell"));
                manuORM.Store(new Manufacturer("Prolink"));
                manuORM.Store(new Manufacturer("Puget Systems"));
                manuORM.Store(new Manufacturer("Q2"));
                manuORM.Store(new Manufacturer("Radioactive PC"));
                manuORM.Store(new Manufacturer("Redfox"));
                manuORM.Store(new Manufacturer("Sager Notebook Computers"));
                manuORM.Store(new Manufacturer("Samsung Electronics"));
                manuORM.Store(new Manufacturer("Sharp"));
                manuORM.Store(new Manufacturer("Shuttle Inc."));
                manuORM.Store(new Manufacturer("SGI"));
                manuORM.Store(new Manufacturer("Socket Mobile Inc."));
                manuORM.Store(new Manufacturer("Sony Corp"));
                manuORM.Store(new Manufacturer("Stone Computers"));
                manuORM.Store(new Manufacturer("Systemax Circuit City"));
                manuORM.Store(new Manufacturer("CompUSA"));
                manuORM.Store(new Manufacturer("TigerDirect"));
                manuORM.Store(new Manufacturer("System76"));
                manuORM.Store(new Manufacturer("SuperMicro"));
                manuORM.Store(new Manufacturer("TabletKiosk"));
                manuORM.Store(new Manufacturer("Tadpole Computer"));
                manuORM.Store(new Manufacturer("TIME"));
                manuORM.Store(new Manufacturer("The PC Heaven"));
                manuORM.Store(new Manufacturer("Toshiba"));
                manuORM.Store(new Manufacturer("TriGem Computer, Inc"));
                manuORM.Store(new Manufacturer("Averatec"));
                manuORM.Store(new Manufacturer("Tyan"));
                manuORM.Store(new Manufacturer("Unisys"));
                manuORM.Store(new Manufacturer("V3 Gaming PC"));
                manuORM.Store(new Manufacturer("Velocity Micro"));
                manuORM.Store(new Manufacturer("ViewSonic"));
                manuORM.Store(new Manufacturer("Viglen"));
                manuORM.Store(new Manufacturer("Viking Computers"));
                manuORM.Store(new Manufacturer("Vigor Gaming"));
                manuORM.Store(new Manufacturer("WidowPC"));
                manuORM.Store(new Manufacturer("Winbook"));
                manuORM.Store(new Manufacturer("Wipro Infotech"));
                manuORM.Store(new Manufacturer("Wortmann"));
                manuORM.Store(new Manufacturer("Wyse Technology Inc."));
                manuORM.Store(new Manufacturer("Xitrix Computer Corporation"));
                manuORM.Store(new Manufacturer("Yeti Works"));
                manuORM.Store(new Manufacturer("Zenith Computers"));
                manuORM.Store(new Manufacturer("Zinox Computers"));
                manuORM.Store(new Manufacturer("Zoostorm"));
                manuORM.Store(new Manufacturer("Zotac"));
            }



            // hardware catalog
            if (!FolderService.Instance.Exists(userContext, HARDWARE_CATALOG_FOLDER_ID))
            {
                if (log.IsDebugEnabled) log.LogDebug("Creating System Folder '{0}'", HARDWARE_CATALOG_FOLDER_ID);
                // The two catalog folders get no seed data; only the folder is made, with its
                // behavior given by the type's full name. The folder's behavior comes from that
                // stored name, so renaming or moving the behavior class changes what gets written
                // for newly created folders.
                FolderService.Instance.CreateSubFolder(userContext, HARDWARE_CATALOG_FOLDER_ID, "Hardware Catalog", typeof(HardwareCatalogItemBehevior).FullName, ITSM_BASE_FOLDER_ID);
            }

            // mobile phone catalog
            if (!FolderService.Instance.Exists(userContext, MOBILE_PHONE_CATALOG_FOLDER_ID))
            {
                if (log.IsDebugEnabled) log.LogDebug("Creating System Folder '{0}'", MOBILE_PHONE_CATALOG_FOLDER_ID);
                FolderService.Instance.CreateSubFolder(userContext, MOBILE_PHONE_CATALOG_FOLDER_ID, "Mobile Phone Catalog", typeof(MobilePhoneCatalogBehevior).FullName, ITSM_BASE_FOLDER_ID);
            }

            // contract
            if (!FolderService.Instance.Exists(userContext, CONTRACT_FOLDER_ID))
            {
                if (log.IsDebugEnabled) log.LogDebug("Creating System Folder '{0}'", CONTRACT_FOLDER_ID);
                // The contracts, departments and leases folders are created empty.
                // GetContractByName, GetDepartmentByName and GetLeaseByName search the entity
                // tables by entity_name and do not go through these folders.
                FolderService.Instance.CreateSubFolder(userContext, CONTRACT_FOLDER_ID, "Contracts", typeof(ContractFolderBehavior).FullName, ITSM_BASE_FOLDER_ID);
            }

            // department
            if (!FolderService.Instance.Exists(userContext, DEPARTMENT_FOLDER_ID))
            {
                if (log.IsDebugEnabled) log.LogDebug("Creating System Folder '{0}'", DEPARTMENT_FOLDER_ID);
                FolderService.Instance.CreateSubFolder(userContext, DEPARTMENT_FOLDER_ID, "Departments", typeof(DepartmentFolderBehavior).FullName, ITSM_BASE_FOLDER_ID);
            }

            // lease
            if (!FolderService.Instance.Exists(userContext, LEASE_FOLDER_ID))
            {
                if (log.IsDebugEnabled) log.LogDebug("Creating System Folder '{0}'", LEASE_FOLDER_ID);
                FolderService.Instance.CreateSubFolder(userContext, LEASE_FOLDER_ID, "Leases", typeof(LeaseFolderBehavior).FullName, ITSM_BASE_FOLDER_ID);
            }



            // associations
            AssociationType assetToTask = new AssociationType() { AssociationTypeID = ASSET_TO_TASK_ASSOCIATION_TYPE, RoleName = "Asset To Task", FromTypeName = typeof(Folder).FullName, FromExtensionTypeName = typeof(AssetData).FullName, LookFromExtensionSubclasses = true, ToTypeName = typeof(Folder).FullName, ToExtensionTypeName = typeof(BasicTaskData).FullName, LookForExtensionSubclasses = true };
            // This is called on every Initialize with the same fixed ids, so the type definition
            // is re-applied on each start.
            AssociationService.Instance.EnsureAssociationType(userContext, assetToTask);
            AssociationType taskToAsset = new AssociationType() { AssociationTypeID = TASK_TO_ASSET_ASSOCIATION_TYPE, RoleName = "Task To Asset", FromTypeName = typeof(Folder).FullName, FromExtensionTypeName = typeof(BasicTaskData).FullName, LookFromExtensionSubclasses = true, ToTypeName = typeof(Folder).FullName, ToExtensionTypeName = typeof(AssetData).FullName, LookForExtensionSubclasses = true };
            AssociationService.Instance.EnsureAssociationType(userContext, taskToAsset);
            // The two one-way types are linked to each other so the asset-to-task and
            // task-to-asset directions form a pair.
            AssociationService.Instance.EnsureTypesAreRelated(userContext, assetToTask, taskToAsset);
            AssociationType assetToAsset = new AssociationType() { AssociationTypeID = ASSET_TO_ASSET_ASSOCIATION_TYPE, RoleName = "Asset To Asset", FromTypeName = typeof(Folder).FullName, FromExtensionTypeName = typeof(AssetData).FullName, LookFromExtensionSubclasses = true, ToTypeName = typeof(Folder).FullName, ToExtensionTypeName = typeof(AssetData).FullName, LookForExtensionSubclasses = true };
            // Both ends of this type are assets, so it serves as its own related type instead of
            // being paired with a second type.
            assetToAsset.RelatedAssociationType = assetToAsset;
            AssociationService.Instance.EnsureAssociationType(userContext, assetToAsset);

        }

        /// <summary>
        /// The instance is registered lazily. The first read stores a new AssetService in
        /// ServicesHolder if nothing is registered for IAssetService. Every read returns whatever
        /// ServicesHolder holds for the interface, which may be an instance registered elsewhere.
        /// </summary>
        public static IAssetService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(IAssetService)))
                {
                    ServicesHolder.RegisterService(typeof(IAssetService), new AssetService());
                }

                return ServicesHolder.GetService<IAssetService>();
            }
        }

        /// <summary>
        /// A null or empty id is rejected with ArgumentNullException. An unknown id returns null,
        /// because Exists is checked before Fetch, at the cost of two store reads per call.
        /// </summary>
        public AssetStatus GetAssetStatus(AbstractUserContext userContext, string assetStatusId)
        {
            if (String.IsNullOrEmpty(assetStatusId)) throw new ArgumentNullException("assetStatusId");

            if (log.IsDebugEnabled) log.LogDebug("Get asset status for the id {0}", assetStatusId);

            ORM<AssetStatus> orm = new ORM<AssetStatus>();
            if (orm.Exists(assetStatusId))
            {
                return orm.Fetch(assetStatusId);
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// The ORM's Fetch result is passed straight through. Initialize treats a null result from
        /// the same call as "no rows", so callers should be ready for null as well as an empty
        /// array.
        /// </summary>
        public AssetStatus[] GetAssetStatuses(AbstractUserContext userContext)
        {
            if (log.IsDebugEnabled) log.LogDebug("Get all asset statuses");

            ORM<AssetStatus> orm = new ORM<AssetStatus>();
            return orm.Fetch();
        }

        /// <summary>
        /// This matches on the entity_name column, which holds the EntityName values that
        /// Initialize compares when seeding. The match is exact.
        /// </summary>
        public AssetStatus GetAssetStatusByName(AbstractUserContext userContext, string statusName)
        {
            if (String.IsNullOrEmpty(statusName)) throw new ArgumentNullException("statusName");

            if (log.IsDebugEnabled) log.LogDebug("Get asset status by name {0}", statusName);
            ORM<AssetStatus> orm = new ORM<AssetStatus>();
            AssetStatus[] results = orm.Fetch(new WhereCondition[] {
                new FieldWhereCondition("entity_name", QueryMatchType.Equals, statusName)
            });

            // When several rows share the name, the first one the ORM returns is used. No match
            // gives null.
            if (results.Length > 0)
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same Exists-then-Fetch steps as GetAssetStatus, applied to the operation status
        /// table. Null or empty ids throw, and unknown ids give null.
        /// </summary>
        public AssetOperationStatus GetAssetOperationStatus(AbstractUserContext userContext, string assetOperationStatusId)
        {
            if (String.IsNullOrEmpty(assetOperationStatusId)) throw new ArgumentNullException("assetOperationStatusId");

            if (log.IsDebugEnabled) log.LogDebug("Get asset operation status for the id {0}", assetOperationStatusId);

            ORM<AssetOperationStatus> orm = new ORM<AssetOperationStatus>();
            if (orm.Exists(assetOperationStatusId))
            {
                return orm.Fetch(assetOperationStatusId);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the ORM result unchanged, which can be null in the same way as for
        /// GetAssetStatuses.
        /// </summary>
        public AssetOperationStatus[] GetAssetOperationStatuses(AbstractUserContext userContext)
        {
            if (log.IsDebugEnabled) log.LogDebug("Get all asset operation statuses");

            ORM<AssetOperationStatus> orm = new ORM<AssetOperationStatus>();
            return orm.Fetch();
        }

        /// <summary>
        /// Performs an exact entity_name match and returns the first row, or null when nothing
        /// matches. A null or empty name throws before any query runs.
        /// </summary>
        public AssetOperationStatus GetAssetOperationStatusByName(AbstractUserContext userContext, string operationStatusName)
        {
            if (String.IsNullOrEmpty(operationStatusName)) throw new ArgumentNullException("operationStatusName");

            if (log.IsDebugEnabled) log.LogDebug("Get asset operation status by name {0}", operationStatusName);
            ORM<AssetOperationStatus> orm = new ORM<AssetOperationStatus>();
            AssetOperationStatus[] results = orm.Fetch(new WhereCondition[] {
                new FieldWhereCondition("entity_name", QueryMatchType.Equals, operationStatusName)
            });

            if (results.Length > 0)
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Searches manufacturers by exact entity_name and returns the first hit, or null. It only
        /// finds the name if it was seeded with the same spelling and casing or stored that way
        /// through CreateManufacturer.
        /// </summary>
        public Manufacturer GetManufacturerByName(AbstractUserContext userContext, string manufacturerName)
        {
            if (String.IsNullOrEmpty(manufacturerName)) throw new ArgumentNullException("manufacturerName");

            if (log.IsDebugEnabled) log.LogDebug("Get manufacturer by name {0}", manufacturerName);
            ORM<Manufacturer> orm = new ORM<Manufacturer>();
            Manufacturer[] results = orm.Fetch(new WhereCondition[] {
                new FieldWhereCondition("entity_name", QueryMatchType.Equals, manufacturerName)
            });



            if (results.Length > 0)
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }

        public Contract GetContractByName(AbstractUserContext userContext, string contractName)
        {
            // Only null is rejected here. An empty string passes and is sent to the query as an
            // entity_name to match, unlike the other by-name lookups, which also reject empty
            // strings.
            if (contractName == null) throw new ArgumentNullException("contractName");

            if (log.IsDebugEnabled) log.LogDebug("Get contract by name {0}", contractName);
            ORM<Contract> orm = new ORM<Contract>();
            Contract[] results = orm.Fetch(new WhereCondition[] {
                new FieldWhereCondition("entity_name", QueryMatchType.Equals, contractName)
            });

            if (results.Length > 0)
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Searches departments by exact entity_name. Null or empty names throw, and the first
        /// matching row or null is returned.
        /// </summary>
        public Department GetDepartmentByName(AbstractUserContext userContext, string departmentName)
        {
            if (String.IsNullOrEmpty(departmentName)) throw new ArgumentNullException("departmentName");

            if (log.IsDebugEnabled) log.LogDebug("Get department by name {0}", departmentName);
            ORM<Department> orm = new ORM<Department>();
            Department[] results = orm.Fetch(new WhereCondition[] {
                new FieldWhereCondition("entity_name", QueryMatchType.Equals, departmentName)
            });

            if (results.Length > 0)
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Searches leases by exact entity_name. Null or empty names throw, and the first matching
        /// row or null is returned.
        /// </summary>
        public Lease GetLeaseByName(AbstractUserContext userContext, string leaseName)
        {
            if (String.IsNullOrEmpty(leaseName)) throw new ArgumentNullException("leaseName");

            if (log.IsDebugEnabled) log.LogDebug("Get lease by name {0}", leaseName);
            ORM<Lease> orm = new ORM<Lease>();
            Lease[] results = orm.Fetch(new WhereCondition[] {
                new FieldWhereCondition("entity_name", QueryMatchType.Equals, leaseName)
            });

            if (results.Length > 0)
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Looks up a computer type by id, with an Exists check first so that an unknown id returns
        /// null. Null or empty ids throw.
        /// </summary>
        public ComputerType GetComputerType(AbstractUserContext userContext, string computerTypeId)
        {
            if (String.IsNullOrEmpty(computerTypeId)) throw new ArgumentNullException("computerTypeId");

            if (log.IsDebugEnabled) log.LogDebug("Get computer type for the id {0}", computerTypeId);

            ORM<ComputerType> orm = new ORM<ComputerType>();
            if (orm.Exists(computerTypeId))
            {
                return orm.Fetch(computerTypeId);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns every computer type row as the ORM gives it, including the five defaults from
        /// Initialize unless they were removed after that start.
        /// </summary>
        public ComputerType[] GetComputerTypes(AbstractUserContext userContext)
        {
            if (log.IsDebugEnabled) log.LogDebug("Get all computer types");

            ORM<ComputerType> orm = new ORM<ComputerType>();
            return orm.Fetch();
        }
        /// <summary>
        /// The parameter is matched against entity_name exactly, just as in the status lookups. The
        /// first matching computer type or null is returned.
        /// </summary>
        public ComputerType GetComputerTypeByName(AbstractUserContext userContext, string statusName)
        {
            if (String.IsNullOrEmpty(statusName)) throw new ArgumentNullException("statusName");

            if (log.IsDebugEnabled) log.LogDebug("Get computer type by name {0}", statusName);
            ORM<ComputerType> orm = new ORM<ComputerType>();
            ComputerType[] results = orm.Fetch(new WhereCondition[] {
                new FieldWhereCondition("entity_name", QueryMatchType.Equals, statusName)
            });

            if (results.Length > 0)
            {
                return results[0];
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Builds the full list one type at a time. For each public type that TypeUtilities returns
        /// for AssetData, a fresh DynamicORM fetches all rows of that type, and the arrays are
        /// concatenated in the order the types come back.
        /// </summary>
        public AssetData[] GetAllAssets(AbstractUserContext userContext)
        {
            List<AssetData> results = new List<AssetData>();
            Type[] assetTypes = TypeUtilities.FindAllPublicTypes(typeof(AssetData), true);
            foreach (Type type in assetTypes)
            {
                DynamicORM innerOrm = new DynamicORM();
                // The as cast gives null when the fetch result is not an AssetData array. Such a
                // type then adds nothing to the result instead of throwing.
                AssetData[] assets = innerOrm.Fetch(type) as AssetData[];
                if (assets != null)
                    results.AddRange(assets);
            }

            return results.ToArray();
        }

        /// <summary>
        /// Returns the assets assigned to the account behind the given context. It reads rows from
        /// vclAssetData directly and builds each AssetData by hand, rather than fetching typed
        /// objects as GetMyComputers does.
        /// </summary>
        public AssetData[] GetMyAssets(AbstractUserContext userContext)
        {
            string loggedInUser = AccountService.Instance.GetCurrentAccountID(userContext); 
            // vclAssetData is queried by name, so its column names must match the keys read in
            // GetAssetDataFromDataRow.
            SimpleSelectStatement stmt = new SimpleSelectStatement("vclAssetData");
            stmt.WhereSets.Add(new AndWhereSet(new WhereCondition[] { new FieldWhereCondition("account_id", QueryMatchType.Equals, loggedInUser) }));
            // The orm used here is not declared in this class. It comes from the base service and
            // is also used for the lookup fetches in GetAssetDataFromDataRow.
            DataSet ds = orm.RunQuery(stmt);
            List<AssetData> results = new List<AssetData>();
            // When the query yields no table, the method returns an empty array rather than null.
            // Only the first table is read.
            if (ds.Tables != null && ds.Tables.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    results.Add(GetAssetDataFromDataRow(row));
                }
            }
            return results.ToArray(); 
        }

        /// <summary>
        /// Returns the first asset whose agent_id equals agentId, or null. Unlike the by-name
        /// lookups, it tests the fetch result for null before reading its length, and agentId is
        /// not validated.
        /// </summary>
        public AssetData GetAssetByAgentId(AbstractUserContext userContext, string agentId)
        {
            ORM<AssetData> orm = new ORM<AssetData>();

            AssetData[] results = orm.Fetch(new WhereCondition[] { new FieldWhereCondition("agent_id", QueryMatchType.Equals, agentId) });

            if (results != null && results.Length > 0)
            {
                return results[0];
            }
            return null;
        }




        /// <summary>
        /// Maps one vclAssetData row onto a plain AssetData, not a subclass. EntityTypeName carries
        /// the stored type name. DataRow.IsNull throws if a named column is absent, so every key
        /// here must exist in the view.
        /// </summary>
        private AssetData GetAssetDataFromDataRow(DataRow row)
        {
            AssetData ret = new AssetData(); 

            ret.ExtensionId = row.IsNull("extension_id") ? null : (string)row["extension_id"];
            ret.Name = row.IsNull("name") ? null : (string)row["name"];
            // Null flags become false. Non-null values go through Convert.ToBoolean, so a numeric
            // 1 or 0 from the database maps to true or false.
            ret.Imported = row.IsNull("imported") ? false : Convert.ToBoolean(row["imported"]);
            ret.ExternalReferenceID = row.IsNull("external_reference_id") ? null : (string)row["external_reference_id"];
            ret.SerialNumber = row.IsNull("serial_number") ? null : (string)row["serial_number"]; 
            ret.AssetTag = row.IsNull("asset_tag") ? null : (string)row["asset_tag"];
            // The value is read as DateTime and then explicitly converted to the Date type that
            // WarrantyExpirationDate expects. A null column leaves the property null.
            ret.WarrantyExpirationDate = row.IsNull("warranty_expiration_date") ? null : (Date)(DateTime)row["warranty_expiration_date"]; 
            // InstalledDate has no null state here: a null column becomes DateTime.MinValue, so
            // callers have to test for that value instead of null.
            ret.InstalledDate = row.IsNull("installed_date") ? DateTime.MinValue : (DateTime)row["installed_date"];
            ret.IsPurchased = row.IsNull("is_purchased") ? false : Convert.ToBoolean(row["is_purchased"]); 
            // PurchasedDate is a nullable DateTime, so a null column stays null instead of
            // defaulting the way InstalledDate does.
            ret.PurchasedDate = row.IsNull("purchased_date") ? null : (DateTime?)row["purchased_date"]; 
            ret.AssignedToAccount = row.IsNull("account_id") ? null : (string)row["account_id"];
            ret.EntityId = row.IsNull("entity_id") ? null : (string)row["entity_id"];
            ret.EntityTypeName = row.IsNull("entity_type_name") ? null : (string)row["entity_type_name"];


            //joined lookup tables
            string statusId = row.IsNull("status_id") ? null : (string)row["status_id"]; 
            // Each non-empty foreign id triggers its own fetch through the base orm. One row can
            // cost up to seven extra reads, and GetMyAssets multiplies that by its row count.
            if(!string.IsNullOrEmpty(statusId))
                ret.Status = orm.Fetch(typeof(AssetStatus), statusId) as AssetStatus;

            // These column keys must match the view's columns character for character, including
            // contractId and deparment_id exactly as they are spelled here.
            string contractId = row.IsNull("contractId") ? null : (string)row["contractId"]; 
            if(!string.IsNullOrEmpty(contractId))
                ret.Contract = orm.Fetch(typeof(Contract), contractId) as Contract;

            string manufacturerId = row.IsNull("manufacturer_id") ? null : (string)row["manufacturer_id"]; 
            if(!string.IsNullOrEmpty(manufacturerId))
                ret.Manufacturer = orm.Fetch(typeof(Manufacturer), manufacturerId) as Manufacturer;

            string departmentId = row.IsNull("deparment_id") ? null : (string)row["deparment_id"]; 
            if(!string.IsNullOrEmpty(departmentId))
                ret.Department = orm.Fetch(typeof(Department), departmentId) as Department;

            string leaseId = row.IsNull("lease_id") ? null : (string)row["lease_id"]; 
            if(!string.IsNullOrEmpty(leaseId))
                ret.Lease = orm.Fetch(typeof(Lease), leaseId) as Lease;

            string locationId = row.IsNull("location_id") ? null : (string)row["location_id"]; 
            if(!string.IsNullOrEmpty(locationId))
                ret.Location = orm.Fetch(typeof(Location), locationId) as Location;

            // The cost is looked up like the other references. An id that resolves to something
            // other than a Cost leaves the property null because of the as cast.
            string costId = row.IsNull("cost_id") ? null : (string)row["cost_id"]; 
            if(!string.IsNullOrEmpty(costId))
                ret.Cost = orm.Fetch(typeof(Cost), costId) as Cost; 
            
            return ret;
        }
        /// <summary>
        /// Returns the computers whose account_id equals the current account id for this context,
        /// as typed Computer objects straight from the ORM.
        /// </summary>
        public Computer[] GetMyComputers(AbstractUserContext userContext)
        {
            string loggedInUser = AccountService.Instance.GetCurrentAccountID(userContext); 

            ORM<Computer> orm = new ORM<Computer>();
            return orm.Fetch(new WhereCondition[] { new FieldWhereCondition("account_id", QueryMatchType.Equals, loggedInUser) }); 
        }

        /// <summary>
        /// Uses the same account_id filter as GetMyComputers, applied through an ORM over
        /// AbstractPeripheralItem.
        /// </summary>
        public AbstractPeripheralItem[] GetMyPeripherals(AbstractUserContext userContext)
        {
            string loggedInUser = AccountService.Instance.GetCurrentAccountID(userContext);

            ORM<AbstractPeripheralItem> orm = new ORM<AbstractPeripheralItem>();
            return orm.Fetch(new WhereCondition[] { new FieldWhereCondition("account_id", QueryMatchType.Equals, loggedInUser) });
        }

        /// <summary>
        /// Uses the same account_id filter again, applied through an ORM over
        /// AbstractOfficeEquipmentItem.
        /// </summary>
        public AbstractOfficeEquipmentItem[] GetMyOfficeEquipment(AbstractUserContext userContext)
        {
            string loggedInUser = AccountService.Instance.GetCurrentAccountID(userContext);

            ORM<AbstractOfficeEquipmentItem> orm = new ORM<AbstractOfficeEquipmentItem>();
            return orm.Fetch(new WhereCondition[] { new FieldWhereCondition("account_id", QueryMatchType.Equals, loggedInUser) }); 
        }

        /// <summary>
        /// A null manufacturer is ignored without error. Otherwise its folder is overwritten with
        /// the manufacturers folder, whatever the caller set, and then it is stored.
        /// </summary>
        public void CreateManufacturer(AbstractUserContext usercontext, Manufacturer newManufacturer)
        {
            ORM<Manufacturer> orm = new ORM<Manufacturer>(); 
            if (newManufacturer != null)
            {
                newManufacturer.EntityFolderID = MANUFACTURER_FOLDER_ID; 
                orm.Store(newManufacturer); 
            }
        }

        /// <summary>
        /// Declared with new, so it hides an inherited member with the same signature. A call
        /// through a base-class reference reaches the base version, not this one.
        /// </summary>
        new public void CreateAssetWithId(AbstractUserContext usercontext, string id, string name, string description, string parentFolderID, AssetData data)
        {
            // An existing folder with the same id makes the call throw AssetExistsException before
            // anything is built or saved.
            if (GetByID(usercontext, id) != null)
            {
                throw new AssetExistsException();
            }

            // The asset is a Folder named by name under parentFolderID. Its id is set explicitly
            // instead of being generated.
            Folder newAsset = new Folder(name, parentFolderID);
            newAsset.FolderID = id;
            // An empty or null description leaves the folder's default description untouched. A
            // null data argument gives an asset folder with no extension data.
            if (!string.IsNullOrEmpty(description))
            {
                newAsset.EntityDescription = description;
            }
            if (data != null)
            {
                newAsset.ExtensionData = data;
            }
            // The behavior type is always AssetBehavior, whatever AssetData subclass is attached.
            newAsset.FolderBehaviorType = (typeof(AssetBehavior)).FullName;
            Save(usercontext, newAsset);
        }

        /// <summary>
        /// Links a task to an asset in the task-to-asset direction. The association is kept under
        /// the asset's folder id.
        /// </summary>
        public void AssociateTaskToAsset(AbstractUserContext userContext, string assetId, string taskId)
        {
            Association association = new Association();

            // The type is found by its four type names: from a Folder with BasicTaskData to a
            // Folder with AssetData. That matches the type Initialize registers with
            // TASK_TO_ASSET_ASSOCIATION_TYPE.
            association.TypeofAssociation = AssociationService.Instance.GetAssociationType(userContext, typeof(Folder).FullName, typeof(BasicTaskData).FullName, typeof(Folder).FullName, typeof(AssetData).FullName);
            association.AssociationToID = assetId;
            association.AssociationFromID = taskId;
            // The association's folder is the asset, so the link is filed with the asset rather
            // than with the task.
            association.EntityFolderID = assetId;
            AssociationService.Instance.AddAssociation(userContext, association);

        }

        /// <summary>
        /// Only checks that both ends of the range are present. Parsing, pinging and asset creation
        /// all happen later on a new thread, so this method returns before discovery starts and
        /// never reports a malformed range.
        /// </summary>
        public void DiscoverAssetsOnNetwork(AbstractUserContext userContext, DiscoverySettings discoverySettings)
        {
            if (String.IsNullOrEmpty(discoverySettings.StartIP)) { throw new ArgumentException("Must specify a starting ip"); }
            if (String.IsNullOrEmpty(discoverySettings.EndIP)) { throw new ArgumentException("Must specify an ending ip"); }

            // The thread is created with default settings, which makes it a foreground thread. It
            // can keep the process running until the scan completes.
            Thread thread = new Thread(() => RunPingTestsAndCreateAssets(userContext, discoverySettings));
            thread.Start();
        }

        /// <summary>
        /// Scans one subnet. The first three octets come from StartIP only, and the range runs over
        /// the last octet. Example: StartIP x.y.z.5 and EndIP x.y.z.9 give subnet x.y.z, start 5
        /// and end 9, so five addresses are pinged.
        /// </summary>
        private void RunPingTestsAndCreateAssets(AbstractUserContext userContext, DiscoverySettings settings)
        {
            string subnet;
            int startOctet;
            int endOctet;
            try
            {
                // Extract out subnet
                subnet = settings.StartIP.Substring(0, settings.StartIP.LastIndexOf('.'));

                // Extract out the last octet limits
                startOctet = int.Parse(settings.StartIP.Substring(settings.StartIP.LastIndexOf('.') + 1));
                // The prefix of EndIP is never compared with that of StartIP; only its last octet
                // is used.
                endOctet = int.Parse(settings.EndIP.Substring(settings.EndIP.LastIndexOf('.') + 1));
            }
            catch (Exception ex)
            {
                // A value with no dot makes LastIndexOf return -1, so Substring(0, -1) throws. A
                // non-numeric octet makes int.Parse throw. In either case the error is logged and
                // the scan ends without pinging anything.
                log.LogDebug("Discovery skipped, could not read ip range '{0}' - '{1}': {2}", settings.StartIP, settings.EndIP, ex.Message);
                return;
            }

            // One Ping object serves every address in turn. The pings are sequential, not
            // parallel.
            Ping sender = new Ping();

            List<String> ipsRepondingToPing = new List<string>();
            // The bounds are inclusive. A start octet above the end octet means the loop never
            // runs and no asset is created.
            for (int i = startOctet; i <= endOctet; i++)
            {
                try
                {
                    string ip = subnet + ".";
                    ip += i;
                    // Each ping waits up to 300 ms. A silent range of 254 addresses therefore
                    // takes about 254 × 0.3 = 76 seconds before any asset is created.
                    System.Net.NetworkInformation.PingReply reply = sender.Send(ip, 300);
                    // Only a Success reply counts. Timeouts and unreachable replies are dropped,
                    // and exceptions from Send are swallowed so that one bad address does not end
                    // the scan.
                    if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        ipsRepondingToPing.Add(ip);
                    }
                }
                catch (Exception) { }
            }

            // for each one that responsed, try to create a new asset and comupter.
            SystemUserContext ct = new SystemUserContext();
            
      
            // The system context is registered on this thread so the ORM and service calls below
            // run as the system user. The finally block unregisters it even if creating an asset
            // throws.
            UserContextHolder.Register(ct);                
            try
            {
                foreach (string ip in ipsRepondingToPing)
                {
                    Computer computer = null;
                    if (computer == null)
                    {
                        // create new computer
                        string hostName;
                        try
                        {
                            // A reverse DNS lookup supplies the computer's name. Any failure falls
                            // back to "Unknown: " followed by the address.
                            System.Net.IPHostEntry entry = Dns.GetHostByAddress(ip);
                            hostName = entry.HostName;
                        }
                        catch 
                        {
                            hostName = "Unknown: " + ip;
                        }
                        computer = new Computer();
                        computer.Name = hostName;
                        // Every discovered computer goes directly under the CMDB root folder with
                        // the fixed description "Discovered Asset".
                        computer.ParentFolderID = Asset_BASE_FOLDER_ID;
                        computer.Description = "Discovered Asset";

                        // The adapter is stored on its own before the computer is created. Each
                        // discovered computer carries exactly one adapter holding the address that
                        // answered the ping.
                        ORM<NetworkAdapter> orm = new ORM<NetworkAdapter>();
                        NetworkAdapter adapter = new NetworkAdapter();
                        adapter.IPAddress = ip;
                        orm.Store(adapter);
                        computer.NetworkAdapters = new NetworkAdapter[] { adapter };
                    }

                    // create the new asset
                    ComputerService.Instance.Create(ct, computer.Name, "Discovered Asset", Asset_BASE_FOLDER_ID, computer);
                }
            }
            finally
            {
                // Unregisters the same context object that was registered above, so the thread
                // does not keep the system identity after the scan.
                UserContextHolder.UnRegister(ct);
            }
        }
    }
}
