/*
 * Shows the lease name kept in the page folder's data under "LeaseName" and lets the user replace
 * it through an entity picker dialog. After Initialize resolves the PageContext, and only outside
 * the Design state, the control subscribes to folder-changed messages, loads the text and hooks
 * the click, Loaded and Unloaded handlers. The listenerId field carries the subscription between
 * these steps: an empty id means none is active, which is the signal for OnLoaded to subscribe
 * again. A confirmed pick updates the text box and saves the name back to the folder.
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

    public class LeasePicker : Welnotec.Components.ContentBase<GenericAssetPicker>
    {
        /// <summary>
        /// Keeps the last dialog opened; every click creates a new one.
        /// </summary>
        private Welnotec.Controls.EntityPickerDialog entityPickerDialog;

        /// <summary>
        /// Bus listener id; empty or null while unsubscribed.
        /// </summary>
        private string listenerId;
        
        /// <summary>
        /// Source of the FolderId used by every read, save and message check, so it must be set by
        /// Initialize before the handlers run.
        /// </summary>
        private Decisions.Silverlight.UI.Forms.PageContext context;
        
        public LeasePicker()
            : base(new Size(150, 30))
        {
            Decisions.Silverlight.UI.Themes.ThemeManager.SetStyleKey(this.TypedContent.bnOpen, "PropertyGridButton");
        }
         
        public override void Initialize()
        {
            base.Initialize();
            
            
            this.context = Decisions.Silverlight.UI.Providers.Extenders.GetProvidedStuff<Decisions.Silverlight.UI.Forms.PageContext>(this);
           
            // Content ignores mouse input while in design mode.
            this.TypedContent.IsHitTestVisible = !this.IsInDesignMode;

            // Outside Design state only: a control on the design surface gets no listener, data or
            // handlers.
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
        /// Only unregisters the id from ClientEventsHandler and clears it; removing the bus
        /// listener happens in OnUnloaded.
        /// </summary>
        ~LeasePicker()
        {
            Decisions.Silverlight.UI.Core.ClientEventsHandler.UnRegister(this.listenerId);
            this.listenerId = string.Empty;
        }
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The first Loaded after Initialize returns here because the id is already set; a
            // Loaded that follows an Unloaded finds it empty and subscribes again.
            if (!string.IsNullOrEmpty(this.listenerId)) return;
            this.SubscribeToNotificationBusEvents();
            this.UpdateUILayout();
        }
        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Nothing to undo when no subscription is active.
            if (string.IsNullOrEmpty(this.listenerId)) return;
            NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).RemoveListener(this.listenerId);
            Decisions.Silverlight.UI.Core.ClientEventsHandler.UnRegister(this.listenerId);
            // The emptied id lets the next Loaded resubscribe.
            this.listenerId = string.Empty;
        }
        private void UpdateUILayout()
        {
            TorveNor.ServiceLayer.Services.ContextData.DataPair dp = FolderDataHelper.GetDataElement(this.context.FolderId, "LeaseName");

            // No pair leaves the text as it is; a pair whose value is null shows an empty string,
            // and a non-string value would make the cast throw.
            if (dp != null)
            {
                this.TypedContent.txtEntityName.Text = (string)dp.OutputValue ?? string.Empty;
            }
        }
        private void SubscribeToNotificationBusEvents()
        {
            // The returned id is kept both for RemoveListener and for the ClientEventsHandler
            // registration on the next line.
            this.listenerId = NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).AddListener<FolderChangedMessage>(this.OnFolderChanged, MessageThreadOption.CurrentThread);
            Decisions.Silverlight.UI.Core.ClientEventsHandler.Register(this.listenerId, KnownNotificationBuses.FolderNotificationBus);
        }
        private void OnFolderChanged(FolderChangedMessage obj)
        {
            // Only changes to this page's own folder trigger a reload.
            if (obj.FolderId == this.context.FolderId)
            {
                this.UpdateUILayout();
            }
        }
        private void OnButton_Click(object sender, RoutedEventArgs e)
        {
            // Clicks in the Design state are ignored.
            if (this.EnvironmentState == Decisions.Silverlight.UI.Core.FormDesignerModel.SilverEnvironmentState.Design) return;
            entityPickerDialog = new Welnotec.Controls.EntityPickerDialog(typeof(Lease), "LEASE_FOLDER_ID", "Pick Lease", PickerFolders.AllFolders);
            entityPickerDialog.Closed += entityPickerDialog_Closed;
            entityPickerDialog.Show();
        }
        void entityPickerDialog_Closed(object sender, EventArgs e)
        {
            Welnotec.Controls.EntityPickerDialog dlg = sender as Welnotec.Controls.EntityPickerDialog;

            if (dlg == null) return;
            

            // Only an explicit true result applies the pick; a cancelled or unset result changes
            // nothing.
            if (dlg.DialogResult == true)
            {
                this.TypedContent.txtEntityName.Text = dlg.GetPickedEntityName();
                // Reads the text back after assignment so the saved value and the display agree.
                TorveNor.ServiceLayer.Services.ContextData.DataPair dp = new TorveNor.ServiceLayer.Services.ContextData.DataPair()
                {
                    Name = "LeaseName",
                    OutputValue = this.TypedContent.txtEntityName.Text
                };
                SilverDispatcher.StartThread(() => FolderDataHelper.SaveDataElement(this.context.FolderId, dp));
            }
        }

    }
}
