/*
 * Sends notification emails through the notification service as the system user. It can send
 * either to a sales group or to a single address. The sales group is looked up once, when the
 * class is first used, from the hosting settings. The SendEmailToSalesGroup overloads chain down
 * to the three-argument version, filling in a default subject and no attachments. The signup email
 * is built in two NVelocity passes: the registration text is rendered first, then wrapped in the
 * general email layout.
 */
using System;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Services.Notifications;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using NVelocity;
using Decisions.ApplicationStore.Service.AppStore;

namespace Decisions.ApplicationStore.Service.Helpers
{
    /// <summary>
    /// Helper to send signup emails
    /// </summary>
    public static class NotificationHelper
    {
        private static Log log = new Log(typeof (NotificationHelper));

        /// <summary>
        /// Resolved during type initialization with the current user context. If the lookup throws,
        /// the whole class becomes unusable, because the failure surfaces as a type initialization
        /// error.
        /// </summary>
        private static readonly Group salesGroup = ((IBaseEntityService<Group>)GroupService.Instance).GetByID(UserContextHolder.GetCurrent(),
            ModuleSettingsAccessor<Decisions.Hosting.Service.HostingSettings>.GetSettings().SalesGroup);


        public static void SendEmailToSalesGroup(string message)
        {
            // Default subject for signup notices.
            SendEmailToSalesGroup("Decisions: SignUp", message);
        }

        public static void SendEmailToSalesGroup(string subject, string body)
        {
            SendEmailToSalesGroup(subject, body, null);
        }

        public static void SendEmailToSalesGroup(string subject, string body,
                                                       FileData[] attachements)
        {
            var message = new NotificationMessage(subject , body) {From = "support@mailer.example"};
            // Attachments are set only when there is at least one, so null and an empty array both
            // leave the message's own default.
            if (attachements != null && attachements.Length > 0) message.Attachments = attachements;
            // Addressed by group ID and sent over the email channel only.
            NotificationService.Instance.SendNotificationToGroup(new SystemUserContext(), salesGroup.GroupId,
                                                                    GroupIdentifierType.GroupID,
                                                                    NotificationCommunicationType.Email, message);

        }

        public static void SendEmail(string email, string subject, string body)
        {
            var message = new NotificationMessage(subject , body) {From = "support@mailer.example"};
            // Sends to a single recipient by wrapping the address in a one-element array.
            NotificationService.Instance.SendNotificationToEmail(new SystemUserContext(), new[] {email}, message);
        }

        public static void SendEmailWhenRegistered(SignupRequest request)
        {
            string body = GetEmailWhenRegisteredFromTemplate(request.FirstName, request.LastName, request.InstanceName, request.Email);
            // The rendered registration text becomes the Body of the outer layout template, with
            // the subject as its Title.
            string emailContents = NotificationHelper.GetEmailHtmlFromTemplate("Decisions Signup", body);

            NotificationHelper.SendEmail(request.Email, "Decisions Signup", emailContents);
        }

        /// <summary>
        /// Template resource names passed to the template generator along with the calling
        /// assembly.
        /// </summary>
        private const string EMAIL_TEMPLATE_NAME = "Decisions.Hosting.Service.Helpers.EmailTemplate.vm";
        private const string EMAIL_WHEN_REGISTERED_NAME = "Decisions.Hosting.Service.Helpers.EmailWhenRegistered.vm";

        private static string GetEmailWhenRegisteredFromTemplate(string firstName, string lastName, string instanceName, string email)
        {
            try
            {
                var context = new VelocityContext();

                // These keys are the variable names the registration template reads, for example
                // $FirstName.
                context.Put("FirstName", firstName);
                context.Put("LastName", lastName);
                context.Put("InstanceName", instanceName);
                context.Put("Email", email);

                return TemplateGenerator.GetCodeFromTemplateForCallingAssembly(context, EMAIL_WHEN_REGISTERED_NAME);
            }
            catch (Exception ex)
            {
                // Logs the failure, then rethrows with the original stack trace so the caller
                // still sees the error.
                log.LogError(typeof(NotificationHelper), ex);
                throw;
            }
        }

        private static string GetEmailHtmlFromTemplate(string subject, string body)
        {
            try
            {
                var context = new VelocityContext();

                context.Put("Body", body);
                context.Put("Title", subject);

                return TemplateGenerator.GetCodeFromTemplateForCallingAssembly(context, EMAIL_TEMPLATE_NAME);
            }
            catch (Exception ex)
            {
                log.LogError(typeof(NotificationHelper), ex);
                throw;
            }
        }

    }
}
