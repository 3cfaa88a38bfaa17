/*
 * At startup, makes sure the "TEST_MANAGER_DESIGNS" folder exists under "APPLICATIONS FOLDER".
 * When it is missing, it is created with the TestManagerDesigns behavior. When it sits under
 * another parent, it is moved back and stored. Once the folder is in place, running this again
 * changes nothing.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TestManager.Service
{
    public class TestManagerInitializer : IInitializable
    {
        private static string TestManagerDesignerItemsFolder = "TEST_MANAGER_DESIGNS";

        public void Initialize()
        {
            ORM<Folder> folderORM = new ORM<Folder>();
            Folder designerRootFolder = folderORM.Fetch(TestManagerDesignerItemsFolder, false, false);
            if (designerRootFolder == null)
                FolderService.Instance.CreateSubFolder(new SystemUserContext(), TestManagerDesignerItemsFolder, "Test Manager",typeof(TestManagerDesigns).FullName, "APPLICATIONS FOLDER");
            else if (designerRootFolder.EntityFolderID != "APPLICATIONS FOLDER")
            {
                designerRootFolder.EntityFolderID = "APPLICATIONS FOLDER";
                folderORM.Store(designerRootFolder);
            }

        }
    }
}
