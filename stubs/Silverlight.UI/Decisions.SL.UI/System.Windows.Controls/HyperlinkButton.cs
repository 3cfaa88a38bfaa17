// Stand-in for the Silverlight type System.Windows.Controls.HyperlinkButton.
using System;
using System.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    /// <summary>A button shown as a link; with a NavigateUri a click opens that address.</summary>
    public class HyperlinkButton : ButtonBase
    {
        public Uri NavigateUri { get; set; }

        public string TargetName { get; set; }

        protected override void OnClick()
        {
            base.OnClick();
            if (NavigateUri != null)
                System.Windows.Browser.HtmlPage.Window.Navigate(NavigateUri, TargetName);
        }
    }
}
