/*
 * Combo box part that lists the SLA definitions stored in the page folder's data and keeps the
 * chosen one in step with the folder value "CurrentSLADefination". At Runtime or DebugRuntime,
 * InitializePart loads the list and the current selection through SilverDispatcher and subscribes
 * to folder changes; any other state only disables hit testing. A user's selection is saved back
 * to the folder, while a folder-changed message sets the selection with the SelectionChanged
 * handler detached so that change is not saved again. HideIfEmpty decides whether an empty list
 * collapses the control.
 */
namespace Decisions.Tasks.UI.Component
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Decisions.Silverlight.UI.Controls;
    using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition;
    using Decisions.Silverlight.UI.LocalServices;
    using Decisions.Silverlight.UI.Forms;
    using Decisions.Silverlight.UI.Providers;
    using Decisions.Silverlight.UI.Core;
    using TorveNor.Utilities.Messaging;
    using TorveNor.Design.ConfigurationStorage;
    using TorveNor.Design.ConfigurationStorage.Attributes;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.Design.Properties;
    using TorveNor.Design.Properties.Attributes;
    using TorveNor.SL;
    public partial class DropDownSLA : SilverPart
    {
        public DropDownSLA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered with a default of false; backs the designer-visible HideIfEmpty property
        /// below.
        /// </summary>
        public static readonly DependencyProperty HideIfEmptyProperty =
DependencyProperty.Register("HideIfEmpty", typeof(bool), typeof(DropDownSLA), new PropertyMetadata(false));

        public override void Read(ReadStream stream)
        {
            base.Read(stream);
            // A missing or unreadable "HideIfEmpty" entry falls back to false rather than failing
            // the whole read.
            try
            {
                // The value lands in HideIfEmptyValue, which is backed by the bl field and is
                // separate from the HideIfEmpty dependency property read in
                // InitializeDropDownSLAPart.
                this.HideIfEmptyValue = stream.GetValue<bool>("HideIfEmpty");
            }
            catch (Exception)
            {
                this.HideIfEmptyValue = false;
            }
        }

        private bool bl;

        /// <summary>
        /// Hidden from the property grid; plain field storage for the value read from the stream.
        /// </summary>
        [PropertyHidden]
        public bool HideIfEmptyValue
        {
            get { return this.bl; }
            set { this.bl = value; }
        }

        public override void InitializePart(PageContext context)
        {
            base.InitializePart(context);
            // Runtime and DebugRuntime load the SLA list and listen for folder changes. Design and any
            // other state only block hit testing, so the combo stays empty.
            switch (this.EnvironmentState)
            {
                case Decisions.Silverlight.UI.Core.FormDesignerModel.SilverEnvironmentState.Runtime:
                case Decisions.Silverlight.UI.Core.FormDesignerModel.SilverEnvironmentState.DebugRuntime:
                    this.InitializeDropDownSLAPart();
                    this.SubscribeToNotificationBusEvents();
                    break;
                case Decisions.Silverlight.UI.Core.FormDesignerModel.SilverEnvironmentState.Design:
                default:
                    this.LayoutRoot.IsHitTestVisible = false;
                    break;
            }
        }

        /// <summary>
        /// Listed in the designer under Control Settings at order 2 and marked with WritableValue.
        /// </summary>
        [PropertyClassification(2, "Hide If Empty", new string[] {
            "Control Settings"})]
        [WritableValue()]
        public bool HideIfEmpty
        {
            get
            {
                return ((bool)(this.GetValue(HideIfEmptyProperty)));
            }
            set
            {
                this.SetValue(HideIfEmptyProperty, value);
            }
        }

        private void InitializeDropDownSLAPart()
        {
            // Both folder values are read inside the StartSafeThread callback, and all control
            // updates are grouped in the callback passed to SilverDispatcher.Send.
            TorveNor.SL.SilverDispatcher.StartSafeThread(
                () =>
                {
                    DataPair SLADefinitionsData = FolderDataHelper.GetDataElement(this.Context.FolderId, "AllSLADefinition");
                    DataPair currentSLADefinitionsDataPair = FolderDataHelper.GetDataElement(this.Context.FolderId, "CurrentSLADefination");

                    TorveNor.SL.SilverDispatcher.Send(() =>
                    {

                        if (SLADefinitionsData != null)
                        {
                            // OutputValue must be an SLADefinition array or null, or the cast
                            // throws.
                            SLADefinition[] SLAValues = (SLADefinition[])SLADefinitionsData.OutputValue;
                            // With HideIfEmpty true, a null or zero-length array collapses the
                            // control; with it false, an empty array still shows an empty combo.
                            // ItemsSource is set in both cases.
                            if (this.HideIfEmpty)
                            {
                                if (SLAValues == null || SLAValues.Length < 1)
                                    this.Visibility = System.Windows.Visibility.Collapsed;
                            }
                            this.cmbSLADefinition.ItemsSource = SLAValues;
                            // The stored choice is matched through SelectedValue; a value that is
                            // not a string becomes null.
                            if (currentSLADefinitionsDataPair != null)
                                this.cmbSLADefinition.SelectedValue = currentSLADefinitionsDataPair.OutputValue as string;
                            // The save handler is attached only after the initial selection is
                            // set, so loading the stored value does not write it straight back.
                            this.cmbSLADefinition.SelectionChanged += this.cmbSLADefinition_SelectionChanged;

                        }
                        else
                        {
                            // Without an "AllSLADefinition" pair the control is collapsed whatever
                            // HideIfEmpty says.
                            this.Visibility = System.Windows.Visibility.Collapsed;
                        }
                    });
                });
        }

        protected override void SubscribeToNotificationBusEvents()
        {
            // Registers through NotificationBusUtils with this part as owner, on the current
            // thread.
            Decisions.Silverlight.UI.NotificationBusUtils.AddListener<FolderChangedMessage>(this, KnownNotificationBuses.FolderNotificationBus, OnFolderChanged, MessageThreadOption.CurrentThread);
        }

        private void OnFolderChanged(FolderChangedMessage message)
        {
            // Null messages and messages for other folders are skipped.
            if (message != null && message.FolderId == this.Context.FolderId)
            {
                DataPair dataPair = FolderDataHelper.GetDataElement(this.Context.FolderId, "CurrentSLADefination");

                if (dataPair != null)
                {
                    // Detaching first keeps the programmatic selection from calling
                    // cmbSLADefinition_SelectionChanged and saving the same value back; because
                    // removing an unattached handler does nothing, the re-add below also attaches
                    // it when the initial load did not.
                    this.cmbSLADefinition.SelectionChanged -= this.cmbSLADefinition_SelectionChanged;
                    this.cmbSLADefinition.SelectedValue = dataPair.OutputValue as string;
                    this.cmbSLADefinition.UpdateLayout();
                    this.cmbSLADefinition.SelectionChanged += this.cmbSLADefinition_SelectionChanged;
                }
            }
        }

        private void cmbSLADefinition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DataPair dataPair = new DataPair()
            {
                Name = "CurrentSLADefination",
                OutputValue = this.cmbSLADefinition.SelectedValue
            };
            // SelectedValue can be null when nothing is selected, and is saved as it is.
            SilverDispatcher.StartThread(() => FolderDataHelper.SaveDataElement(this.Context.FolderId, dataPair));
            this.cmbSLADefinition.UpdateLayout();
        }
    }
}
