/*
 * Sends notification emails through the platform's NotificationService, either to the sales group
 * named in ApplicationStoreSettings or to a single address. The registration email is built in two
 * NVelocity passes: an inner template filled from the signup request, then an outer HTML layout
 * wrapping that text. All sends use a system user context.
 */
using TorveNor.Data.DataTypes;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Services.Notifications;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using NVelocity;
using System;
using Decisions.ApplicationStore.Service.AppStore;

namespace Decisions.ApplicationStore.Service.Helpers
{
    public static class NotificationHelper
    {
        private const string EMAIL_TEMPLATE_NAME = 
            "Decisions.ApplicationStore.Service.Helpers.EmailTemplate.vm";

        private const string EMAIL_WHEN_REGISTERED_NAME = 
            "Decisions.ApplicationStore.Service.Helpers.EmailWhenRegistered.vm";

        /// <summary>
        /// Looked up once, in the static initializer when the type is first used, with the user
        /// context current at that moment; later changes to the SalesGroup setting are not seen by
        /// this field.
        /// </summary>
        private static readonly Group salesGroup =
            GroupService.Instance.GetByID(
                UserContextHolder.GetCurrent(),
                ModuleSettingsAccessor<ApplicationStoreSettings>.GetSettings().SalesGroup);

        private static Log log = new Log(typeof(NotificationHelper));

        /// <summary>
        /// The overloads chain down: this one uses a fixed signup subject, the next adds no
        /// attachments.
        /// </summary>
        public static void SendEmailToSalesGroup(string message)
        {
            SendEmailToSalesGroup("Decisions: SignUp", message);
        }

        public static void SendEmailToSalesGroup(string subject, string body)
        {
            SendEmailToSalesGroup(subject, body, null);
        }

        public static void SendEmailToSalesGroup(string subject, string body, FileData[] attachements)
        {
            NotificationMessage msg = new NotificationMessage(subject, body);
            msg.From = "support@vendor.example";

            // Null and empty arrays both send the message without attachments.
            if (attachements != null && attachements.Length > 0)
                msg.Attachments = attachements;

            NotificationService.Instance.SendNotificationToGroup(
                new SystemUserContext(), 
                salesGroup.GroupId, 
                GroupIdentifierType.GroupID, 
                NotificationCommunicationType.Email, 
                msg);
        }

        public static void SendEmail(string email, string subject, string body)
        {
            NotificationMessage msg = new NotificationMessage(subject, body);
            msg.From = "support@vendor.example";

            NotificationService.Instance.SendNotificationToEmail(
                new SystemUserContext(), 
                new[] { email }, 
                msg);
        }

        /// <summary>
        /// The filled registration template becomes the Body of the outer layout, and the same text
        /// serves as both page title and email subject; the mail goes to the address in the
        /// request.
        /// </summary>
        public static void SendEmailWhenRegistered(SignupRequest request)
        {
            string inTemplate = GetEmailWhenRegisteredFromTemplate(
                request.FirstName,
                request.LastName,
                request.InstanceName,
                request.Email);

            string html = GetEmailHtmlFromTemplate("Decisions Signup", inTemplate);
            SendEmail(request.Email, "Decisions Signup", html);
        }

        /// <summary>
        /// Each request field is exposed to the template under the matching name; failures are
        /// logged and rethrown so the caller still sees them.
        /// </summary>
        private static string GetEmailWhenRegisteredFromTemplate(string firstName, string lastName, string instanceName, string email)
        {
            try
            {
                VelocityContext velocityContext = new VelocityContext();
                velocityContext.Put("FirstName", firstName);
                velocityContext.Put("LastName", lastName);
                velocityContext.Put("InstanceName", instanceName);
                velocityContext.Put("Email", email);

                return TemplateGenerator.GetCodeFromTemplateForCallingAssembly(velocityContext, EMAIL_WHEN_REGISTERED_NAME);
            }
            catch (Exception ex)
            {
                log.LogError(typeof(NotificationHelper), ex);
                throw;
            }
        }

        /// <summary>
        /// Wraps already rendered text as Body with Title in the outer layout; errors are logged,
        /// then rethrown.
        /// </summary>
        private static string GetEmailHtmlFromTemplate(string subject, string body)
        {
            try
            {
                VelocityContext velocityContext = new VelocityContext();
                velocityContext.Put("Body", body);
                velocityContext.Put("Title", subject);

                return TemplateGenerator.GetCodeFromTemplateForCallingAssembly(velocityContext, EMAIL_TEMPLATE_NAME);
            }
            catch (Exception ex)
            {
                log.LogError(typeof(NotificationHelper), ex);
                throw;
            }
        }
    }
}
