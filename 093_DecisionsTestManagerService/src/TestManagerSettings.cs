/*
 * Stores module-wide Test Manager settings as the "test_manager_settings" ORM entity: the default
 * folders for new tasks and test sessions, both chosen with a folder picker.
 * TestCaseFolderBehavior reads TaskCreationFolder through ModuleSettingsAccessor when it builds
 * the Create Task action.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using System.Runtime.Serialization;

namespace Decisions.TestManager.Service
{
    [ORMEntity("test_manager_settings")]
    public class TestManagerSettings : AbstractModuleSettings, IInitializable
    {
        [ORMField]
        private string taskCreationFolder;
        [ORMField]
        private string testSessionCreationFolder;

        /// <summary>
        /// Gives the settings record a fixed display name.
        /// </summary>
        public TestManagerSettings()
        {
            EntityName = "Test Manager Settings";
        }
        [DataMember]
        [PropertyClassification(new string[] { "Default Task Creation Folder :" }, "Select Default Folder For Creating Tasks", 0)]
        [FolderPickerEditor]
        public string TaskCreationFolder
        {
            get { return taskCreationFolder; }
            set { taskCreationFolder = value; }
        }
        [PropertyClassification(new string[] { "Default Test Session Folder :" }, "Select Default Folder For Test Sessions", 1)]
        [FolderPickerEditor]
        public string TestSessionDefaultFolder
        {
            get { return testSessionCreationFolder; }
            set { testSessionCreationFolder = value; }
        }

        /// <summary>
        /// Offers a single Edit action, used as the default grid action, whatever the user context
        /// or requested action types.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new BaseActionType[] { new EditEntityAction(typeof(TestManagerSettings), "Edit", "") { IsDefaultGridAction = true } };
        }
        /// <summary>
        /// Calls GetSettings at initialization and discards the result, so whatever the accessor
        /// does on first access happens at startup.
        /// </summary>
        public void Initialize()
        {
            ModuleSettingsAccessor<TestManagerSettings>.GetSettings();
        }
    }
}
