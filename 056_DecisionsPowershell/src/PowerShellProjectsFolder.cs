/*
 * Behavior for the root folder that holds all PowerShell script projects. Initialize makes sure a
 * system folder with a fixed ID exists under "INTEGRATIONS FOLDER". It creates the folder if it is
 * absent, or moves it back if it sits under another parent. It then registers the step factory
 * that turns the folder's projects into toolbox entries. The folder's action list keeps the
 * "Manage" actions and adds a name prompt, and its answer creates a project subfolder that uses
 * PowerShellProjectFolder behavior.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service;

namespace Decisions.Powershell
{
    public class PowerShellProjectsFolder : SystemFolderBehavior, IInitializable
    {
        /// <summary>
        /// The fixed folder ID. PowerShellStepFactory reads it to list project subfolders, so
        /// changing it also changes where the toolbox looks.
        /// </summary>
        public static string POWERSHELL_FOLDER_ID = "POWERSHELL FOLDER";

        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> result = new List<BaseActionType>();
            foreach(BaseActionType action in proposedActions)
            {
                if (action.Category == "Manage")
                {
                    result.Add(action);
                }
            }
            // The text the user enters in the prompt becomes the answer argument of
            // AddScriptProject. SAVE is the only button, since no cancel name is set.
            result.Add(new GetStringAction("Add Script Project", "",
                        new InvokeServiceParamMethod<string>(AddScriptProject), "Add Script Project", "Name", "", GetTextType.ShortText) { OkActionName = "SAVE", CancelActionName = null });

            return result.ToArray();

        }

        private void AddScriptProject(AbstractUserContext usercontext, string entityid, string answer)
        {
            // Passes entityid as the parent folder and null as the folder ID, which follows the
            // argument order of the call in Initialize, and uses the entered answer as the folder
            // name.
            FolderService.Instance.CreateSubFolder(usercontext, null, answer, typeof(PowerShellProjectFolder).FullName, entityid);
        }

        public void Initialize()
        {
            // The check and the move below both look the folder up by POWERSHELL_FOLDER_ID.
            ORM<Folder> folderOrm = new ORM<Folder>();
            // create folder
            if (!folderOrm.Exists(POWERSHELL_FOLDER_ID, false, false))
            {
                FolderService.Instance.CreateSubFolder(new SystemUserContext(), POWERSHELL_FOLDER_ID, "Powershell Script Projects",
                    typeof(PowerShellProjectsFolder).FullName, "INTEGRATIONS FOLDER");
            }
            else
            {
                Folder folder = folderOrm.Fetch(POWERSHELL_FOLDER_ID, false, false);
                if (folder != null && folder.EntityFolderID != null && !folder.EntityFolderID.Equals("INTEGRATIONS FOLDER")){ // if the folder exist but it is not a child of the Integrations folder, then move it to integrations
                    FolderService.Instance.MoveToFolder(new SystemUserContext(), folder.GetType().FullName, POWERSHELL_FOLDER_ID, "INTEGRATIONS FOLDER");
                }
            }

            // Registration runs on every Initialize call, whichever branch ran above.
            FlowEditService.RegisterModuleBasedFlowStepFactory(new PowerShellStepFactory());


        }
    }

   

}
