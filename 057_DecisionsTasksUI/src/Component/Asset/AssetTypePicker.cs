/*
 * A form control that shows and sets the "TypeName" data element of the page's folder. The text
 * box is filled from that element on Initialize and on Loaded, and again whenever the folder
 * notification bus reports a change to this folder. The button opens an entity picker over folders
 * carrying any of twelve asset extension types. A confirmed pick displays the picked name and
 * saves that same name as TypeName on a background thread. listenerId tracks the bus subscription
 * across Loaded and Unloaded, with an empty value meaning none. Design mode skips subscription and
 * click handling.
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
using Decisions.TaskTracking.Service.Asset;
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
    public class AssetTypePicker : ContentBase<GenericAssetPicker>
    {
        private EntityPickerDialog entityPickerDialog;

        /// <summary>
        /// Null or empty means not subscribed; set by SubscribeToNotificationBusEvents and cleared
        /// in Unloaded.
        /// </summary>
        private string listenerId;

        /// <summary>
        /// Set in Initialize; every read and save uses its FolderId.
        /// </summary>
        private PageContext context;

        public AssetTypePicker()
            : base(new Size(150, 30))
        {
            ThemeManager.SetStyleKey(TypedContent.bnOpen, "PropertyGridButton");
        }

        public override void Initialize()
        {
            base.Initialize();

            context = this.GetProvidedStuff<PageContext>();
            // In design mode the control ignores hits, so it can be selected in the designer
            // rather than clicked.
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
            // Skips when Initialize has already subscribed, so the first Loaded adds no duplicate
            // listener.
            if (!string.IsNullOrEmpty(listenerId)) return;
            SubscribeToNotificationBusEvents();
            UpdateUILayout();
        }

        private void OnContent_Unloaded(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(listenerId)) return;
            // Removes the bus listener and the client registration, then clears the id so a later
            // Loaded resubscribes.
            NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).RemoveListener(listenerId);
            ClientEventsHandler.UnRegister(listenerId);
            listenerId = string.Empty;
        }

        private void UpdateUILayout()
        {
            DataPair pair = FolderDataHelper.GetDataElement(context.FolderId, "TypeName");
            if (pair != null)
                TypedContent.txtEntityName.Text = (string)(pair.OutputValue) ?? string.Empty;
        }

        private void SubscribeToNotificationBusEvents()
        {
            // Messages come on a dedicated thread queue, so OnFolderChanged has to marshal to the
            // UI thread.
            listenerId = NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).AddListener<FolderChangedMessage>(OnFolderChanged, MessageThreadOption.DedicatedThreadQueue);
            ClientEventsHandler.Register(listenerId, KnownNotificationBuses.FolderNotificationBus);
        }

        /// <summary>
        /// The listener is removed when the content unloads; the finalizer also removes it.
        /// </summary>
        ~AssetTypePicker()
        {
            // Only the client-events registration is undone here; the bus listener is removed in
            // Unloaded.
            ClientEventsHandler.UnRegister(listenerId);
            listenerId = string.Empty;
        }

        private void OnFolderChanged(FolderChangedMessage obj)
        {
            // Ignores changes to other folders.
            if (obj.FolderId == context.FolderId)
            {
                TypedContent.Dispatcher.BeginInvoke(() => UpdateUILayout());
            }
        }

        private void OnButton_Click(object sender, RoutedEventArgs e)
        {
            if (EnvironmentState == SilverEnvironmentState.Design) return;

            // Every entry uses Folder as the entity type and differs only in its extension, so the
            // picker can list folders of any of these twelve asset kinds; another kind becomes
            // pickable only by adding an entry here.
            EntityTypeInfo[] TypeInfos =
            {
                new EntityTypeInfo(){EntityTypeName = typeof (Folder).FullName, ExtensionTypeName = typeof(AssetData).FullName},
                new EntityTypeInfo(){EntityTypeName = typeof (Folder).FullName, ExtensionTypeName = typeof(Monitor).FullName},
                new EntityTypeInfo(){EntityTypeName = typeof (Folder).FullName, ExtensionTypeName = typeof(Printer).FullName},
                new EntityTypeInfo(){EntityTypeName = typeof (Folder).FullName, ExtensionTypeName = typeof(Scanner).FullName},
                new EntityTypeInfo(){EntityTypeName = typeof (Folder).FullName, ExtensionTypeName = typeof(UPS).FullName},
                new EntityTypeInfo(){EntityTypeName = typeof (Folder).FullName, ExtensionTypeName = typeof(Rack).FullName},
                new EntityTypeInfo(){EntityTypeName = typeof (Folder).FullName, ExtensionTypeName = typeof(IPPhone).FullName},
                new EntityTypeInfo(){EntityTypeName = typeof (Folder).FullName, ExtensionTypeName = typeof(CellPhone).FullName},
                new EntityTypeInfo(){EntityTypeName = typeof (Folder).FullName, ExtensionTypeName = typeof(Furniture).FullName},
                new EntityTypeInfo(){EntityTypeName = typeof (Folder).FullName, ExtensionTypeName = typeof(Fixture).FullName},
                new EntityTypeInfo(){EntityTypeName = typeof (Folder).FullName, ExtensionTypeName = typeof(Computer).FullName},
                new EntityTypeInfo(){EntityTypeName = typeof (Folder).FullName, ExtensionTypeName = typeof(Software).FullName}
            };

            // The picker receives the type list, the folder id key, the title "Asset Type" and the
            // AssetManagement picker folders.
            entityPickerDialog = new EntityPickerDialog(TypeInfos, "Asset_BASE_FOLDER_ID", "Asset Type", PickerFolders.AssetManagement);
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

                // The stored value is the name read back from the text box, so what is saved and
                // what UpdateUILayout later shows are the same string.
                var dataPair = new DataPair()
                {
                    Name = "TypeName",
                    OutputValue = TypedContent.txtEntityName.Text
                };

                // The save runs off the UI thread; the text box already shows the new name before
                // it completes.
                SilverDispatcher.StartThread(() => 
                {
                    FolderDataHelper.SaveDataElement(context.FolderId, dataPair);
                });
            }
        }
    }
}
