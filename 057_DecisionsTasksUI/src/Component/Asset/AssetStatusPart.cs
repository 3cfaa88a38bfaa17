/*
 * A combo box bound to two data elements of the page's folder. "AllAssetStatus" supplies the
 * items, shown by EntityName. "StatusName" holds the current choice, matched by name. Picking an
 * item saves its name back to StatusName on a background thread. The control refreshes on
 * Initialize and on Loaded, and also when the folder notification bus reports a change to this
 * folder. listenerId records the bus subscription between Loaded and Unloaded. Design mode skips
 * subscription and selection handling.
 */
using System.Linq;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Core;
using Decisions.Silverlight.UI.Core.FormDesignerModel;
using Decisions.Silverlight.UI.Forms;
using Decisions.Silverlight.UI.LocalServices;
using Decisions.Silverlight.UI.Providers;
using Decisions.Silverlight.UI.Themes;
using Decisions.Tasks.Service.CMDB;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.Messaging;
using TorveNor.SL;
using Welnotec.Components;
using System.Windows;
using System.Windows.Controls;
using Welnotec.Controls;

namespace Decisions.Tasks.UI.Component.Asset
{
    public class AssetStatusPart : ContentBase<ComboBox>
    {
        /// <summary>
        /// Null or empty means not subscribed; Loaded and Unloaded check it to avoid a second
        /// listener or a double removal.
        /// </summary>
        private string listenerId;

        /// <summary>
        /// Provides the FolderId for every read and save; it is set in Initialize.
        /// </summary>
        private PageContext context;

        public AssetStatusPart()
            : base(new Size(150, 30))
        {
            ThemeManager.SetStyleKey(TypedContent, "ComboBox");
        }

        public override void Initialize()
        {
            base.Initialize();

            context = this.GetProvidedStuff<PageContext>();
            TypedContent.IsHitTestVisible = !IsInDesignMode;

            if (EnvironmentState != SilverEnvironmentState.Design)
            {
                SubscribeToNotificationBusEvents();
                UpdateUILayout();
                TypedContent.SelectionChanged += SelectedAssetStatusChanged;
                TypedContent.Loaded += OnContent_Loaded;
                TypedContent.Unloaded += OnContent_Unloaded;
            }
        }

        private void OnContent_Loaded(object sender, RoutedEventArgs e)
        {
            // Returns on the first Loaded because Initialize already subscribed; a later reload
            // after Unloaded subscribes and refreshes again.
            if (!string.IsNullOrEmpty(listenerId)) return;
            SubscribeToNotificationBusEvents();
            UpdateUILayout();
        }

        private void OnContent_Unloaded(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(listenerId)) return;
            NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).RemoveListener(listenerId);
            ClientEventsHandler.UnRegister(listenerId);
            listenerId = string.Empty;
        }

        private void UpdateUILayout()
        {
            DataPair pair = FolderDataHelper.GetDataElement(context.FolderId, "AllAssetStatus");
            if (pair != null)
            {
                // The element must hold an AssetStatus array; any other type makes this cast
                // throw.
                AssetStatus[] allStatus = (AssetStatus[])pair.OutputValue;
                TypedContent.ItemsSource = allStatus;
                TypedContent.DisplayMemberPath = "EntityName";

                DataPair dp = FolderDataHelper.GetDataElement(context.FolderId, "StatusName");
                if (dp != null)
                {
                                // The handler is detached while the stored status is selected in
                                // code, so restoring the selection does not save it straight back;
                                // finally reattaches it even if the cast below throws.
                                TypedContent.SelectionChanged -= SelectedAssetStatusChanged;
                    try
                    {
                        string currentStatus = ((string)(dp.OutputValue));

                        // Matches by name, e.g. stored "Active" selects the item whose EntityName
                        // is "Active"; with no match the selection becomes null.
                        TypedContent.SelectedValue = allStatus.FirstOrDefault(x => x.EntityName == currentStatus);
                    }
                    finally
                    {
                        TypedContent.SelectionChanged += SelectedAssetStatusChanged;
                    }
                }
            }
        }

        private void SelectedAssetStatusChanged(object sender, SelectionChangedEventArgs args)
        {
            // A null selection, from no match or cleared items, saves nothing.
            if (TypedContent.SelectedValue == null) return;

            DataPair dataPair = new DataPair()
            {
                Name = "StatusName",
                OutputValue = ((AssetStatus)TypedContent.SelectedValue).EntityName
            };

            // The save runs off the UI thread with the DataPair built above.
            SilverDispatcher.StartThread(() =>
            {
                FolderDataHelper.SaveDataElement(context.FolderId, dataPair);
            });

            TypedContent.UpdateLayout();
        }

        private void SubscribeToNotificationBusEvents()
        {
            listenerId = NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).AddListener<FolderChangedMessage>(OnFolderChanged, MessageThreadOption.DedicatedThreadQueue);
            ClientEventsHandler.Register(listenerId, KnownNotificationBuses.FolderNotificationBus);
        }

        /// <summary>
        /// The listener is removed when the content unloads; the finalizer also removes it.
        /// </summary>
        ~AssetStatusPart()
        {
            // Only the client-events registration is undone here; the bus listener is removed in
            // Unloaded.
            ClientEventsHandler.UnRegister(listenerId);
            listenerId = string.Empty;
        }

        private void OnFolderChanged(FolderChangedMessage obj)
        {
            // Only changes to this page's folder trigger a reload, and it is marshalled to the UI
            // thread because bus messages arrive on a dedicated thread.
            if (obj.FolderId == context.FolderId)
            {
                TypedContent.Dispatcher.BeginInvoke(() => UpdateUILayout());
            }
        }
    }
}
