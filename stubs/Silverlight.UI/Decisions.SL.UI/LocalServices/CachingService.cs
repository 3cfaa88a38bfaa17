// Stand-in for the Silverlight UI library's caching service (Decisions.Silverlight.UI.LocalServices).
using System.Collections.Generic;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.Silverlight.UI.LocalServices
{
    /// <summary>
    /// The data of folders' views (the platform's folder service, GetFolderViewData), kept until
    /// refreshed; a folder-change message on the folder bus drops the folder's entry.
    /// </summary>
    public class CachingService
    {
        private readonly Dictionary<string, FolderViewData> viewData = new Dictionary<string, FolderViewData>();
        private bool listening;

        public FolderViewData GetFolderViewData(string folderId)
        {
            Listen();
            lock (viewData)
            {
                FolderViewData cached;
                if (folderId != null && viewData.TryGetValue(folderId, out cached))
                    return cached;
            }
            return RefreshFolderViewData(folderId);
        }

        public FolderViewData RefreshFolderViewData(string folderId)
        {
            FolderViewData data = SilverServices.FolderService.GetFolderViewData(SilverServices.Context, folderId, new EntityActionType[0]);
            lock (viewData)
                viewData[folderId] = data;
            return data;
        }

        private void Listen()
        {
            if (listening)
                return;
            listening = true;
            TorveNor.Utilities.Messaging.NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).AddListener<FolderChangedMessage>(m =>
            {
                lock (viewData)
                    viewData.Remove(m.FolderId ?? string.Empty);
            }, TorveNor.Utilities.Messaging.MessageThreadOption.CurrentThread);
        }
    }
}
