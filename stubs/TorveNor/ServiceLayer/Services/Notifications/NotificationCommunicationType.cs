// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Notifications.NotificationCommunicationType.
namespace TorveNor.ServiceLayer.Services.Notifications
{
    /// <summary>How a notification reaches its recipients.</summary>
    public enum NotificationCommunicationType
    {
        Email
    }
}
