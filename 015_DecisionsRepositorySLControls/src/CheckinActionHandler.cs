/*
 * Checks in the checked items of an entity checked out of the repository. Execute validates the id
 * and waits for repository credentials, then Load runs off the UI thread: it reads the candidate
 * items, the target modules and the known versions. Load either reports that there is nothing to
 * do or hands ShowDialog to the UI thread. The dialog's Closed handler copies the user's choices
 * out of the controls and starts Checkin on another thread. Every path ends in exactly one call to
 * OnExecutionCompleted, and subclasses can change OnlyChanged, DialogTitle and GetModules.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Decisions.Repository.Data;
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
    /// Runs the "Checkin" action (the handler that CheckinAction names) on an entity checked out of
    /// the repository: once the user has repository credentials, the dialog lists what changed since
    /// the checkout (the entity and what it includes); the checked items go back, in one check-in
    /// session of the client module, to the module the entity is stored in, in the chosen state and
    /// version, with the notes.
    /// </summary>
    public class CheckinActionHandler : BaseActionHandler
    {
        public override void Execute(AbstractUserContext userContext, BaseActionType action, string entityID, string entityTypeName, string folderID)
        {
            // An empty id throws before credentials are requested, so no thread starts and
            // OnExecutionCompleted is not called on this path.
            if (string.IsNullOrEmpty(entityID))
                throw new ArgumentNullException("entityID");
            // Load runs only once RepositoryCredentials.Ensure invokes this callback, and it runs
            // on its own thread so that the service calls stay off the UI thread.
            RepositoryCredentials.Ensure(() => SilverDispatcher.StartSafeThread(() => Load(entityID)));
        }

        /// <summary>Whether only the items changed since their checkout are offered (all of them when adding).</summary>
        protected virtual bool OnlyChanged
        {
            get { return true; }
        }

        /// <summary>
        /// This title is used for every dialog, message and error popup the handler shows.
        /// </summary>
        protected virtual string DialogTitle
        {
            get { return "Checkin"; }
        }

        /// <summary>The modules the items may go to (called off the UI thread): the one the entity is stored in.</summary>
        protected virtual FolderData[] GetModules(RepositoryClientServiceClient service, string entityId)
        {
            FolderData module = service.GetModuleByStoredEntityId(SilverServices.Context, entityId);
            // The result is either one module or an empty array; the empty case makes Load report
            // that there is no module.
            return module == null ? new FolderData[0] : new[] { module };
        }

        private void Load(string entityId)
        {
            try
            {
                RepositoryClientServiceClient service = new RepositoryClientServiceClient();
                // Every service result that comes back null becomes an empty array, so the checks
                // below and ShowDialog never see null.
                CheckinObjectInfo[] items = service.GetCheckinItemObjectInfo(SilverServices.Context, entityId, OnlyChanged) ?? new CheckinObjectInfo[0];
                FolderData[] modules = GetModules(service, entityId) ?? new FolderData[0];
                // An empty version list is not an error; the version box then holds only
                // "(latest)".
                string[] versions = service.GetAllVersions(SilverServices.Context) ?? new string[0];
                // Items are tested first, so when there are neither items nor modules the user is
                // told that nothing changed.
                if (items.Length == 0 || modules.Length == 0)
                {
                    MessageDialog.Show(DialogTitle, items.Length == 0 ? "Nothing has changed since the checkout." : "There is no module to check in to.");
                    // This is the early exit for nothing to show; the action still has to be
                    // completed here, back on the dispatcher.
                    SilverDispatcher.Send(OnExecutionCompleted);
                    return;
                }
                // ShowDialog creates controls, so it is sent to the dispatcher instead of running
                // on this worker thread.
                SilverDispatcher.Send(() => ShowDialog(items, modules, versions));
            }
            catch (Exception e)
            {
                // A failure in any of the three reads ends the action here, after the popup.
                SilverErrorPopup.ShowException(DialogTitle, "The items to check in could not be read", e);
                SilverDispatcher.Send(OnExecutionCompleted);
            }
        }

        private void ShowDialog(CheckinObjectInfo[] items, FolderData[] modules, string[] versions)
        {
            StackPanel panel = new StackPanel { MinWidth = 360 };
            // There is one box per item, and all are checked at the start. Tag keeps the EntityID
            // that is read back on close. For example, item "Rule A" included by "Flow B" is
            // labelled "Rule A (in Flow B)".
            CheckBox[] itemBoxes = items.Select(i => new CheckBox
            {
                Content = string.IsNullOrEmpty(i.IncludedByEntityName) ? i.EntityName : i.EntityName + " (in " + i.IncludedByEntityName + ")",
                IsChecked = true,
                Tag = i.EntityID
            }).ToArray();
            foreach (CheckBox box in itemBoxes)
                panel.Children.Add(box);
            // The combo entries keep the order of modules, so SelectedIndex indexes that array
            // directly when the dialog closes.
            ComboBox cbModule = AddField(panel, "Module", modules.Select(m => m.FullPath).ToArray());
            ComboBox cbState = AddField(panel, "State", Enum.GetValues(typeof(ItemState)));
            // "(latest)" at index 0 shifts the server's versions down by one place.
            ComboBox cbVersion = AddField(panel, "Version", new[] { "(latest)" }.Concat(versions).ToArray());
            panel.Children.Add(new TextBlock { Text = "Notes", Margin = new Thickness(0, 6, 0, 2) });
            TextBox txtNotes = new TextBox { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, MinHeight = 60 };
            panel.Children.Add(txtNotes);

            OKCancelDialog dialog = new OKCancelDialog { CanResize = true };
            dialog.SetupDialog(DialogTitle, "The items to check in to the repository:", DialogTitle, panel);
            dialog.Closed += (s, e) =>
            {
                // The ids are gathered on every close, whether the user chose OK or Cancel.
                string[] ids = itemBoxes.Where(b => b.IsChecked == true).Select(b => (string)b.Tag).ToArray();
                // Cancel, or OK with every box cleared, ends the action without calling the
                // server.
                if (dialog.DialogResult != true || ids.Length == 0)
                {
                    OnExecutionCompleted();
                    return;
                }
                // A SelectedIndex of -1 falls back to the first module; modules cannot be empty
                // here, because Load stops earlier in that case.
                FolderData module = modules[Math.Max(cbModule.SelectedIndex, 0)];
                ItemState state = cbState.SelectedItem is ItemState ? (ItemState)cbState.SelectedItem : ItemState.Development;
                // For example, versions ["1.0","2.0"] make the list "(latest)","1.0","2.0"; index
                // 2 sends "2.0" and index 0 sends null.
                string version = cbVersion.SelectedIndex > 0 ? (string)cbVersion.SelectedItem : null;
                // All values are copied out of the controls on the UI thread, so Checkin never
                // touches a control.
                string notes = txtNotes.Text;
                SilverDispatcher.StartSafeThread(() => Checkin(ids, module, state, version, notes));
            };
            dialog.Show();
        }

        private static ComboBox AddField(StackPanel panel, string label, System.Collections.IEnumerable values)
        {
            panel.Children.Add(new TextBlock { Text = label, Margin = new Thickness(0, 6, 0, 2) });
            // The first value is preselected, so a selection exists unless values is empty.
            ComboBox comboBox = new ComboBox { ItemsSource = values, SelectedIndex = 0 };
            panel.Children.Add(comboBox);
            return comboBox;
        }

        private void Checkin(string[] ids, FolderData module, ItemState state, string version, string notes)
        {
            try
            {
                // All the checked ids go in a single call, so they form one check-in session. The
                // module is passed by the same FullPath that the dialog showed.
                new RepositoryClientServiceClient().CheckinLocalItemsInSession(SilverServices.Context, ids, module.FullPath, !module.IsSharedRepositoryModule, state, version, notes);
                MessageDialog.Show(DialogTitle, ids.Length + " item(s) checked in to '" + module.FullPath + "'.");
            }
            catch (Exception e)
            {
                SilverErrorPopup.ShowException(DialogTitle, "Checkin failed", e);
            }
            finally
            {
                // The action completes whether the check-in succeeded or failed.
                SilverDispatcher.Send(OnExecutionCompleted);
            }
        }
    }
}
