// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.SilverComboBox.
using System.Collections;
using System.Linq;
using System.Windows.Controls;

namespace Decisions.Silverlight.UI.Controls
{
    /// <summary>
    /// A combo box that shows that it is loading (IsBusy: disabled meanwhile), can leave out null
    /// items (IgnoreNulls) and search as one types.
    /// </summary>
    public class SilverComboBox : ComboBox
    {
        private bool isBusy;

        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                isBusy = value;
                IsEnabled = !value;
            }
        }

        public bool IgnoreNulls { get; set; }

        public bool EnableIncrementalSearch
        {
            get { return IsTextSearchEnabled; }
            set { IsTextSearchEnabled = value; }
        }

        public bool HightlightPartialMatches { get; set; }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            if (IgnoreNulls && newValue != null && newValue.Cast<object>().Any(i => i == null))
            {
                ItemsSource = newValue.Cast<object>().Where(i => i != null).ToArray();
                return;
            }
            base.OnItemsSourceChanged(oldValue, newValue);
        }
    }
}
