/*
 * Shows the same list of flow registrations in two combo boxes, read as the IVR flow and the SMS
 * flow, and raises Completed when the button is clicked. A child window hosts the control, passes
 * both selections to its DialogCompleted delegate and then closes. Only the constructor that takes
 * flows creates the hosted control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using Decisions.Silverlight.UI.Controls;

namespace BelraTia.SL
{
    public partial class FlowSelectorDialog : UserControl
    {
        public event EventHandler Completed;

        private ElementRegistration[] flows;

        public FlowSelectorDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Both combo boxes share one array and show each item's Name, but each box keeps its own
        /// selection.
        /// </summary>
        public FlowSelectorDialog(ElementRegistration[] flows)
        {
            this.InitializeComponent();
            this.flows = flows;
            this.comboBox1.ItemsSource = flows;
            this.comboBox1.DisplayMemberPath = "Name";
           
            this.comboBox2.ItemsSource = flows;
            this.comboBox2.DisplayMemberPath = "Name";
        }

        /// <summary>
        /// Null when nothing is chosen; otherwise the selected item from the flows array.
        /// </summary>
        public ElementRegistration SelectedIVRFlow
        {
            get
            {
                return this.comboBox1.SelectedItem == null ? null : (ElementRegistration)this.comboBox1.SelectedItem;
            }
        }

        public ElementRegistration SelectedSMSFlow
        {
            get
            {
                return this.comboBox2.SelectedItem == null ? null : (ElementRegistration)this.comboBox2.SelectedItem;
            }
        }


        /// <summary>
        /// Passes the button as sender and does nothing when no handler is attached.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {

            if (this.Completed != null)
            {
                this.Completed(sender, e);
            }
        }
    }

    public class FlowSelectorDialogWindow : Decisions.Silverlight.UI.Controls.SilverChildWindow
    {
        public delegate void Completed(ElementRegistration ivrFlow, ElementRegistration smsFlow);

        public FlowSelectorDialogWindow.Completed DialogCompleted;

        public FlowSelectorDialogWindow()
            : base()
        {

        }
        
        /// <summary>
        /// Runs the base setup first, then installs the dialog as Content and wires its Completed
        /// event to DialogComplete.
        /// </summary>
        public FlowSelectorDialogWindow(ElementRegistration[] flows) :
            this()
        {
            this.Content = new FlowSelectorDialog(flows);
            ((FlowSelectorDialog)this.Content).Completed += DialogComplete;
        }

        /// <summary>
        /// Either selection may be null. The window closes whether or not a DialogCompleted handler
        /// is set.
        /// </summary>
        public void DialogComplete(object sender, EventArgs args)
        {
            if (this.DialogCompleted != null)
            {
                this.DialogCompleted(((FlowSelectorDialog)this.Content).SelectedIVRFlow, ((FlowSelectorDialog)this.Content).SelectedSMSFlow);
            }

            this.Close();
        }
    }
}
