// Stand-in for the platform's type TorveNor.Utilities.Notification.MailHelper.
using System.IO;
using System.Net.Mail;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Services.Mail;

namespace TorveNor.Utilities.Notification
{
    /// <summary>Sends e-mail through the platform's SMTP server (MailSettings).</summary>
    public static class MailHelper
    {
        public static void SendMail(string from, string to, string subject, string body)
        {
            SendMail(from, new[] { to }, subject, body, null);
        }

        /// <summary>Sends one message to every address, with the files attached.</summary>
        public static void SendMail(string from, string[] to, string subject, string body, FileData[] attachments)
        {
            using (MailMessage message = new MailMessage())
            using (SmtpClient client = new SmtpClient(MailSettings.SmtpServer, MailSettings.SmtpPort))
            {
                message.From = new MailAddress(from);
                foreach (string address in to)
                {
                    message.To.Add(address);
                }
                message.Subject = subject;
                message.Body = body;
                message.IsBodyHtml = body != null && body.TrimStart().StartsWith("<");
                foreach (FileData file in attachments ?? new FileData[0])
                {
                    message.Attachments.Add(new Attachment(new MemoryStream(file.Contents), file.FileName));
                }
                client.Send(message);
            }
        }
    }
}
