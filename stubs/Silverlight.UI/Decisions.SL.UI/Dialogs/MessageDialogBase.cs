// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Dialogs.MessageDialogBase.
using System;
using System.Windows;
using System.Windows.Controls;
using Decisions.Silverlight.UI.Controls;

namespace Decisions.Silverlight.UI.Dialogs
{
    /// <summary>A message with a button for each choice; the chosen button goes to the callback.</summary>
    public class MessageDialogBase : SilverChildWindow
    {
        private readonly MessageDialogClosedHandler callback;

        public MessageDialogBase(string title, string message, MessageDialogButton buttons, MessageDialogIcon icon, MessageDialogClosedHandler callback)
        {
            this.callback = callback;
            Title = title;
            Icon = icon;
            Result = MessageDialogButton.None;
            StackPanel panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(new TextBlock { Text = message ?? string.Empty, TextWrapping = TextWrapping.Wrap, MaxWidth = 480 });
            StackPanel row = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 8, 0, 0) };
            foreach (MessageDialogButton button in new[] { MessageDialogButton.OK, MessageDialogButton.Yes, MessageDialogButton.No, MessageDialogButton.Cancel })
            {
                if ((buttons & button) == 0)
                    continue;
                MessageDialogButton choice = button;
                Button b = new Button { Content = button.ToString(), MinWidth = 75, Margin = new Thickness(4, 0, 0, 0) };
                b.Click += (s, e) =>
                {
                    Result = choice;
                    DialogResult = choice == MessageDialogButton.OK || choice == MessageDialogButton.Yes;
                };
                row.Children.Add(b);
            }
            panel.Children.Add(row);
            Content = panel;
        }

        public MessageDialogIcon Icon { get; private set; }

        public MessageDialogButton Result { get; private set; }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (callback != null)
                callback(this, new MessageDialogEventArgs(Result));
        }
    }
}
