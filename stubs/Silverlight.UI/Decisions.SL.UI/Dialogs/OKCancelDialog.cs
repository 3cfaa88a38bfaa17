// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Dialogs.OKCancelDialog.
using System.Windows;
using System.Windows.Controls;
using Decisions.Silverlight.UI.Controls;

namespace Decisions.Silverlight.UI.Dialogs
{
    /// <summary>A dialog that shows a message over a screen, with OK (DialogResult true) and Cancel.</summary>
    public class OKCancelDialog : SilverChildWindow
    {
        public void SetupDialog(string title, string message, UIElement content)
        {
            SetupDialog(title, message, "OK", content);
        }

        public void SetupDialog(string title, string message, string okCaption, UIElement content)
        {
            Title = title;
            DockPanel panel = new DockPanel { LastChildFill = true, Margin = new Thickness(6) };
            if (!string.IsNullOrEmpty(message))
            {
                TextBlock text = new TextBlock { Text = message, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 0, 0, 6) };
                DockPanel.SetDock(text, Dock.Top);
                panel.Children.Add(text);
            }
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 6, 0, 0) };
            Button ok = new Button { Content = string.IsNullOrEmpty(okCaption) ? "OK" : okCaption, MinWidth = 75, Margin = new Thickness(0, 0, 6, 0), IsDefault = true };
            Button cancel = new Button { Content = "Cancel", MinWidth = 75, IsCancel = true };
            ok.Click += (s, e) => DialogResult = true;
            cancel.Click += (s, e) => DialogResult = false;
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            DockPanel.SetDock(buttons, Dock.Bottom);
            panel.Children.Add(buttons);
            if (content != null)
                panel.Children.Add(content);
            Content = panel;
        }
    }
}
