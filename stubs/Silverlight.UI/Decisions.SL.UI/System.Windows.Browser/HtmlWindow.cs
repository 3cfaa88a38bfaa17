// Stand-in for the Silverlight type System.Windows.Browser.HtmlWindow.
using System.Diagnostics;

namespace System.Windows.Browser
{
    /// <summary>A browser window: Navigate opens an address with the system's browser.</summary>
    public class HtmlWindow
    {
        public void Navigate(Uri navigateToUri)
        {
            Navigate(navigateToUri, "_self");
        }

        public void Navigate(Uri navigateToUri, string target)
        {
            if (navigateToUri == null)
                throw new ArgumentNullException("navigateToUri");
            Process.Start(new ProcessStartInfo(navigateToUri.AbsoluteUri) { UseShellExecute = true });
        }
    }
}
