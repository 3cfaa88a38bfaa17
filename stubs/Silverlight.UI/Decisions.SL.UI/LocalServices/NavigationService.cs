// Stand-in for the Silverlight UI library's navigation service (Decisions.Silverlight.UI.LocalServices).
using System;
using System.Windows.Browser;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Portal;

namespace Decisions.Silverlight.UI.LocalServices
{
    /// <summary>Opens a folder's page in the portal (here or in a new window).</summary>
    public class NavigationService
    {
        public void OpenFolder(string folderId, DataPair[] data)
        {
            HtmlPage.Window.Navigate(FolderUri(folderId), "_self");
        }

        public void OpenFolderInWindow(string folderId, DataPair[] data)
        {
            HtmlPage.Window.Navigate(FolderUri(folderId), "_blank");
        }

        /// <summary>As OpenFolderInWindow; modal or not, the portal's page opens in a window of the browser.</summary>
        public void OpenFolderInWindow(string folderId, bool modal, DataPair[] data)
        {
            OpenFolderInWindow(folderId, data);
        }

        private static Uri FolderUri(string folderId)
        {
            return new Uri(PortalHelper.MakePortalUrl("?FolderId=" + Uri.EscapeDataString(folderId ?? string.Empty)));
        }
    }
}
