/*
 * Gives every test in this namespace one running control instance, which NUnit starts once before
 * they run and stops after them. Start makes a temporary working folder with a fresh database
 * file, and sets the environment variables and settings the server code reads. It then starts an
 * SMTP server that writes received mail into a folder, sets the service base URL to a free
 * loopback port, starts the module host from the test directory and opens its services. Tests
 * reach that state through the static properties, and use Mail, Zip and Unique to read mail, build
 * module files and avoid name clashes in the shared database.
 */
extern alias server;

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using MimeKit;
using NUnit.Framework;
using TorveNor;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Mail;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.Tests
{
    /// <summary>
    /// The control instance of a hosting server, the application store's own: the host with the
    /// store module beside the tests, on a fresh database, its services hosted on a free port of
    /// 127.0.0.1 under the control instance's name, and the SMTP stand-in it sends mail to.
    /// </summary>
    [SetUpFixture]
    public class AppStoreFixture
    {
        public const string ControlInstanceName = "Decisions.CONTROLINSTANCE";

        /// <summary>
        /// Null until Start reaches OpenServices, which Stop allows for.
        /// </summary>
        private static List<ServiceHost> services;
        private static SmtpServer.SmtpServer mailServer;

        public static ModuleHost Host { get; private set; }

        public static string Folder { get; private set; }

        public static string MailFolder { get; private set; }

        public static int Port { get; private set; }

        public static string SyncAddress { get; private set; }

        [OneTimeSetUp]
        public void Start()
        {
            // A GUID in the folder name gives each run its own folder, so control.db and the mail
            // folder begin empty.
            Folder = Path.Combine(Path.GetTempPath(), "appstore-" + Guid.NewGuid());
            Directory.CreateDirectory(Folder);
            // The module keeps its module files in .\Modules of the working folder.
            Environment.CurrentDirectory = Folder;
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", Path.Combine(Folder, "control.db"));
            SyncAddress = "127.0.0.1:" + FreePort();
            Environment.SetEnvironmentVariable(AccountsSynchronizationProxies.AddressSetting, SyncAddress);
            Settings.GetSettings().ServerType = ServerType.Hosted;
            Settings.InstanceSettings.TypeOfInstance = InstanceType.Control;

            MailFolder = Path.Combine(Folder, "mail");
            // Port 0 is passed in, so the SMTP port is read back from mailServer.Port only after
            // Start.
            mailServer = new SmtpServer.SmtpServer(0, MailFolder);
            mailServer.Start();
            MailSettings.SmtpServer = "127.0.0.1";
            MailSettings.SmtpPort = mailServer.Port;

            Port = FreePort();
            ServiceClientFactory.BaseUrl = "http://127.0.0.1:" + Port + "/decisions/" + ControlInstanceName + "/";
            Host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
            services = Host.OpenServices();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            // The empty list covers a Start that threw before services was assigned. Abort stops
            // each host at once instead of waiting for calls to finish.
            foreach (ServiceHost service in services ?? new List<ServiceHost>())
            {
                service.Abort();
            }
            server::Decisions.ApplicationStore.Service.Synchronization.AccountsSynchronizationServices.Stop();
            server::Decisions.ApplicationStore.Service.Synchronization.ModulesSynchronizationServices.Stop();
            mailServer.Stop();
        }

        public static int FreePort()
        {
            // Binding to port 0 makes the operating system choose a free port. The listener is
            // stopped again, so the number is only known to be free at that moment.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The messages the SMTP stand-in received (waits a little for them).</summary>
        public static MimeMessage[] Mail(Func<MimeMessage, bool> which, int atLeast = 1)
        {
            MimeMessage[] found = new MimeMessage[0];
            // Polls up to 100 times, 50 ms apart, so about five seconds. Every round reloads every
            // file, and the last matches are returned even when fewer than atLeast arrived.
            for (int i = 0; i < 100; i++)
            {
                // The mail folder may not exist until the first message is written.
                found = (Directory.Exists(MailFolder) ? Directory.GetFiles(MailFolder) : new string[0])
                    .Select(f => MimeMessage.Load(f)).Where(which).ToArray();
                if (found.Length >= atLeast)
                {
                    break;
                }
                Thread.Sleep(50);
            }
            return found;
        }

        /// <summary>A zip holding one file, as a module file is.</summary>
        public static byte[] Zip(string entryName, string content)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // leaveOpen is true so the stream is still usable after the archive is disposed.
                // Disposing it writes the zip's central directory, so ToArray has to come after
                // this block.
                using (ZipArchive archive = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    using (StreamWriter writer = new StreamWriter(archive.CreateEntry(entryName).Open()))
                    {
                        writer.Write(content);
                    }
                }
                return stream.ToArray();
            }
        }

        public static AbstractUserContext System
        {
            // Each read returns a new context object.
            get { return new SystemUserContext(); }
        }

        public static string Unique(string name)
        {
            // Appends the first 8 of the GUID's 32 hex digits, for example "Acme" becomes
            // "Acme3f2a9c01".
            return name + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}
