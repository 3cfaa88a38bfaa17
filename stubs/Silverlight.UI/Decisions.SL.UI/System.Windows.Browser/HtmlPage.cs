// Stand-in for the Silverlight type System.Windows.Browser.HtmlPage.
namespace System.Windows.Browser
{
    /// <summary>The browser page that hosts the application.</summary>
    public static class HtmlPage
    {
        private static readonly HtmlWindow window = new HtmlWindow();

        public static HtmlWindow Window
        {
            get { return window; }
        }

        /// <summary>Opens the address in a new browser window.</summary>
        public static HtmlWindow PopupWindow(Uri navigateToUri, string target, HtmlPopupWindowOptions options)
        {
            HtmlWindow popup = new HtmlWindow();
            popup.Navigate(navigateToUri, target);
            return popup;
        }
    }
}
