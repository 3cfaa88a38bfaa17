/*
 * Shows the department name stored in the page folder's data under "DepartmentName" and lets the
 * user pick a new one through an entity picker dialog. Initialize resolves the PageContext and,
 * outside the Design state, subscribes to folder-changed messages, fills the text and wires the
 * click, Loaded and Unloaded handlers. The listenerId field links subscription and cleanup:
 * subscribing sets it, unsubscribing clears it, and an empty value tells OnLoaded to subscribe
 * again. Messages for this folder re-read the stored name, and a confirmed pick writes the name to
 * the text box and saves it to the folder data.
 */
namespace Decisions.Tasks.UI.Component.Asset
{
    using System;
    using System.Windows;
    using Decisions.Silverlight.UI.LocalServices;
    using Decisions.Silverlight.UI.Providers;
    using Decisions.Tasks.Service.CMDB;
    using TorveNor.Utilities.Messaging;
    using TorveNor.SL;
    using TorveNor.Design.Properties.Attributes;
    using TorveNor.ServiceLayer.Services.Folder;

    public class DepartmentPicker : Welnotec.Components.ContentBase<GenericAssetPicker>
    {
        /// <summary>
        /// Holds the most recently opened dialog; each click replaces it with a new instance.
        /// </summary>
        private Welnotec.Controls.EntityPickerDialog entityPickerDialog;
        
        /// <summary>
        /// Id returned by the bus when listening; null or empty means no subscription is active.
        /// </summary>
        private string listenerId;

        /// <summary>
        /// Resolved in Initialize; its FolderId keys every read, save and message filter, so the
        /// handlers rely on Initialize having run first.
        /// </summary>
        private Decisions.Silverlight.UI.Forms.PageContext context;

        public DepartmentPicker()
            : base(new Size(150, 30))
        {
            Decisions.Silverlight.UI.Themes.ThemeManager.SetStyleKey(this.TypedContent.bnOpen, "PropertyGridButton");
        }
         
        public override void Initialize()
        {
            base.Initialize();

            this.context = Decisions.Silverlight.UI.Providers.Extenders.GetProvidedStuff<Decisions.Silverlight.UI.Forms.PageContext>(this);

            // Blocks mouse interaction with the content while in design mode.
            this.TypedContent.IsHitTestVisible = !this.IsInDesignMode;

            // Everything below runs only outside the Design state, so a control on the design
            // surface neither listens nor loads data.
            if (this.EnvironmentState != Decisions.Silverlight.UI.Core.FormDesignerModel.SilverEnvironmentState.Design)
            {                
                this.SubscribeToNotificationBusEvents();

                this.UpdateUILayout();

                this.TypedContent.Click += OnButton_Click;
                this.Loaded += OnLoaded;
                this.Unloaded += OnUnloaded;
            }
        }

        /// <summary>
        /// Repeats the Unloaded cleanup when the object is finalized; the guard in the method makes
        /// a call with no active subscription do nothing.
        /// </summary>
        ~DepartmentPicker()
        {
            this.UnsubscribeFromNotificationBusEvents();
        }
        private void UnsubscribeFromNotificationBusEvents()
        {
            if (string.IsNullOrEmpty(this.listenerId)) return;
            NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).RemoveListener(this.listenerId);
            Decisions.Silverlight.UI.Core.ClientEventsHandler.UnRegister(this.listenerId);
            // Clearing the id tells OnLoaded that a fresh subscription is needed.
            this.listenerId = string.Empty;
        }
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Initialize has already subscribed, so the first Loaded finds listenerId set and
            // skips; after an Unloaded has cleared it, a reload subscribes and refreshes the text
            // again.
            if (string.IsNullOrEmpty(this.listenerId))
            {
                this.SubscribeToNotificationBusEvents();
                this.UpdateUILayout();
            }
        }
        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            this.UnsubscribeFromNotificationBusEvents();
        }
        private void UpdateUILayout()
        {
            TorveNor.ServiceLayer.Services.ContextData.DataPair dp = FolderDataHelper.GetDataElement(this.context.FolderId, "DepartmentName");

            // A missing pair leaves the current text untouched, while a pair with a null value
            // blanks it; a non-string value would make the cast throw.
            if (dp != null)
            {
                this.TypedContent.txtEntityName.Text = (string)dp.OutputValue ?? string.Empty;
            }
        }
        private void SubscribeToNotificationBusEvents()
        {
            // Listens for folder-changed messages on the folder bus, then registers the same id
            // with ClientEventsHandler for that bus.
            this.listenerId = NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).AddListener<FolderChangedMessage>(this.OnFolderChanged, MessageThreadOption.CurrentThread);
            Decisions.Silverlight.UI.Core.ClientEventsHandler.Register(this.listenerId, KnownNotificationBuses.FolderNotificationBus);
        }
        private void OnFolderChanged(FolderChangedMessage obj)
        {
            // Messages about other folders are ignored.
            if (obj.FolderId == this.context.FolderId)
            {
                this.UpdateUILayout();
            }
        }
        private void OnButton_Click(object sender, RoutedEventArgs e)
        {
            // A click in the Design state opens nothing.
            if (this.EnvironmentState == Decisions.Silverlight.UI.Core.FormDesignerModel.SilverEnvironmentState.Design) return;
            entityPickerDialog = new Welnotec.Controls.EntityPickerDialog(typeof(Department), "DEPATMENT_FOLDER_ID", "Pick Department", PickerFolders.AllFolders);
            entityPickerDialog.Closed += entityPickerDialog_Closed;
            entityPickerDialog.Show();
        }
        void entityPickerDialog_Closed(object sender, EventArgs e)
        {
            Welnotec.Controls.EntityPickerDialog dlg = sender as Welnotec.Controls.EntityPickerDialog;

            if (dlg == null) return;
            

            // DialogResult is a nullable bool, so only an explicit true counts; false or null
            // leaves both text and folder data as they were.
            if (dlg.DialogResult == true)
            {
                this.TypedContent.txtEntityName.Text = dlg.GetPickedEntityName();
                // Built from the text box after it is set, so the stored value always matches what
                // is shown.
                TorveNor.ServiceLayer.Services.ContextData.DataPair dp = new TorveNor.ServiceLayer.Services.ContextData.DataPair()
                {
                    Name = "DepartmentName",
                    OutputValue = this.TypedContent.txtEntityName.Text
                };
                SilverDispatcher.StartThread(() => FolderDataHelper.SaveDataElement(this.context.FolderId, dp));

            }
        }

    }
}
