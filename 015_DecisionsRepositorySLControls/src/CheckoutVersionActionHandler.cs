/*
 * Checks out a chosen repository module into the folder the action runs on. Execute first waits
 * for credentials. It then reads the area id on a worker thread and opens the dialog on the UI
 * thread. On OK, the Closed handler matches the picked path against the modules held in the
 * control's model and gathers the state, version, sub-module and area options. It then starts
 * Checkout on a worker thread. Checkout asks the service which objects to check out, checks them
 * out recursively into their folders, and tells folder listeners that the destination changed.
 */
using System;
using System.Linq;
using Decisions.Repository.Data;
using Decisions.Repository.SL.Controls;
using Decisions.RepositoryClient.Service;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Dialogs;
using Decisions.Silverlight.UI.LocalServices;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;
using TorveNor.Utilities.Messaging;
using Welnotec.Host.Actions.Handlers;

namespace Decisions.Repository.SL
{
    /// <summary>
    /// Runs the "Checkout" action (the handler that CheckoutVersionAction names): once the user has
    /// repository credentials, the checkout dialog (CheckoutVersionControl) offers the modules of
    /// the shared repository; the chosen module's items in the chosen state are checked out, with
    /// their contents, into the folder the action is on.
    /// </summary>
    public class CheckoutVersionActionHandler : BaseActionHandler
    {
        public override void Execute(AbstractUserContext userContext, BaseActionType action, string entityID, string entityTypeName, string folderID)
        {
            // Here entityID is the destination folder, not an item.
            if (string.IsNullOrEmpty(entityID))
                throw new ArgumentNullException("entityID");
            string destinationFolderId = entityID;
            RepositoryCredentials.Ensure(() => SilverDispatcher.StartSafeThread(() =>
            {
                // The override runs on a worker thread, so it may call services; only its result
                // crosses to the UI thread.
                string areaId = GetRepositoryAreaId();
                SilverDispatcher.Send(() => ShowDialog(areaId, destinationFolderId));
            }));
        }

        /// <summary>The repository area whose modules are offered (called off the UI thread).</summary>
        protected virtual string GetRepositoryAreaId()
        {
            return RepositoryConstants.ROOT_FOLDER_ID;
        }

        protected virtual string DialogTitle
        {
            get { return "Checkout"; }
        }

        private void ShowDialog(string areaId, string destinationFolderId)
        {
            // The control gets the area id and a fresh options model, and the Closed handler reads
            // the modules and areas back from that model.
            CheckoutVersionControl control = new CheckoutVersionControl(areaId) { Model = new CheckoutOptionsModel() };
            // The state list starts at its first value, with sub-modules included and the current
            // version chosen.
            control.cbState.ItemsSource = Enum.GetValues(typeof(ItemState));
            control.cbState.SelectedIndex = 0;
            control.chkIncludeSubmodules.IsChecked = true;
            control.chkCurrentVersion.IsChecked = true;
            OKCancelDialog dialog = new OKCancelDialog { CanResize = true };
            dialog.SetupDialog(DialogTitle, "Pick the module to check out:", "Checkout", control);
            dialog.Closed += (s, e) =>
            {
                if (dialog.DialogResult != true)
                    return;
                CheckoutOptionsModel model = control.Model;
                // The picked path string is stored on the model and then matched against
                // ModulesData by Path.
                model.SelectedModule = control.cbRepositoryPath.SelectedItem as string;
                FolderData module = (model.ModulesData ?? new FolderData[0]).FirstOrDefault(m => m.Path == model.SelectedModule);
                // A path that matches no module closes the dialog without a checkout.
                if (module == null)
                    return;
                ItemState state = control.cbState.SelectedItem is ItemState ? (ItemState)control.cbState.SelectedItem : ItemState.Development;
                // When "current version" is checked the version is null; otherwise it is the
                // picked version string, which is also null if nothing is picked.
                string version = control.chkCurrentVersion.IsChecked == true ? null : control.cbVersions.SelectedItem as string;
                bool includeSubmodules = control.chkIncludeSubmodules.IsChecked == true;
                // An empty area selection is sent as null, not as an empty array.
                string[] areas = model.SelectedAreas == null || model.SelectedAreas.Length == 0 ? null : model.SelectedAreas.Select(a => a.Id).ToArray();
                SilverDispatcher.StartSafeThread(() => Checkout(module.FullPath, areas, version, state, includeSubmodules, destinationFolderId));
            };
            dialog.Show();
        }

        private void Checkout(string modulePath, string[] areas, string version, ItemState state, bool includeSubmodules, string destinationFolderId)
        {
            try
            {
                // The chosen state is the only state used as a filter.
                CheckoutObjectInfo[] infos = new RepositoryClientServiceClient().GetCheckoutObjectsInfo(SilverServices.Context, modulePath, areas, version, new[] { state }, includeSubmodules) ?? new CheckoutObjectInfo[0];
                foreach (CheckoutObjectInfo info in infos)
                    Checkout(info, destinationFolderId);
                // One notification for the destination folder is sent after all items, even when
                // nothing was checked out; nested folders get no message of their own.
                NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).Send(new FolderChangedMessage { FolderId = destinationFolderId });
                if (infos.Length == 0)
                    MessageDialog.Show(DialogTitle, "Nothing to check out in '" + modulePath + "'.");
            }
            catch (Exception e)
            {
                SilverErrorPopup.ShowException(DialogTitle, "Checkout failed", e);
            }
            finally
            {
                // The action completes on both success and failure.
                SilverDispatcher.Send(OnExecutionCompleted);
            }
        }

        /// <summary>Checks out an item into the folder; a folder's contents go into it.</summary>
        private static void Checkout(CheckoutObjectInfo info, string destinationFolderId)
        {
            // An entry with no Item is only descended into. For example, a folder F holding a and
            // b goes into the destination first, and then a and b go into F's EntityId.
            if (info.Item != null)
                new RepositoryClientServiceClient().CheckoutRepositoryItem(SilverServices.Context, info.Item.Id, destinationFolderId);
            foreach (CheckoutObjectInfo content in info.FolderContents ?? new CheckoutObjectInfo[0])
                Checkout(content, info.EntityId);
        }
    }
}
