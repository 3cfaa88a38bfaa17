// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.Workers.BackgroundWorker.
using System;
using System.Windows;
using System.Windows.Controls;
using Decisions.Silverlight.UI.Workers;
using TorveNor.SL;

namespace Decisions.Silverlight.UI.Controls.Workers
{
    /// <summary>
    /// A window that shows the progress of work on a background thread (Start); Completed is
    /// raised on that thread when the work ends.
    /// </summary>
    public class BackgroundWorker : SilverChildWindow, IBackgroundWorker
    {
        private readonly TextBlock message = new TextBlock { TextWrapping = TextWrapping.Wrap, MinWidth = 250, Margin = new Thickness(12) };

        public BackgroundWorker()
        {
            HasCloseButton = false;
            Content = message;
        }

        public event EventHandler Completed;

        public void SetWindowTitle(string title)
        {
            Title = title;
        }

        public void ShowMessage(string format, params object[] args)
        {
            string text = args == null || args.Length == 0 ? format : string.Format(format, args);
            SilverDispatcher.Send(() => message.Text = text);
        }

        public void Start(Action<IBackgroundWorker> work)
        {
            SilverDispatcher.StartThread(() =>
            {
                try
                {
                    work(this);
                }
                finally
                {
                    if (Completed != null)
                        Completed(this, EventArgs.Empty);
                }
            });
        }
    }
}
