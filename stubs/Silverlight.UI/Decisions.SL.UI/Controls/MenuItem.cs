// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.MenuItem.
using System;
using System.Collections.Generic;

namespace Decisions.Silverlight.UI.Controls
{
    /// <summary>An entry of a MenuView: an id, its text, what it runs when chosen, its sub-entries and data (Tag).</summary>
    public class MenuItem
    {
        public MenuItem(string id, string text, Action<MenuItem> action)
        {
            Id = id;
            Text = text;
            Action = action;
            SubItems = new List<MenuItem>();
        }

        public string Id { get; set; }

        public string Text { get; set; }

        public Action<MenuItem> Action { get; set; }

        public List<MenuItem> SubItems { get; set; }

        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
