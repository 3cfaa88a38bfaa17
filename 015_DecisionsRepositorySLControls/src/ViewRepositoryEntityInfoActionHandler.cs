/*
 * Handles the request to view an entity's repository information. Execute checks the entity id,
 * asks RepositoryCredentials.Ensure to make sure credentials are present, and from its callback
 * hands Show to SilverDispatcher.StartSafeThread. Show asks the repository client service for the
 * stored item and for the local checkout record of that entity, and Describe turns both into text.
 * The text goes to a message dialog, or the failure goes to an error popup. In every case the
 * action is then reported complete through the dispatcher.
 */
using System;
using System.Linq;
using System.Text;
using Decisions.Repository.Data;
using Decisions.RepositoryClient.Data;
using Decisions.RepositoryClient.Service;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Dialogs;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;
using Welnotec.Host.Actions.Handlers;

namespace Decisions.Repository.SL
{
    /// <summary>
    /// Runs the "View Info" action (the handler that ViewRepositoryEntityInfoAction names): once the
    /// user has repository credentials, shows where the entity is stored in the repository, its
    /// revisions there, and the revision checked out here.
    /// </summary>
    public class ViewRepositoryEntityInfoActionHandler : BaseActionHandler
    {
        private const string Title = "Repository Info";

        /// <summary>
        /// Execute returns as soon as the callback is handed over; the service calls happen later,
        /// and only if Ensure invokes the callback.
        /// </summary>
        public override void Execute(AbstractUserContext userContext, BaseActionType action, string entityID, string entityTypeName, string folderID)
        {
            // An empty id throws here, before credentials are requested or any call is made.
            if (string.IsNullOrEmpty(entityID))
                throw new ArgumentNullException("entityID");
            RepositoryCredentials.Ensure(() => SilverDispatcher.StartSafeThread(() => Show(entityID)));
        }

        private void Show(string entityId)
        {
            try
            {
                RepositoryClientServiceClient service = new RepositoryClientServiceClient();
                RepositoryItemReturn item = service.GetRepositoryItemInfoByStoredEntityId(SilverServices.Context, entityId);
                EntityRepositoryData local = service.GetLocalEntityData(SilverServices.Context, entityId);
                MessageDialog.Show(Title, Describe(item, local));
            }
            catch (Exception e)
            {
                SilverErrorPopup.ShowException(Title, "The repository information could not be read", e);
            }
            finally
            {
                // Sits in finally so that OnExecutionCompleted is sent after the dialog and also
                // after a failure, and the action never stays pending.
                SilverDispatcher.Send(OnExecutionCompleted);
            }
        }

        /// <summary>
        /// A null item gives one fixed line. Otherwise there are heading lines, a Versions line
        /// only when there are tags, a checked-out line only when local data exists, and then the
        /// revisions.
        /// </summary>
        private static string Describe(RepositoryItemReturn item, EntityRepositoryData local)
        {
            if (item == null)
                return "The item is not in the repository.";
            StringBuilder text = new StringBuilder();
            text.AppendLine(item.EntityName + " (" + item.ShortTypeName + ")");
            text.AppendLine("Stored in: " + item.RepositoryFullPath);
            text.AppendLine("Latest revision: " + item.Revision + ", " + item.State + ", " + item.LastUpdated);
            if (item.Tags != null && item.Tags.Length > 0)
                text.AppendLine("Versions: " + string.Join(", ", item.Tags));
            if (local != null)
                text.AppendLine("Checked out here: revision " + local.Revision + ", " + local.State + (string.IsNullOrEmpty(local.Version) ? "" : ", version " + local.Version) + ", " + local.DownloadDate);
            text.AppendLine("Revisions:");
            // Null Versions counts as none, so the "Revisions:" heading is still written with
            // nothing under it. The list is newest first, so revisions 2, 5, 3 print as 5, 3, 2.
            foreach (RepositoryItemInfo revision in (item.Versions ?? new RepositoryItemInfo[0]).OrderByDescending(v => v.Revision))
                text.AppendLine("  " + revision.Revision + "  " + revision.State + "  " + revision.VersionTag + "  " + revision.UploadedBy + "  " + revision.UploadedDate);
            return text.ToString();
        }
    }
}
