/*
 * Serves installer registration: it checks for existing accounts, mails a fresh registration key,
 * creates accounts and queues notifications when an installation succeeds or fails. Because the
 * class carries ForwardCall with IRegisterUserService, calls made outside the app store's control
 * instance are sent to the app store's RegisterUserService and run there. Platform services are
 * called with a new SystemUserContext each time.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Services.Notifications;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.Utilities.Notification;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.Replay;
using TorveNor.ServiceLayer.Services.Folder;
using Decisions.ApplicationStore.Service.Forwarder;

namespace Decisions.ApplicationStore.Service.RegisterUserService
{
	[Decisions.ApplicationStore.Service.Forwarder.ForwardCall(typeof(IRegisterUserService))]
	[AutoRegisterService("RegisterUserService")]
    [RecordReplay]
	[HoldEvents]
	public class RegisterUserService : AuthenticatedService, IRegisterUserService
	{
		/// <summary>
		/// Registers a new instance in ServicesHolder on first access, then returns whatever is
		/// registered for the interface, so an implementation registered earlier takes precedence.
		/// </summary>
		public static IRegisterUserService Instance
		{
			get {
				if(!ServicesHolder.ContainsService(typeof(IRegisterUserService)))
					ServicesHolder.RegisterService(
						typeof(IRegisterUserService), 
						new RegisterUserService());

				return ServicesHolder.GetService<IRegisterUserService>();
			}
		}

		Log log = new Log(typeof(RegisterUserService));

		#region IServices
		/// <summary>
		/// True exactly when the email lookup returns an account.
		/// </summary>
		public bool AccountExists(string email)
		{
            Account account = AccountService.Instance.GetByEmail(new SystemUserContext(), email);
            if (account == null) return false;
            return true;
		}

		/// <summary>
		/// The generated key is mailed and returned but never stored here, so the caller must keep
		/// it to check later. A null or empty email throws before anything is sent.
		/// </summary>
		public string SendGuidToEmail(string email)
		{
			if(String.IsNullOrEmpty(email))
				throw new Exception("Email cannot be Empty");

            string fromEmail = PortalSettingsService.Instance.GetPortalSettings().DefaultEmailAddress;
			string guid = Guid.NewGuid().ToString();
			string subject = "Thank you for installing the Decisions SAAS Platform and Workflow Engine";
			string body = 
				"Thanks for downloading the Decisions SAAS Platform." + 
				"\n\nYour registration key is: " + guid +
				"\n\nEnter this key into the installer and it will allow you to complete installation." +
				"\n\nI would like to additionally offer the services of my team to give you a personalized demonstration of our" + 
				" software and assist with any installation/getting started questions." +
				"\n\nPlease feel free to contact me personally or support@vendor.example. " +
				"\n\n -------------------------" + 
				"\nJane Doe" +
				"\n" +
				"\nCEO" +
				"\nvendor.example" +
				"\nm. (555) 010-0100" +
				"\njane.doe@vendor.example" +
				"\n-----------------------";

			MailHelper.SendMail(fromEmail, email, subject, body);
			return guid;
		}

		/// <summary>
		/// The email serves as both address and entity name; the account joins no groups.
		/// </summary>
		public void CreateAccount(string email, string password)
		{
			if(String.IsNullOrEmpty(email))
				throw new Exception("Email cannot be Empty");

			if(String.IsNullOrEmpty(password))
				throw new Exception("Password cannot be Empty");

			IAccountService accountService = AccountService.Instance;
			Account account = new Account();
			account.EmailAddress = email;
			account.EntityName = email;
			accountService.AddNewAccount(new SystemUserContext(), account, new Group[] { }, password);
		}

		/// <summary>
		/// Queues only when a notification type named "Installation Completed" exists; otherwise it
		/// returns without doing anything. The message is filed in the default notification folder,
		/// with that folder's URL as the response link.
		/// </summary>
		public void NotifySuccessfulInstallation(string username)
		{
			if(string.IsNullOrEmpty(username))
				throw new Exception("Username cannot be null or empty");

			NotificationType notificationType = NotificationService.Instance.GetNotificationTypeByName(
				new SystemUserContext(),
				"Installation Completed");

			if(notificationType != null)
			{
				NotificationMessage msg = new NotificationMessage();
				msg.Subject = "Decisions Installed by " + username;
				msg.Text = "Decisions software successfully installed by " + username;
				msg.From = PortalSettingsService.Instance.GetPortalSettings().DefaultEmailAddress;
				msg.FolderPath = FolderService.Instance.GetByID(
					new SystemUserContext(),
					"DEFAULT NOTIFICATION FOLDER"
				).FullPath;
				msg.ResponseUrl = FolderService.Instance.GetFolderUrl(new SystemUserContext(), "DEFAULT NOTIFICATION FOLDER");

				NotificationService.Instance.QueueNotification(
					new SystemUserContext(),
					notificationType.NotificationTypeID,
					"DEFAULT NOTIFICATION FOLDER",
					"DEFAULT NOTIFICATION FOLDER",
					msg);
			}
		}

		/// <summary>
		/// Follows the same flow, attaching the bytes as logs.zip. Both checks run before the type
		/// lookup, so null logs throw even when no notification would be sent.
		/// </summary>
		public void NotifyUnsuccessfulInstallation(string username, byte[] zippedLogFiles)
		{
			if(string.IsNullOrEmpty(username))
				throw new Exception("username cannot be Empty");

			if (zippedLogFiles == null)
				throw new Exception("log files cannot be null");

			NotificationType notificationType = NotificationService.Instance.GetNotificationTypeByName(
				new SystemUserContext(),
				"Installation Completed");

			if(notificationType != null)
			{
				NotificationMessage msg = new NotificationMessage();
				msg.From = PortalSettingsService.Instance.GetPortalSettings().DefaultEmailAddress;
				msg.Subject = username + " encountered an error while installing Decisions";
				msg.Text = username + " encountered an error while installing Decisions. Refer the attached log files for more details";
				msg.Attachments = new FileData[] {
					new FileData("logs.zip", zippedLogFiles)
				};
				msg.FolderPath = FolderService.Instance.GetByID(
					new SystemUserContext(),
					"DEFAULT NOTIFICATION FOLDER"
				).FullPath;
				msg.ResponseUrl = FolderService.Instance.GetFolderUrl(new SystemUserContext(), "DEFAULT NOTIFICATION FOLDER");

				NotificationService.Instance.QueueNotification(
					new SystemUserContext(),
					notificationType.NotificationTypeID,
					"DEFAULT NOTIFICATION FOLDER",
					"DEFAULT NOTIFICATION FOLDER",
					msg);
			}
		}
		#endregion
	}
}
