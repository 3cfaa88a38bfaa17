// Stand-in for Rebex Mail's type Rebex.Net.Smtp: sends a message to an SMTP server, through
// MailKit.
using Rebex.Mail;

namespace Rebex.Net
{
    public static class Smtp
    {
        /// <summary>Sends the message to the server, without TLS or sign-in.</summary>
        public static void Send(MailMessage mail, string serverName, int serverPort)
        {
            using (MailKit.Net.Smtp.SmtpClient client = new MailKit.Net.Smtp.SmtpClient())
            {
                client.Connect(serverName, serverPort, MailKit.Security.SecureSocketOptions.None);
                client.Send(mail.ToMimeMessage());
                client.Disconnect(true);
            }
        }
    }
}
