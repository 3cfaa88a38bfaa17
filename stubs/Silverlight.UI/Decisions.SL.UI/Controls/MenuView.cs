// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.MenuView.
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Decisions.Silverlight.UI.Controls
{
    /// <summary>
    /// A menu shown in place (Items, each with its sub-entries): choosing an entry runs its
    /// action and tells SelectedItemChanged.
    /// </summary>
    public class MenuView : ContentControl
    {
        private readonly Menu menu = new Menu();
        private List<MenuItem> items = new List<MenuItem>();

        public MenuView()
        {
            Content = menu;
        }

        public event Action<MenuItemView> SelectedItemChanged;

        public List<MenuItem> Items
        {
            get { return items; }
            set
            {
                items = value ?? new List<MenuItem>();
                menu.Items.Clear();
                foreach (MenuItem item in items)
                    menu.Items.Add(Build(item));
            }
        }

        private MenuItemView Build(MenuItem item)
        {
            MenuItemView view = new MenuItemView(item);
            foreach (MenuItem sub in item.SubItems ?? new List<MenuItem>())
                view.Items.Add(Build(sub));
            view.Click += (s, e) =>
            {
                if (e.OriginalSource != view)
                    return;
                if (item.Action != null)
                    item.Action(item);
                if (SelectedItemChanged != null)
                    SelectedItemChanged(view);
            };
            return view;
        }
    }
}
