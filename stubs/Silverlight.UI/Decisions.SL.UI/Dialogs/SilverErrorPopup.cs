// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Dialogs.SilverErrorPopup.
using System;
using System.Windows;
using System.Windows.Controls;
using Decisions.Silverlight.UI.Controls;
using TorveNor.SL;

namespace Decisions.Silverlight.UI.Dialogs
{
    /// <summary>Shows an error: a description, and its details below.</summary>
    public class SilverErrorPopup : SilverChildWindow
    {
        public string Description { get; set; }

        public string Details { get; set; }

        public static void ShowException(string title, string description, Exception exception)
        {
            SilverDispatcher.Send(() => new SilverErrorPopup { Title = title, Description = description, Details = exception == null ? null : exception.ToString(), HasCloseButton = true }.Show());
        }

        public override void Show()
        {
            StackPanel panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(new TextBlock { Text = Description ?? string.Empty, TextWrapping = TextWrapping.Wrap, FontWeight = FontWeights.Bold });
            panel.Children.Add(new TextBox { Text = Details ?? string.Empty, IsReadOnly = true, TextWrapping = TextWrapping.Wrap, MaxHeight = 300, MaxWidth = 600, VerticalScrollBarVisibility = ScrollBarVisibility.Auto, Margin = new Thickness(0, 6, 0, 6) });
            if (HasCloseButton)
            {
                Button close = new Button { Content = "Close", HorizontalAlignment = HorizontalAlignment.Right, MinWidth = 75 };
                close.Click += (s, e) => Close();
                panel.Children.Add(close);
            }
            Content = panel;
            base.Show();
        }
    }
}
