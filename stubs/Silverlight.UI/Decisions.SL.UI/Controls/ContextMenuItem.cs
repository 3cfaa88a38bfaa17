// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.ContextMenuItem.
using System;

namespace Decisions.Silverlight.UI.Controls
{
    /// <summary>An entry of a menu: its text, what it runs when chosen, and data for that (Tag).</summary>
    public class ContextMenuItem
    {
        public static readonly ContextMenuItem SeparatorItem = new ContextMenuItem(null) { IsSeparator = true };

        public ContextMenuItem(string text)
        {
            Text = text;
        }

        public ContextMenuItem(string text, Action<ContextMenuItem> action)
            : this(text)
        {
            Action = action;
        }

        public string Text { get; set; }

        public Action<ContextMenuItem> Action { get; set; }

        public object Tag { get; set; }

        public bool IsSeparator { get; private set; }

        public ContextMenuItem[] SubItems { get; set; }

        /// <summary>Runs the entry's action.</summary>
        public void Invoke()
        {
            if (Action != null)
                Action(this);
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
