/*
 * Code-behind for the picker visual: it re-raises the inner bnOpen button's Click as its own Click
 * event, so a hosting component can subscribe without reaching the button.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Decisions.Tasks.UI.Component.Asset
{
    public partial class GenericAssetPicker : UserControl, INotifyPropertyChanged
    {
        public GenericAssetPicker()
        {
            InitializeComponent();

            bnOpen.Click += new RoutedEventHandler(bnOpen_Click);
        }
        public event RoutedEventHandler Click;
        public void OnClick(object sender, RoutedEventArgs e)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot leave it null.
            var handler = Click;
            if (handler != null) handler(sender, e);
        }

        private void bnOpen_Click(object sender, RoutedEventArgs e)
        {
            OnClick(sender, e);
        }


        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
