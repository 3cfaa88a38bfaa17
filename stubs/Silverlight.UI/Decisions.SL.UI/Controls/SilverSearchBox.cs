// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.SilverSearchBox.
using System;
using System.Windows.Controls;

namespace Decisions.Silverlight.UI.Controls
{
    /// <summary>A text box that raises Search with the text the user searches for.</summary>
    public class SilverSearchBox : TextBox
    {
        public class SearchEventArgs : EventArgs
        {
            public SearchEventArgs(string searchText)
            {
                SearchText = searchText;
            }

            public string SearchText { get; private set; }
        }

        public event EventHandler<SearchEventArgs> Search;

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (Search != null)
                Search(this, new SearchEventArgs(Text));
        }
    }
}
