/*
 * A form control that shows and edits the "AssignedToAccount" data element of the page's folder.
 * Initialize reads the value into the text box, and the control reads it again on Loaded and
 * whenever the folder notification bus reports a change to that folder. Clicking the button opens
 * an Account picker. A confirmed pick shows the picked name and saves the picked id to the folder
 * on a background thread. listenerId tracks the bus subscription: it is set when subscribing and
 * cleared on Unloaded, and an empty value means not subscribed. In design mode, subscription and
 * click handling are skipped.
 */
using System;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Core;
using Decisions.Silverlight.UI.Core.FormDesignerModel;
using Decisions.Silverlight.UI.Forms;
using Decisions.Silverlight.UI.LocalServices;
using Decisions.Silverlight.UI.Providers;
using Decisions.Silverlight.UI.Themes;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.Messaging;
using TorveNor.SL;
using Welnotec.Components;
using Welnotec.Controls;
using System.Windows;

namespace Decisions.Tasks.UI.Component.Asset
{
    public class AccountPicker : ContentBase<GenericAssetPicker>
    {
        readonly AccountServiceClient accountServiceClient = new AccountServiceClient();
        private EntityPickerDialog entityPickerDialog;

        /// <summary>
        /// Null or empty means no live subscription; Loaded and Unloaded check it so a listener is
        /// added at most once per load.
        /// </summary>
        private string listenerId;

        /// <summary>
        /// Set in Initialize and read for FolderId by every load and save, so those paths need
        /// Initialize to have run.
        /// </summary>
        private PageContext context;

        public AccountPicker()
            : base(new Size(150, 30))
        {
            ThemeManager.SetStyleKey(TypedContent.bnOpen, "PropertyGridButton");
        }


        public override void Initialize()
        {
            base.Initialize();

            context = this.GetProvidedStuff<PageContext>();
            // In design mode the button ignores hits, so the designer can select the control
            // instead of clicking it.
            TypedContent.IsHitTestVisible = !IsInDesignMode;

            if (EnvironmentState != SilverEnvironmentState.Design)
            {
                SubscribeToNotificationBusEvents();
                UpdateUILayout();
                TypedContent.Click += OnButton_Click;
                TypedContent.Loaded += OnContent_Loaded;
                TypedContent.Unloaded += OnContent_Unloaded;
            }
        }

        private void OnContent_Loaded(object sender, RoutedEventArgs e)
        {
            // Initialize already subscribed before the first Loaded, so this returns then; after
            // an Unloaded it resubscribes and refreshes.
            if (!string.IsNullOrEmpty(listenerId)) return;
            SubscribeToNotificationBusEvents();
            UpdateUILayout();
        }

        private void OnContent_Unloaded(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(listenerId)) return;
            // Removes both the bus listener and the client registration, then clears the id so the
            // next Loaded subscribes again.
            NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).RemoveListener(listenerId);
            ClientEventsHandler.UnRegister(listenerId);
            listenerId = string.Empty;
        }

        /// <summary>
        /// The listener is removed when the content unloads; the finalizer also removes it.
        /// </summary>
        ~AccountPicker()
        {
            // Only the client-events registration is undone here; the bus listener itself is
            // removed in Unloaded.
            ClientEventsHandler.UnRegister(listenerId);
            listenerId = string.Empty;
        }

        private void UpdateUILayout()
        {
            // A missing element leaves the text as it was, and a null value shows as empty.
            DataPair pair = FolderDataHelper.GetDataElement(context.FolderId, "AssignedToAccount");
            if (pair != null)
                TypedContent.txtEntityName.Text = (string)(pair.OutputValue) ?? string.Empty;
        }

        private void SubscribeToNotificationBusEvents()
        {
            // With a dedicated thread queue, messages arrive off the UI thread, which is why
            // OnFolderChanged goes through the dispatcher.
            listenerId = NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).AddListener<FolderChangedMessage>(OnFolderChanged, MessageThreadOption.DedicatedThreadQueue);
            ClientEventsHandler.Register(listenerId, KnownNotificationBuses.FolderNotificationBus);
        }

        private void OnFolderChanged(FolderChangedMessage obj)
        {
            // Messages for other folders are ignored; a match re-reads the value on the UI thread.
            if (obj.FolderId == context.FolderId)
            {
                TypedContent.Dispatcher.BeginInvoke(() => UpdateUILayout());
            }
        }

        private void OnButton_Click(object sender, RoutedEventArgs e)
        {
            if (EnvironmentState == SilverEnvironmentState.Design) return;

            entityPickerDialog = new EntityPickerDialog(typeof(Account));
            entityPickerDialog.Closed += entityPickerDialog_Closed;
            entityPickerDialog.Show();
        }

        void entityPickerDialog_Closed(object sender, EventArgs e)
        {
            EntityPickerDialog dialog = sender as EntityPickerDialog;
            if (dialog == null) return;

            if (dialog.DialogResult == true)
            {
                // The displayed text is the picked name, while the value stored under
                // AssignedToAccount is the picked id.
                TypedContent.txtEntityName.Text = dialog.GetPickedEntityName();

                var tmp = dialog.GetPickedEntityId();

                var dataPair = new DataPair()
                                   {
                                       Name = "AssignedToAccount",
                                       OutputValue = tmp
                                   };

                // The save runs off the UI thread with the captured DataPair; the text box is
                // already updated before it completes.
                SilverDispatcher.StartThread(() => {
                                FolderDataHelper.SaveDataElement(context.FolderId, dataPair);
                             });
            }
        }
    }
}
