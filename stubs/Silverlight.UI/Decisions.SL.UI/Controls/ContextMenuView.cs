// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.ContextMenuView.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Decisions.Silverlight.UI.Controls
{
    /// <summary>A menu of ContextMenuItems shown at an element; choosing an entry runs it. One menu shows at a time.</summary>
    public class ContextMenuView
    {
        private static ContextMenu current;
        private readonly ContextMenuItem[] items;

        public ContextMenuView(IEnumerable<ContextMenuItem> items)
        {
            this.items = (items ?? new ContextMenuItem[0]).ToArray();
            AutoCloseMenu = true;
        }

        public bool Highlighted { get; set; }

        /// <summary>The menu closes when an entry is chosen.</summary>
        public bool AutoCloseMenu { get; set; }

        /// <summary>The menu closes when the pointer leaves it.</summary>
        public bool AutoHideMenu { get; set; }

        public static bool IsMenuVisible
        {
            get { return current != null && current.IsOpen; }
        }

        public static void HideMenu()
        {
            if (current != null)
                current.IsOpen = false;
            current = null;
        }

        public void ShowAtTop(FrameworkElement target)
        {
            Show(target, PlacementMode.Top);
        }

        public void ShowAtBottom(FrameworkElement target)
        {
            Show(target, PlacementMode.Bottom);
        }

        public void ShowAtRight(FrameworkElement target)
        {
            Show(target, PlacementMode.Right);
        }

        private void Show(FrameworkElement target, PlacementMode placement)
        {
            HideMenu();
            ContextMenu menu = Build(items, AutoCloseMenu);
            menu.PlacementTarget = target;
            menu.Placement = placement;
            if (AutoHideMenu)
                menu.MouseLeave += (s, e) => menu.IsOpen = false;
            current = menu;
            menu.IsOpen = true;
        }

        /// <summary>Gives an element the menu of the entries as its context menu.</summary>
        public static void Attach(FrameworkElement target, ContextMenuItem[] items)
        {
            target.ContextMenu = Build(items, true);
        }

        private static ContextMenu Build(IEnumerable<ContextMenuItem> items, bool autoClose)
        {
            ContextMenu menu = new ContextMenu { StaysOpen = !autoClose };
            foreach (ContextMenuItem item in items)
                menu.Items.Add(BuildItem(item));
            return menu;
        }

        private static object BuildItem(ContextMenuItem item)
        {
            if (item.IsSeparator)
                return new Separator();
            System.Windows.Controls.MenuItem menuItem = new System.Windows.Controls.MenuItem { Header = item.Text, Tag = item };
            if (item.SubItems != null && item.SubItems.Length > 0)
            {
                foreach (ContextMenuItem sub in item.SubItems)
                    menuItem.Items.Add(BuildItem(sub));
            }
            else
            {
                menuItem.IsEnabled = item.Action != null;
                menuItem.Click += (s, e) => item.Invoke();
            }
            return menuItem;
        }
    }
}
