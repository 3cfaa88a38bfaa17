// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.LocalServices.KnownNotificationBuses.
namespace Decisions.Silverlight.UI.LocalServices
{
    /// <summary>The ids of the application's shared notification buses.</summary>
    public static class KnownNotificationBuses
    {
        /// <summary>Messages about folders (FolderChangedMessage, ...); the platform's folder events arrive here.</summary>
        public const string FolderNotificationBus = "FolderNotificationBus";
    }
}
