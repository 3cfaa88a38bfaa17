/*
 * A form control that shows and sets the "ContractName" data element of the page's folder. The
 * text box is filled from that element on Initialize and on Loaded, and again whenever the folder
 * notification bus reports a change to this folder. The button opens a Contract picker rooted at
 * the contract folder key. A confirmed pick displays the contract's name and saves that same name
 * back on a background thread. listenerId holds the bus subscription between Loaded and Unloaded,
 * with an empty value meaning none. Design mode skips subscription and click handling.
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
using Decisions.Tasks.Service.CMDB;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.Messaging;
using TorveNor.SL;
using Welnotec.Components;
using Welnotec.Controls;
using System.Windows;

namespace Decisions.Tasks.UI.Component.Asset
{
    public class ContractPicker : ContentBase<GenericAssetPicker>
    {
        private EntityPickerDialog entityPickerDialog;

        /// <summary>
        /// Null or empty means not subscribed; the Loaded and Unloaded guards depend on that.
        /// </summary>
        private string listenerId;

        /// <summary>
        /// Set in Initialize and used for FolderId by every read and save.
        /// </summary>
        private PageContext context;

        public ContractPicker()
            : base(new Size(150, 30))
        {
            ThemeManager.SetStyleKey(TypedContent.bnOpen, "PropertyGridButton");
        }

        public override void Initialize()
        {
            base.Initialize();

            context = this.GetProvidedStuff<PageContext>();
            // In design mode hits are ignored, so the designer can select the control instead of
            // clicking it.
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

        /// <summary>
        /// The listener is unregistered when the content unloads, and again here if still set.
        /// </summary>
        ~ContractPicker()
        {
            // Only the client-events registration is undone here; the bus listener is removed in
            // Unloaded.
            ClientEventsHandler.UnRegister(listenerId);
            listenerId = string.Empty;
        }

        private void OnContent_Loaded(object sender, RoutedEventArgs e)
        {
            // True only after an Unloaded has cleared the id, because Initialize subscribes before
            // the first Loaded.
            if (string.IsNullOrEmpty(listenerId))
            {
                SubscribeToNotificationBusEvents();
                UpdateUILayout();
            }
        }

        private void OnContent_Unloaded(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(listenerId)) return;
            // Removes both registrations, then clears the id so the next Loaded subscribes and
            // refreshes again.
            NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).RemoveListener(listenerId);
            ClientEventsHandler.UnRegister(listenerId);
            listenerId = string.Empty;
        }

        private void UpdateUILayout()
        {
            DataPair pair = FolderDataHelper.GetDataElement(context.FolderId, "ContractName");
            // A missing element leaves the text unchanged, and a null value shows as empty.
            if (pair != null)
                TypedContent.txtEntityName.Text = (string)(pair.OutputValue) ?? string.Empty;
        }

        private void SubscribeToNotificationBusEvents()
        {
            // Messages arrive on a dedicated thread queue, so the handler marshals to the UI
            // thread.
            listenerId = NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).AddListener<FolderChangedMessage>(OnFolderChanged, MessageThreadOption.DedicatedThreadQueue);
            ClientEventsHandler.Register(listenerId, KnownNotificationBuses.FolderNotificationBus);
        }

        private void OnFolderChanged(FolderChangedMessage obj)
        {
            // Changes to other folders are ignored.
            if (obj.FolderId == context.FolderId)
            {
                TypedContent.Dispatcher.BeginInvoke(() => UpdateUILayout());
            }
        }

        private void OnButton_Click(object sender, RoutedEventArgs e)
        {
            if (EnvironmentState == SilverEnvironmentState.Design) return;

            // Opens a Contract picker titled "Pick Contract", rooted at the CONTRACT_FOLDER_ID key
            // under the AssetManagement picker folders.
            entityPickerDialog = new EntityPickerDialog(typeof(Contract), "CONTRACT_FOLDER_ID", "Pick Contract", PickerFolders.AssetManagement);
            entityPickerDialog.Closed += entityPickerDialog_Closed;
            entityPickerDialog.Show();
        }

        void entityPickerDialog_Closed(object sender, EventArgs e)
        {
            EntityPickerDialog dialog = sender as EntityPickerDialog;
            if (dialog == null) return;

            if (dialog.DialogResult == true)
            {
                TypedContent.txtEntityName.Text = dialog.GetPickedEntityName();

                // The name shown in the text box is what gets stored, so a later reload displays
                // the same string.
                var dataPair = new DataPair()
                                   {
                                       Name = "ContractName",
                                       OutputValue = TypedContent.txtEntityName.Text
                                   };

                // The save runs off the UI thread with the captured DataPair.
                SilverDispatcher.StartThread(() =>
                {
                    FolderDataHelper.SaveDataElement(context.FolderId, dataPair);
                });
            }
        }
    }
}
