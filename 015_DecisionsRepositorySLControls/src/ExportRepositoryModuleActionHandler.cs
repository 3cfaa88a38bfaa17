/*
 * Exports a repository module to a local file. Execute takes the module id and display path from
 * the action, falling back to entityID, and asks for a file on the UI thread. It opens the chosen
 * file as a stream before handing it to Export on a worker thread. Export lists the module's
 * items, keeps the id of each item's highest revision, and has the server pack those ids into a
 * single file. It writes that file's bytes to the stream, then closes the stream and completes the
 * action.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using Decisions.Repository.Data;
using Decisions.Repository.Service.Actions;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Dialogs;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;
using Welnotec.Host.Actions.Handlers;

namespace Decisions.Repository.SL
{
    /// <summary>
    /// Runs the "Export Module" action of a repository module (the handler that
    /// ExportRepositoryModuleAction names): the user picks a file, and the latest revision of every
    /// item of the module and its sub-modules is exported into it by the repository server
    /// ("RepositoryService": ListItemsInModule, ExportItems), for importing elsewhere.
    /// </summary>
    public class ExportRepositoryModuleActionHandler : BaseActionHandler
    {
        private const string Title = "Export Module";

        public override void Execute(AbstractUserContext userContext, BaseActionType action, string entityID, string entityTypeName, string folderID)
        {
            ExportRepositoryModuleAction export = action as ExportRepositoryModuleAction;
            // The action's ModuleId wins; entityID is used when the action is of another type or
            // has no ModuleId.
            string moduleId = export != null && !string.IsNullOrEmpty(export.ModuleId) ? export.ModuleId : entityID;
            if (string.IsNullOrEmpty(moduleId))
                throw new ArgumentNullException("entityID");
            // The default file name is the last path segment plus the extension:
            // "Root/Shared/Rules" gives "Rules" with FILE_EXTENSION appended. Without a path, the
            // module id is used.
            string modulePath = export != null && !string.IsNullOrEmpty(export.ModulePath) ? export.ModulePath : moduleId;
            SaveFileDialog fileDialog = new SaveFileDialog
            {
                Filter = "Exported Items|*" + EntitySerializer.FILE_EXTENSION + "|All Files (*.*)|*.*",
                DefaultExt = EntitySerializer.FILE_EXTENSION,
                DefaultFileName = modulePath.Split('/').Last() + EntitySerializer.FILE_EXTENSION
            };
            // Cancelling the file dialog ends the action at once.
            if (fileDialog.ShowDialog() != true)
            {
                OnExecutionCompleted();
                return;
            }
            // The stream is opened before the thread starts; from here on, Export owns it.
            Stream file = fileDialog.OpenFile();
            SilverDispatcher.StartSafeThread(() => Export(moduleId, modulePath, file));
        }

        private void Export(string moduleId, string modulePath, Stream file)
        {
            try
            {
                RepositoryServiceClient service = new RepositoryServiceClient();
                // For each item, the versions are ordered by Revision, highest first, and only the
                // first is kept. Revisions 3, 7 and 5 give the id of revision 7, and items with no
                // versions drop out.
                string[] itemIds = (service.ListItemsInModule(SilverServices.Context, moduleId, true) ?? new RepositoryItemReturn[0])
                    .Select(i => (i.Versions ?? new RepositoryItemInfo[0]).OrderByDescending(v => v.Revision).FirstOrDefault())
                    .Where(v => v != null)
                    .Select(v => v.Id)
                    .ToArray();
                FileData exported = service.ExportItems(SilverServices.Context, itemIds);
                // The whole export is written in one call.
                file.Write(exported.Contents, 0, exported.Contents.Length);
                MessageDialog.Show(Title, itemIds.Length + " item(s) of '" + modulePath + "' exported.");
            }
            catch (Exception e)
            {
                SilverErrorPopup.ShowException(Title, "Export failed", e);
            }
            finally
            {
                // The stream is closed on both paths, so after a failure the chosen file stays
                // closed with whatever was written.
                file.Dispose();
                SilverDispatcher.Send(OnExecutionCompleted);
            }
        }
    }
}
