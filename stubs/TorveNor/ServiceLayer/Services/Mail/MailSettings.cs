// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Mail.MailSettings.
using System;
using System.Globalization;

namespace TorveNor.ServiceLayer.Services.Mail
{
    /// <summary>
    /// The SMTP server the platform sends its e-mail through. It comes from the settings
    /// TORVENOR_SMTP_SERVER and TORVENOR_SMTP_PORT (environment variables), else this machine's
    /// 127.0.0.1:2525, where the SMTP stand-in (stubs/SmtpServer) listens by default.
    /// </summary>
    public static class MailSettings
    {
        public const string ServerSetting = "TORVENOR_SMTP_SERVER";
        public const string PortSetting = "TORVENOR_SMTP_PORT";

        static MailSettings()
        {
            string server = Environment.GetEnvironmentVariable(ServerSetting);
            string port = Environment.GetEnvironmentVariable(PortSetting);
            SmtpServer = string.IsNullOrEmpty(server) ? "127.0.0.1" : server;
            SmtpPort = string.IsNullOrEmpty(port) ? 2525 : int.Parse(port, CultureInfo.InvariantCulture);
        }

        public static string SmtpServer { get; set; }

        public static int SmtpPort { get; set; }
    }
}
