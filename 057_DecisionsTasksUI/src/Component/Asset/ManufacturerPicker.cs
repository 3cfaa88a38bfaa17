/*
 * Displays the manufacturer name found in the page folder's data under "ManufacturerName" and
 * replaces it when the user confirms a choice in an entity picker dialog. Initialize first gets
 * the PageContext, then outside the Design state subscribes to folder-changed messages, shows the
 * current value and attaches the click, Loaded and Unloaded handlers. Subscription state lives in
 * listenerId, which Unloaded empties and Loaded checks before subscribing again, so a control that
 * is removed and re-added keeps a single listener. Changes to the same folder reload the text, and
 * a confirmed choice is shown and saved to the folder data.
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

    public class ManufacturerPicker : Welnotec.Components.ContentBase<GenericAssetPicker>
    {
        /// <summary>
        /// Most recent dialog instance; replaced on each click.
        /// </summary>
        private Welnotec.Controls.EntityPickerDialog entityPickerDialog;

        /// <summary>
        /// Set while subscribed to the folder bus, empty or null otherwise.
        /// </summary>
        private string listenerId;
        
        /// <summary>
        /// Supplies the FolderId that all reads, saves and message filtering use, so Initialize has
        /// to run before any handler.
        /// </summary>
        private Decisions.Silverlight.UI.Forms.PageContext context;

        public ManufacturerPicker()
            : base(new Size(150, 30))
        {
            Decisions.Silverlight.UI.Themes.ThemeManager.SetStyleKey(this.TypedContent.bnOpen, "PropertyGridButton");
        }

        public override void Initialize()
        {


            base.Initialize();

            this.context = Decisions.Silverlight.UI.Providers.Extenders.GetProvidedStuff<Decisions.Silverlight.UI.Forms.PageContext>(this);

            // In design mode the content does not react to the mouse.
            this.TypedContent.IsHitTestVisible = !this.IsInDesignMode;

            // The listener, data load and handlers below are set up only outside the Design state.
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
        /// Unregisters the id from ClientEventsHandler and clears it; the bus listener itself is
        /// removed only in OnUnloaded.
        /// </summary>
        ~ManufacturerPicker()
        {
            Decisions.Silverlight.UI.Core.ClientEventsHandler.UnRegister(this.listenerId);
            this.listenerId = string.Empty;
        }
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Skips the first Loaded, since Initialize has subscribed already; after an Unloaded
            // the empty id leads to a new subscription and a fresh read.
            if (!string.IsNullOrEmpty(this.listenerId)) return;
            this.SubscribeToNotificationBusEvents();
            this.UpdateUILayout();
        }
        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Without an active subscription there is nothing to remove.
            if (string.IsNullOrEmpty(this.listenerId)) return;
            NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).RemoveListener(this.listenerId);
            Decisions.Silverlight.UI.Core.ClientEventsHandler.UnRegister(this.listenerId);
            // Emptying the id marks the control as unsubscribed for the next Loaded.
            this.listenerId = string.Empty;
        }
        private void UpdateUILayout()
        {
            TorveNor.ServiceLayer.Services.ContextData.DataPair dp = Decisions.Silverlight.UI.LocalServices.FolderDataHelper.GetDataElement(this.context.FolderId, "ManufacturerName");

            // A missing pair keeps the current text; a null value shows an empty string, and a
            // non-string value would make the cast throw.
            if (dp != null)
            {
                this.TypedContent.txtEntityName.Text = (string)dp.OutputValue ?? string.Empty;
            }
        }
        private void SubscribeToNotificationBusEvents()
        {
            // The id from AddListener is stored so OnUnloaded can remove the same listener and
            // ClientEventsHandler can track it under the folder bus.
            this.listenerId = TorveNor.Utilities.Messaging.NotificationBusRepository.GetBus(Decisions.Silverlight.UI.LocalServices.KnownNotificationBuses.FolderNotificationBus).AddListener<FolderChangedMessage>(this.OnFolderChanged, MessageThreadOption.CurrentThread);
            Decisions.Silverlight.UI.Core.ClientEventsHandler.Register(this.listenerId, Decisions.Silverlight.UI.LocalServices.KnownNotificationBuses.FolderNotificationBus);
        }
        private void OnFolderChanged(FolderChangedMessage obj)
        {
            // Messages about any other folder are skipped.
            if (obj.FolderId == this.context.FolderId)
            {
                this.UpdateUILayout();
            }
        }
        private void OnButton_Click(object sender, RoutedEventArgs e)
        {
            // No dialog is opened in the Design state.
            if (this.EnvironmentState == Decisions.Silverlight.UI.Core.FormDesignerModel.SilverEnvironmentState.Design) return;
            entityPickerDialog = new Welnotec.Controls.EntityPickerDialog(
            typeof(Manufacturer), "MANUFACTURER_FOLDER_ID", "Pick Manufacturer", PickerFolders.AllFolders);
            entityPickerDialog.Closed += entityPickerDialog_Closed;
            entityPickerDialog.Show();
        }
        void entityPickerDialog_Closed(object sender, EventArgs e)
        {
            Welnotec.Controls.EntityPickerDialog dlg = sender as Welnotec.Controls.EntityPickerDialog;

            if (dlg == null) return;
            

            // Only a DialogResult of true updates anything; false and null both leave text and
            // data alone.
            if (dlg.DialogResult == true)
            {
                this.TypedContent.txtEntityName.Text = dlg.GetPickedEntityName();
                // The value comes from the text box after it is set, keeping the saved name equal
                // to the shown one.
                TorveNor.ServiceLayer.Services.ContextData.DataPair dp = new TorveNor.ServiceLayer.Services.ContextData.DataPair()
                {
                    Name = "ManufacturerName",
                    OutputValue = this.TypedContent.txtEntityName.Text
                };
                SilverDispatcher.StartThread(() => Decisions.Silverlight.UI.LocalServices.FolderDataHelper.SaveDataElement(this.context.FolderId, dp));
            }
        }

    }
}
