// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.SilverChildWindow.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Decisions.Silverlight.UI.Controls
{
    /// <summary>
    /// A window over the page, as Silverlight's ChildWindow: Show opens it with its content,
    /// setting DialogResult or calling Close closes it, and Closed tells so.
    /// </summary>
    public class SilverChildWindow : ContentControl
    {
        private Window window;
        private bool? dialogResult;

        public SilverChildWindow()
        {
            HasCloseButton = true;
        }

        public string Title { get; set; }

        public bool CanResize { get; set; }

        public bool CanMaximize { get; set; }

        public bool HasCloseButton { get; set; }

        /// <summary>The size the window opens with (unset: as large as its content).</summary>
        public Size DefaultWindowSize { get; set; }

        internal bool OpenMaximized { get; set; }

        public bool IsOpen
        {
            get { return window != null; }
        }

        /// <summary>How the window was closed: true for OK; setting it closes the window.</summary>
        public bool? DialogResult
        {
            get { return dialogResult; }
            set
            {
                dialogResult = value;
                Close();
            }
        }

        public event EventHandler Closed;

        public virtual void Show()
        {
            if (window != null)
                return;
            window = new Window
            {
                Title = Title ?? string.Empty,
                Content = this,
                ResizeMode = CanResize ? (CanMaximize ? ResizeMode.CanResize : ResizeMode.CanResizeWithGrip) : (CanMaximize ? ResizeMode.CanMinimize : ResizeMode.NoResize),
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                WindowState = OpenMaximized ? WindowState.Maximized : WindowState.Normal,
                Owner = Application.Current != null && Application.Current.MainWindow != null && Application.Current.MainWindow.IsVisible ? Application.Current.MainWindow : null
            };
            if (DefaultWindowSize.Width > 0 && DefaultWindowSize.Height > 0)
            {
                window.Width = DefaultWindowSize.Width;
                window.Height = DefaultWindowSize.Height;
            }
            else
            {
                window.SizeToContent = SizeToContent.WidthAndHeight;
            }
            window.Closed += OnWindowClosed;
            window.Show();
        }

        public void Close()
        {
            if (window != null)
                window.Close();
        }

        private void OnWindowClosed(object sender, EventArgs e)
        {
            window.Content = null;
            window = null;
            OnClosed(e);
        }

        protected virtual void OnClosed(EventArgs e)
        {
            if (Closed != null)
                Closed(this, e);
        }
    }
}
