/*
 * Prepares the HL7 module at startup and checks its license. Initialize runs its steps in a fixed
 * order. It installs custom type-creator, logger and MSH-generator implementations into the HL7
 * core registries. It makes sure the applications folder and the HL7 config folder exist, and
 * creates the technical-error role type if missing. Then it initializes every subfolder of the
 * applications folder as an interface, registers a search filter and pushes the strip-millis
 * setting into the parser. Last, it writes the SVG icons if they are absent and swallows any
 * failure from that step.
 */
using FenveLix;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.LicensingCore;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ServiceLayer = TorveNor.ServiceLayer;

namespace WelriFen
{
    public class HL7Initializer : IModuleLicense, ServiceLayer.IInitializable
    {
        /// <summary>
        /// Used both as the key of the applications folder and as the parent whose subfolders are
        /// initialized as interfaces.
        /// </summary>
        private const string ApplicationsFolderId = "78FB984A-78F5-4C00-971B-F8FF28BA619B";

        public void Initialize()
        {
			// Runs before any interface below is initialized, so those calls already see the
			// replaced core implementations.
			OverridePluggableHL7CoreClasses();

			CreateApplicationFolderIfNeeded();

            EnsureHL7ConfigElementsFolderExists();

            ConfigureHL7AssignmentRoleTypes();

			// Runs after the applications folder has been ensured. Each subfolder ID goes to
			// InitializeInterface with the current user context, and an empty folder simply skips
			// the loop.
			foreach(var subFolder in HL7InterfaceService.Instance.GetSubFolders(ServiceLayer.Utilities.UserContextHolder.GetCurrent(), ApplicationsFolderId))
			{
				HL7InterfaceService.Instance.InitializeInterface(ServiceLayer.Utilities.UserContextHolder.GetCurrent(), subFolder.FolderID);
			}

            ConfigureSearchFilters();

			ApplyModuleSettings();

            //This try is needed because we switched from embedded images to external image files, but needed to not force 7.3 or 7.2 to upgrade - all resources folders need to exist first.
			try
			{
				TryInstallImageIcons();
			}
			catch
            {
				//we dont want this to cause issues and it might if the wrong version is installed previously.
				//its not the end of the world if icons dont show up.
			}


		}

		private void OverridePluggableHL7CoreClasses()
		{
			// These registries are static, so the replacements apply to the whole process.
			Parser.TypeCreatorRegistry.Creator = new Decisions.HL7FlowCore.HL7CoreOverrides.DecisionsTypeCreator();
			LogRegistry.Logger = new Decisions.HL7FlowCore.HL7CoreOverrides.DecisionsLoggingAdapter();
			Parser.MSHDataGeneratorRegistry.Generator = new Decisions.HL7FlowCore.HL7CoreOverrides.HL7FlowMSHGenerator();
		}

		#region Licensing

		/// <summary>
		/// Passes when the platform license allows enterprise modules, or when on a temporary
		/// license. Otherwise a module license named exactly WelriFen or Decisions.Enterprise
		/// must be present, and a null array counts as none.
		/// </summary>
		public void ValidateLicenseData(bool isPlatformOnTempLicense, ModuleLicenseDetail[] moduleLicenses)
		{
			if (!LicensePolicyRegistry.GetLicensePolicy().IsAllowed(LicenseActions.UseEnterpriseModules) && !isPlatformOnTempLicense)
			{
				if (moduleLicenses == null || moduleLicenses.FirstOrDefault(x => x.ModuleName.Equals("WelriFen") || x.ModuleName.Equals("Decisions.Enterprise")) == null)
				{
					throw new ServiceLayer.LicensePolicyExceededException("Your license does not grant access to the Enterprise capabilities.  Please contact support for a license.");
				}
			}
		}

		#endregion

		#region Folders

		/// <summary>
		/// If the folder is missing, it is created under APPLICATIONS FOLDER with the HL7 behavior,
		/// and a root node is added when none exists. If it exists under another parent, it is
		/// moved and its behavior is set again. If it already sits in the right place, nothing is
		/// changed, not even its behavior.
		/// </summary>
		private void CreateApplicationFolderIfNeeded()
		{
			var folderORM = new ORM<ServiceLayer.Services.Folder.Folder>();
			var applicationsFolder = folderORM.Fetch(ApplicationsFolderId);
			if (applicationsFolder == null)
			{
				// CreateSubFolder returns the ID that is used for the root-node lookup below.
				string folderId = ServiceLayer.Services.Folder.FolderService.Instance.CreateSubFolder(new ServiceLayer.Utilities.SystemUserContext(), ApplicationsFolderId, "HL7 Interfaces", typeof(HL7InterfacesFolderBehavior).FullName, "APPLICATIONS FOLDER");
				var rootNode = ServiceLayer.Services.Folder.FolderService.Instance.GetRootNodeByFolderId(new ServiceLayer.Utilities.SystemUserContext(), folderId);
				if (rootNode == null)
				{
					ServiceLayer.Services.Folder.FolderService.Instance.AddRootNodeFolder(new ServiceLayer.Utilities.SystemUserContext(), folderId, true);
				}
			}
			else if (applicationsFolder.EntityFolderID != "APPLICATIONS FOLDER")
			{
				// Make sure the location of the Applications folder is consistent with the one we use in code.
				applicationsFolder.EntityFolderID = "APPLICATIONS FOLDER";
				// The moved folder is stored first, then its behavior is reset through the folder
				// service.
				folderORM.Store(applicationsFolder);
				ServiceLayer.Services.Folder.FolderService.Instance.SetFolderBehavior(new ServiceLayer.Utilities.SystemUserContext(), ApplicationsFolderId, typeof(HL7InterfacesFolderBehavior).FullName);
			}
		}

        private void EnsureHL7ConfigElementsFolderExists()
        {
            // Existence is checked with the current user's context, but creation uses the system
            // context.
            if (!ServiceLayer.Services.Folder.FolderService.Instance.Exists(ServiceLayer.Utilities.UserContextHolder.GetCurrent(), HL7ConfigurationElementsFolder))
            {
                ServiceLayer.Services.Folder.FolderService.Instance.CreateSubFolder(new ServiceLayer.Utilities.SystemUserContext(), HL7ConfigurationElementsFolder, "HL7",
                    typeof(TorveNor.Design.DesignerProjectFolder).FullName, "40f1522a-a028-47b9-a1d5-6e58c0a1ee35");
            }
        }

        private const string HL7ConfigurationElementsFolder = "HL7 CONFIG ELEMENTS";

        #endregion

        #region Assignment Role Types

        private const string HL7TechnicalErrorAssignmentRoleTypeId = "HL7 TECH ERROR ASSIGNMENT ROLE";

        /// <summary>
        /// Creates the role type only when no record with this ID exists, so running this again
        /// changes nothing, and an existing record keeps its name.
        /// </summary>
        private void ConfigureHL7AssignmentRoleTypes()
        {
            var ormAssignmentRoleType = new ORM<ServiceLayer.Services.Assignments.AssignmentRoleType>();
            var hl7TechRoleType = ormAssignmentRoleType.Fetch(HL7TechnicalErrorAssignmentRoleTypeId);
            if (hl7TechRoleType == null)
            {
                var assignmentRoleType = new ServiceLayer.Services.Assignments.AssignmentRoleType();
                assignmentRoleType.EntityName = "HL7 Technical Error Role";
                assignmentRoleType.AssignmentRoleTypeId = HL7TechnicalErrorAssignmentRoleTypeId;
                ormAssignmentRoleType.Store(assignmentRoleType);
            }
        }

        #endregion

        #region Search Filters

        private void ConfigureSearchFilters()
        {
            // Links the full name of ProcessingFlowBehavior to the full name of its filter class.
            ServiceLayer.Services.SearchFilters.EntitySearchFiltersRegistry.RegisterBehaviorFilter(typeof(ProcessingFlowBehavior).FullName, typeof(ProcessingFlowBehaviorFilter).FullName);
        }

		#endregion

		#region App Settings

		private void ApplyModuleSettings()
        {//initial application of the settings. they are stored in a data object.
            var settings = ServiceLayer.ModuleSettingsAccessor<HL7ModuleSettings>.Instance;

            // The setting's setter only updates the parser when it is edited, so this call copies
            // the stored flag into the parser options at startup.
            settings.EnsureGlobalMillis();
		}
		#endregion

		#region Icon Install

		private void TryInstallImageIcons()
		{
			// The icon path is the settings file's directory, up one level, then images/flow step
			// images.
			var settingsPath = Path.GetDirectoryName(ServiceLayer.Settings.SettingsFilePath);
			var svgImage = Path.Combine(settingsPath, "..", "images", "flow step images", "hl7.svg");
			// Only hl7.svg is checked. If it exists but hl7_white.svg does not, nothing is
			// written. If the target directory is missing, WriteAllBytes throws and Initialize
			// swallows the error.
			if (!File.Exists(svgImage))
			{

				var bytesToSave = LoadBytesFromResource("Decisions.HL7Flow.hl7.svg");
				var bytesToSaveBW = LoadBytesFromResource("Decisions.HL7Flow.hl7_white.svg");

				File.WriteAllBytes(svgImage, bytesToSave);
				svgImage = Path.Combine(settingsPath, "..", "images", "flow step images", "hl7_white.svg");
				File.WriteAllBytes(svgImage, bytesToSaveBW);
			}
		}

		/// <summary>
		/// Copies the named embedded resource into memory in 16 KB chunks. For example, a
		/// 40000-byte resource is read as 16384, 16384 and 7232 bytes, then 0 ends the loop. An
		/// unknown name gives a null stream from GetManifestResourceStream, and Read then throws.
		/// </summary>
		internal static byte[] LoadBytesFromResource(string resourceName)
		{
			var assembly = typeof(HL7Initializer).Assembly;
			byte[] bytesToSave = new byte[16384];

			using (Stream inputStream = assembly.GetManifestResourceStream(resourceName))
			{
				using (MemoryStream outputStream = new MemoryStream())
				{
					int readLen;
					while ((readLen = inputStream.Read(bytesToSave, 0, bytesToSave.Length)) > 0)
					{
						outputStream.Write(bytesToSave, 0, readLen);
					}
					return outputStream.ToArray();
				}
			}
		}
		#endregion
    }
}
