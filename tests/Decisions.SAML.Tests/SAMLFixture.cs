/*
 * Starts everything the SAML tests talk to once per run and removes it afterwards. Start points
 * the platform at a fresh database file and picks free ports for the identity provider, the hosted
 * services and the web application. It then saves the provider settings, the no-user flow and two
 * accounts, and starts the module host and its services. Last it starts the web application, which
 * runs as separate fastcgi-mono-server4 and nginx processes. Stop undoes each part, guarding each
 * against a setup that failed partway.
 */
extern alias server;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using NUnit.Framework;
using TorveNor;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using SAMLIdentityProvider;
using ServerSettings = server::Decisions.SAML.SAMLSettings;
using ServerProvider = server::Decisions.SAML.SAMLIdentityProvider;

namespace Decisions.SAML.Tests
{
    /// <summary>
    /// The platform with the SAML module (hosted services), the identity provider stand-in, and
    /// the SAML web application (fastcgi-mono-server4 behind nginx) talking to the services.
    /// </summary>
    [SetUpFixture]
    public class SAMLFixture
    {
        public const string SpIssuer = "urn:decisions:sp";
        /// <summary>
        /// These are the sign-in passwords the identity provider accepts. Only ada and bob get
        /// platform accounts in Start; new is left for the no-user flow test.
        /// </summary>
        public static readonly Dictionary<string, string> Users = new Dictionary<string, string>
        {
            { "ada@example.com", "ada-pass" }, { "bob@example.com", "bob-pass" }, { "new@example.com", "new-pass" }
        };

        private static string database;
        private static List<ServiceHost> services;
        private static readonly List<Process> processes = new List<Process>();
        private static string webRoot;

        public static IdentityProvider IdP { get; private set; }

        public static ModuleHost Host { get; private set; }

        public static string WebUrl { get; private set; }

        public static ServerProvider Provider { get; private set; }

        [OneTimeSetUp]
        public void Start()
        {
            // A random file name gives each run its own database. The variable is set before the
            // flow, settings and accounts are saved below.
            database = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            // Each FreePort call picks its own port, so the identity provider, the services and
            // the web application each listen on a separate port.
            IdP = new IdentityProvider("http://127.0.0.1:" + FreePort() + "/idp/", Users, Path.Combine(TestContext.CurrentContext.TestDirectory, "idp.pfx"));
            ServiceClientFactory.BaseUrl = "http://127.0.0.1:" + FreePort() + "/decisions/Primary/API/";
            WebUrl = "http://127.0.0.1:" + FreePort() + "/";
            Environment.SetEnvironmentVariable(Settings.PortalUrlSetting, WebUrl);

            // LoginUrl and the provider's issuer are not set here. With the FromUrl preference set
            // below, the service tests expect them to be read from the metadata address.
            Provider = new ServerProvider
            {
                Name = "Stand-in IdP",
                Issuer = SpIssuer,
                NameIdFormat = server::Decisions.SAML.SAMLNameIDFormat.Email,
                MetadataUrl = IdP.MetadataUrl,
                ProcessFlowType = server::Decisions.SAML.ProcessFlowType.RunInBackground,
                ReTryLoginAfterFlow = true,
                NoUserFlowId = NoUserFlow.Save()
            };
            Provider.MetadataPreference = server::Decisions.SAML.SAMLMetadataDocumentPreference.FromUrl;
            ServerSettings settings = ModuleSettingsAccessor<ServerSettings>.GetSettings();
            settings.Enabled = true;
            settings.IdentityProviders = new[] { Provider };
            settings.PrimaryIdentityProviderName = Provider.Name;
            ModuleSettingsAccessor<ServerSettings>.SaveSettings(settings);
            // Accounts are linked to the provider by its Id, which Provider already holds here
            // because it was created above.
            foreach (string email in new[] { "ada@example.com", "bob@example.com" })
                AccountService.Instance.AddNewAccount(new SystemUserContext(), new Account { EmailAddress = email, AuthenticationType = UserAuthenticationType.SAML, IdentityProviderID = Provider.Id }, null, null);

            // The host is started only after the settings and accounts are saved, and the web
            // application only after the services are open.
            Host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
            services = Host.OpenServices();
            StartWebApplication();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            // A Count above one means the nginx process, added second, was started.
            if (webRoot != null && processes.Count > 1)
            {
                // nginx stops its workers itself when asked to stop (killing it would leave them running).
                Process.Start(new ProcessStartInfo("nginx", string.Format("-p \"{0}\" -c nginx.conf -s stop", webRoot)) { UseShellExecute = false }).WaitForExit(10000);
                // Waits for nginx itself to exit after the stop signal, so the kill below reaches
                // only what is still running.
                processes[1].WaitForExit(10000);
            }
            // Any process still running, including fastcgi-mono-server4 or an nginx that did not
            // stop in time, is killed.
            foreach (Process process in processes.Where(p => !p.HasExited))
                process.Kill();
            if (services != null)
                foreach (ServiceHost service in services)
                    service.Abort();
            if (IdP != null)
                IdP.Dispose();
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            Environment.SetEnvironmentVariable(Settings.PortalUrlSetting, null);
            // The environment variables are cleared before the files are removed, and the web root
            // is deleted with everything beneath it.
            File.Delete(database);
            if (webRoot != null)
                Directory.Delete(webRoot, true);
        }

        /// <summary>
        /// The web application as the build makes it (saml-web/: web.config, bin/), run by Debian's
        /// ASP.NET server (fastcgi-mono-server4) behind nginx, as the README starts it.
        /// </summary>
        private static void StartWebApplication()
        {
            string built = TestContext.CurrentContext.TestDirectory;
            // A new folder under the temp path per run. Stop deletes it.
            webRoot = Path.Combine(Path.GetTempPath(), "saml-web-" + Guid.NewGuid());
            Directory.CreateDirectory(Path.Combine(webRoot, "bin"));
            File.Copy(Path.Combine(built, "saml-web", "web.config"), Path.Combine(webRoot, "web.config"));
            // The program's assemblies, not the test run's.
            string[] testRun = { "nunit", "NUnit3.TestAdapter", "Microsoft.TestPlatform", "Microsoft.VisualStudio", "testhost" };
            // Every built assembly except test assemblies and the test framework's goes into bin/.
            // The prefix match ignores case, so a name such as NUnit.Framework.dll is left out by
            // "nunit".
            foreach (string dll in Directory.GetFiles(built, "*.dll").Where(f => !f.EndsWith(".Tests.dll") && !testRun.Any(t => Path.GetFileName(f).StartsWith(t, StringComparison.OrdinalIgnoreCase))))
                File.Copy(dll, Path.Combine(webRoot, "bin", Path.GetFileName(dll)));
            int aspNetPort = FreePort();
            Uri address = new Uri(WebUrl);
            File.WriteAllText(Path.Combine(webRoot, "nginx.conf"), File.ReadAllText(Path.Combine(built, "saml-web", "nginx.conf"))
                .Replace("127.0.0.1:9002", "127.0.0.1:" + address.Port).Replace("127.0.0.1:9003", "127.0.0.1:" + aspNetPort));
            ProcessStartInfo aspNet = new ProcessStartInfo("fastcgi-mono-server4", string.Format("/applications=/:\"{0}\" /socket=tcp:127.0.0.1:{1}", webRoot, aspNetPort));
            // The web application is given the services' address through its environment, so its
            // clients reach the services opened by this process.
            aspNet.EnvironmentVariables[ServiceClientFactory.BaseUrlSetting] = ServiceClientFactory.BaseUrl;
            // The order matters: fastcgi-mono-server4 is processes[0] and nginx processes[1],
            // which Stop relies on.
            processes.Add(Run(aspNet));
            processes.Add(Run(new ProcessStartInfo("nginx", string.Format("-p \"{0}\" -c nginx.conf", webRoot))));
            // The fastcgi port is waited for before the nginx port, so the first request finds
            // both running.
            WaitForPort(aspNetPort);
            WaitForPort(address.Port);
        }

        private static Process Run(ProcessStartInfo start)
        {
            // Output is redirected and read asynchronously so the child never blocks on a full
            // pipe. Standard output is discarded, and standard error lines go to the test progress
            // log.
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            Process process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) TestContext.Progress.WriteLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            return process;
        }

        private static void WaitForPort(int port)
        {
            // Polls every 200 ms for up to 60 seconds. It gives up early as soon as any started
            // process has exited, since that process can no longer open the port.
            DateTime until = DateTime.UtcNow.AddSeconds(60);
            while (true)
            {
                try
                {
                    // A successful connection is closed straight away; it only proves the port is
                    // listening.
                    using (new TcpClient("127.0.0.1", port))
                        return;
                }
                catch (SocketException)
                {
                    if (DateTime.UtcNow > until || processes.Any(p => p.HasExited))
                        throw new InvalidOperationException("The web application did not start on port " + port);
                    Thread.Sleep(200);
                }
            }
        }

        /// <summary>
        /// Binding to port 0 lets the system pick an unused loopback port. The port is read and
        /// then released so a later listener can take it.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
