// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.MenuItemView.
namespace Decisions.Silverlight.UI.Controls
{
    /// <summary>The view of a MenuItem in a MenuView.</summary>
    public class MenuItemView : System.Windows.Controls.MenuItem
    {
        public MenuItemView(MenuItem item)
        {
            Item = item;
            Header = item.Text;
        }

        public MenuItem Item { get; private set; }
    }
}
