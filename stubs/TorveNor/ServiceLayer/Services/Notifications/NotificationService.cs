// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Notifications.NotificationService.
using System;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Notification;

namespace TorveNor.ServiceLayer.Services.Notifications
{
    using Account = TorveNor.ServiceLayer.Services.Accounts.Account;

    /// <summary>
    /// Sends notifications by e-mail (MailHelper): to addresses, to the accounts of a group, or,
    /// queued under a notification type, to that type's subscribers. A message without a sender
    /// is sent from the platform's address (NotificationService.DefaultFrom).
    /// </summary>
    public class NotificationService
    {
        public const string DefaultFrom = "notifications@localhost";

        private static readonly NotificationService instance = new NotificationService();

        public static NotificationService Instance
        {
            get { return instance; }
        }

        public void SendNotificationToEmail(AbstractUserContext userContext, string[] emailAddresses, NotificationMessage message)
        {
            string[] to = (emailAddresses ?? new string[0]).Where(a => !string.IsNullOrEmpty(a)).ToArray();
            if (to.Length > 0)
            {
                MailHelper.SendMail(message.From ?? DefaultFrom, to, message.Subject, message.Text, message.Attachments);
            }
        }

        public void SendNotificationToGroup(AbstractUserContext userContext, string group, GroupIdentifierType identifierType, NotificationCommunicationType communicationType, NotificationMessage message)
        {
            Group found = identifierType == GroupIdentifierType.Name
                ? GroupService.Instance.GetByGroupName(userContext, group)
                : GroupService.Instance.GetByID(userContext, group);
            if (found == null)
            {
                throw new ArgumentException(string.Format("Group '{0}' does not exist", group));
            }
            Account[] accounts = GroupService.Instance.GetAccountsInGroup(userContext, found.GroupId);
            SendNotificationToEmail(userContext, accounts.Select(a => a.EmailAddress).ToArray(), message);
        }

        /// <summary>The notification type of that name, or null when none is set up.</summary>
        /// <summary>
        /// Shows a message to a user in the portal, as a pop-up. This stand-in has no portal: the
        /// message goes to the log.
        /// </summary>
        public void SendPopupNotificationToAccount(AbstractUserContext userContext, string userIdentifier, UserIdentifierType identifierType, NotificationMessage message)
        {
            new Log("Notifications").Info("Pop-up for {0} {1}: {2}", identifierType, userIdentifier, message);
        }

        public NotificationType GetNotificationTypeByName(AbstractUserContext userContext, string name)
        {
            return new ORM<NotificationType>().Fetch(new FieldWhereCondition("type_name", QueryMatchType.Equals, name)).FirstOrDefault();
        }

        /// <summary>The notifications set up for every folder (those without a folder).</summary>
        public Notification[] GetDefaultNotification(AbstractUserContext userContext)
        {
            return new ORM<Notification>().Fetch(new FieldWhereCondition("folder_id", QueryMatchType.Equals, null));
        }

        public Notification[] GetNotificationsInFolder(AbstractUserContext userContext, string folderId)
        {
            return new ORM<Notification>().Fetch(new FieldWhereCondition("folder_id", QueryMatchType.Equals, folderId));
        }

        /// <summary>Sends the message to the subscribers of the notification type and to the other recipients given.</summary>
        public void QueueNotification(AbstractUserContext userContext, string notificationTypeId, string folderId, string responseFolderId, NotificationMessage message, string[] otherRecipients)
        {
            QueueNotification(userContext, notificationTypeId, folderId, responseFolderId, message);
            SendNotificationToEmail(userContext, otherRecipients, message);
        }

        /// <summary>Sends the message to the subscribers of the notification type.</summary>
        public void QueueNotification(AbstractUserContext userContext, string notificationTypeId, string folderId, string responseFolderId, NotificationMessage message)
        {
            NotificationType type = new ORM<NotificationType>().Fetch(notificationTypeId);
            if (type == null)
            {
                throw new ArgumentException(string.Format("Notification type '{0}' does not exist", notificationTypeId));
            }
            SendNotificationToEmail(userContext, type.SubscriberEmails, message);
        }
    }
}
