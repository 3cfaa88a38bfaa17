// Stand-in mail server, the program: SmtpServer.exe [port=N] [folder=DIR]
// The port and folder come from the arguments, else from the settings TORVENOR_SMTP_PORT and
// TORVENOR_SMTP_FOLDER (environment variables), else 2525 and ./mail.
using System;
using Mono.Unix;
using Mono.Unix.Native;

namespace SmtpServer
{
    public static class Program
    {
        public const string PortSetting = "TORVENOR_SMTP_PORT";
        public const string FolderSetting = "TORVENOR_SMTP_FOLDER";
        public const int DefaultPort = 2525;

        public static int Main(string[] args)
        {
            string port = Environment.GetEnvironmentVariable(PortSetting);
            string folder = Environment.GetEnvironmentVariable(FolderSetting);
            foreach (string argument in args)
            {
                if (argument.StartsWith("port="))
                {
                    port = argument.Substring(5);
                }
                else if (argument.StartsWith("folder="))
                {
                    folder = argument.Substring(7);
                }
                else
                {
                    Console.Error.WriteLine("usage: SmtpServer.exe [port=N] [folder=DIR]");
                    return 2;
                }
            }

            using (SmtpServer server = new SmtpServer(string.IsNullOrEmpty(port) ? DefaultPort : int.Parse(port), string.IsNullOrEmpty(folder) ? "mail" : folder))
            {
                server.MessageReceived += path => Console.WriteLine("Received {0}", path);
                server.Start();
                Console.WriteLine("SMTP stand-in on 127.0.0.1:{0}, writing messages to {1}. Press Ctrl+C to stop.", server.Port, server.Folder);
                UnixSignal.WaitAny(new[] { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) });
            }
            Console.WriteLine("Stopped.");
            return 0;
        }
    }
}
