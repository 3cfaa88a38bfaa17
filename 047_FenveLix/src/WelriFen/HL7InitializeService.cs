/*
 * Prepares the HL7 module at startup. It makes sure the fixed-ID root folder for HL7 interfaces
 * exists under the applications folder, and that the HL7 config elements folder and the technical
 * error assignment role exist, creating or re-parenting each as needed. It then initializes every
 * interface folder found under that root. Finally it registers the filter tied to the processing
 * flow behavior.
 */
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using TorveNor.Utilities.MapperReader;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.Account;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.SearchFilters;

namespace WelriFen
{
    [AutoRegisterService("HL7InitializeService", typeof (IHL7InitializeService))]
    public class HL7InitializeService : AuthenticatedService, IInitializableService, IHL7InitializeService
    {
        public void Initialize()
        {
            ORM<Folder> orm = new ORM<Folder>();
            // The root folder is looked up by a fixed ID. That same ID is passed when creating it
            // and when listing interface folders, so the three lines must stay in step.
            Folder hl7RootFolder = orm.Fetch("78FB984A-78F5-4C00-971B-F8FF28BA619B", false, false);

            #region Create our special hl7 folder under applications
            if (hl7RootFolder == null)
            {
                //Create one...
                string hl7Folder = FolderService.Instance.CreateSubFolder(new SystemUserContext(), "78FB984A-78F5-4C00-971B-F8FF28BA619B", "HL7 Interfaces", typeof(HL7InterfacesFolderBehavior).FullName, "APPLICATIONS FOLDER");
                // A newly created folder is also registered as a root node. The re-parent branch
                // below does not do this.
                FolderService.Instance.AddRootNodeFolder(new SystemUserContext(), hl7Folder, true);
            }
            else if (hl7RootFolder.EntityFolderID != "APPLICATIONS FOLDER")
            {
                // An existing root under a different parent is moved back under the applications
                // folder rather than duplicated.
                hl7RootFolder.EntityFolderID = "APPLICATIONS FOLDER";
                orm.Store(hl7RootFolder);
            }
            #endregion

            #region create our general HL7 know subfolder under element configs
            // The folder is created only when missing, so repeated startups leave one copy.
            if (!FolderService.Instance.Exists(UserContextHolder.GetCurrent(), "HL7 CONFIG ELEMENTS"))
            {
                FolderService.Instance.CreateSubFolder(new SystemUserContext(), "HL7 CONFIG ELEMENTS", "HL7", typeof(DesignerProjectFolder).FullName, "40f1522a-a028-47b9-a1d5-6e58c0a1ee35"); //40f1522a-a028-47b9-a1d5-6e58c0a1ee35 -- COMMON PROJECT ID
            }
            #endregion

            #region roles
            ORM<AssignmentRoleType> roleMapper = new ORM<AssignmentRoleType>();
            // The role is keyed by its ID, not by display name, so renaming EntityName elsewhere
            // does not cause a second role to be created.
            if (roleMapper.Fetch("HL7 TECH ERROR ASSIGNMENT ROLE", false, false) == null)
            {
                AssignmentRoleType role = new AssignmentRoleType();
                role.EntityName = "HL7 Technical Error Role";
                role.AssignmentRoleTypeId = "HL7 TECH ERROR ASSIGNMENT ROLE";
                roleMapper.Store(role);
            }
            #endregion

            // Each subfolder of the HL7 root is treated as one interface and initialized in turn.
            Folder[] hl7Interfaces = HL7InterfaceService.Instance.GetSubFolders(UserContextHolder.GetCurrent(), "78FB984A-78F5-4C00-971B-F8FF28BA619B");
            foreach (Folder folder in hl7Interfaces)
            {
                HL7InterfaceService.Instance.InitializeInterface(UserContextHolder.GetCurrent(), folder.FolderID);
            }

            ElementRegistrationFiltersRegistry.RegisterBehaviorFilter(
            typeof(ProcessingFlowBehavior).FullName,
            typeof(ProcessingFlowBehaviorFilter).FullName);
        }


    }
}
