/*
 * On startup, makes sure the SharePoint system folder exists and registers the SharePoint flow
 * step factory with the flow editor. The folder is created only when a fetch by its fixed ID finds
 * nothing. Setting its behavior type makes the folder use SharePointFolderBehavior for its
 * actions. The factory is registered on every run.
 */
using Decisions.Sharepoint;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Service;
using TorveNor.ServiceLayer;
using FolderObjSvc = TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.Sharepoint
{
	public class SharePointStepsInitializer : IInitializable
	{
		const string SHAREPOINT_LIST_FOLDER_ID = "SHAREPOINT_LISTS_FOLDER";
		
		public void Initialize()
		{
			ORM<FolderObjSvc.Folder> folderOrm = new ORM<FolderObjSvc.Folder>();
			FolderObjSvc.Folder sharePointFolder = (FolderObjSvc.Folder)folderOrm.Fetch(typeof(FolderObjSvc.Folder), SHAREPOINT_LIST_FOLDER_ID);
			if (sharePointFolder == null)
			{
				Log log = new Log("SharePoint Folder Behavior");
				log.Debug("Creating System Folder 'SHAREPOINT_LISTS_FOLDER'");
				sharePointFolder = new FolderObjSvc.Folder(SHAREPOINT_LIST_FOLDER_ID, "SharePoint", "INTEGRATIONS FOLDER");
				sharePointFolder.FolderBehaviorType = typeof(SharePointFolderBehavior).FullName;
				folderOrm.Store(sharePointFolder);
			}
			
			// Register the steps we need into the Editor
			FlowEditService.RegisterModuleBasedFlowStepFactory(new SharePointStepFactory());
		}
	}
}
