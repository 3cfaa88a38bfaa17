/*
 * Checks sign-in on this process's platform when the portal authenticator module is loaded and
 * pointed at a second portal. Setup makes two databases holding the same account, with only the
 * alternate one holding a password. It copies the built program, minus the test framework, the
 * tests and the authenticator, into a temporary folder and starts that host as a child process on
 * a free loopback port. It waits until the host accepts connections, then saves the module setting
 * with the host's account-service URL. The order matters: databases, then host, then setting.
 * Teardown kills the child and removes the databases and the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using NUnit.Framework;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.PortalAuthenticator.Tests
{
    /// <summary>
    /// Sign-in on this portal with the portal authenticator installed (052 loaded beside the
    /// platform) and pointed at an alternate portal: a second host (Host.exe serve, its own
    /// database) on a free port of 127.0.0.1, where the user's password is kept.
    /// </summary>
    [TestFixture]
    public class PortalAuthenticatorTests
    {
        private const string User = "ann@example.com";
        private const string AlternatePassword = "alternate-secret";

        private string localDatabase;
        private string alternateDatabase;
        private string alternateFolder;
        private Process alternate;

        [OneTimeSetUp]
        public void Start()
        {
            // The alternate portal's own account, with the password.
            alternateDatabase = Path.Combine(Path.GetTempPath(), "alternate-" + Guid.NewGuid() + ".db");
            // The platform in this process takes its database from this variable, so the account
            // below is written to the alternate database.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", alternateDatabase);
            // The last argument is the password, which the alternate portal keeps.
            AccountService.Instance.AddNewAccount(new SystemUserContext(), new Account { AccountID = User, EmailAddress = User, EntityName = "Ann" }, null, AlternatePassword);

            // This portal knows the account, without its password.
            localDatabase = Path.Combine(Path.GetTempPath(), "portal-" + Guid.NewGuid() + ".db");
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", localDatabase);
            // Same account, null password: this portal cannot check the password itself.
            AccountService.Instance.AddNewAccount(new SystemUserContext(), new Account { AccountID = User, EmailAddress = User, EntityName = "Ann" }, null, null);

            // The alternate portal's program: the host and the platform built beside the tests,
            // without the test framework and without the authenticator (it keeps its own passwords).
            alternateFolder = Path.Combine(Path.GetTempPath(), "alternate-portal-" + Guid.NewGuid());
            Directory.CreateDirectory(alternateFolder);
            // Skips the test framework files, this test assembly and the authenticator's assembly,
            // so the alternate host keeps its own passwords. Only the nunit prefix is matched
            // without regard to case.
            foreach (string file in Directory.GetFiles(TestContext.CurrentContext.TestDirectory))
            {
                string name = Path.GetFileName(file);
                if (!name.StartsWith("nunit", StringComparison.OrdinalIgnoreCase) && !name.StartsWith("testcentric") && !name.StartsWith("Microsoft.VisualStudio")
                    && name != GetType().Assembly.GetName().Name + ".dll" && name != typeof(PortalAuthModuleSettings).Assembly.GetName().Name + ".dll")
                    File.Copy(file, Path.Combine(alternateFolder, name));
            }

            // The port is found by the same bind-and-release as FreePort, and the base URL below
            // is built from it.
            int port = FreePort();
            string baseUrl = "http://127.0.0.1:" + port + "/decisions/Primary/API/";
            ProcessStartInfo start = new ProcessStartInfo("mono", "Host.exe serve")
            {
                WorkingDirectory = alternateFolder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // The child gets its own environment: its database, the base URL it serves, and
            // separate free ports for the agent socket and hub so they do not clash with this
            // process.
            start.EnvironmentVariables["TORVENOR_DATABASE"] = alternateDatabase;
            start.EnvironmentVariables[ServiceClientFactory.BaseUrlSetting] = baseUrl;
            start.EnvironmentVariables["TORVENOR_AGENT_SOCKET_PORT"] = FreePort().ToString();
            start.EnvironmentVariables["TORVENOR_AGENT_HUB_URL"] = "http://127.0.0.1:" + FreePort() + "/decisions/agenthub";
            alternate = Process.Start(start);
            // Empty handlers with asynchronous reads drain both redirected streams, so the child
            // never blocks on a full pipe.
            alternate.OutputDataReceived += (s, e) => { };
            alternate.ErrorDataReceived += (s, e) => { };
            alternate.BeginOutputReadLine();
            alternate.BeginErrorReadLine();
            // Blocks until the child accepts connections, or throws if it dies or the deadline
            // passes.
            WaitForPort(port);

            // The setting is saved only after the host is up. It directs the authenticator to the
            // alternate portal's account service.
            PortalAuthModuleSettings settings = ModuleSettingsAccessor<PortalAuthModuleSettings>.GetSettings();
            settings.UrlForAlternatePortal = baseUrl + "AccountService";
            ModuleSettingsAccessor<PortalAuthModuleSettings>.SaveSettings();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            // Kills the host only if it was started and is still running, then waits up to 10
            // seconds for it to exit.
            if (alternate != null && !alternate.HasExited)
            {
                alternate.Kill();
                alternate.WaitForExit(10000);
            }
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            File.Delete(localDatabase);
            File.Delete(alternateDatabase);
            // The folder is null if setup failed before creating it.
            if (alternateFolder != null)
                Directory.Delete(alternateFolder, true);
        }

        /// <summary>
        /// The system picks a free port for port 0. The listener is released so the caller can use
        /// that port.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void WaitForPort(int port)
        {
            // Sets a 90-second deadline for the host to start listening.
            DateTime until = DateTime.UtcNow.AddSeconds(90);
            while (true)
            {
                try
                {
                    // A connection that opens, even if closed at once, shows the port is
                    // listening.
                    using (new TcpClient("127.0.0.1", port))
                        return;
                }
                catch (SocketException)
                {
                    // The loop gives up at the deadline, or as soon as the host has exited, so a
                    // crashed host fails setup quickly.
                    if (DateTime.UtcNow > until || alternate.HasExited)
                        throw new InvalidOperationException("The alternate portal's host did not start on port " + port);
                    Thread.Sleep(200);
                }
            }
        }

        [Test]
        public void A_login_is_checked_against_the_alternate_portals_account_service()
        {
            // This portal holds no password for the account, so a session here can only come from
            // the alternate portal's check.
            SessionUserContext session = AccountService.Instance.LoginUser(new PasswordCredentialsUserContext(User, AlternatePassword));

            Assert.That(session.GetAccount().AccountID, Is.EqualTo(User));
        }

        [Test]
        public void A_wrong_password_is_refused_by_the_alternate_portal()
        {
            // The alternate portal's refusal is logged, and the handler gives no account.
            UnauthorizedAccessException refused = Assert.Throws<UnauthorizedAccessException>(
                () => AccountService.Instance.LoginUser(new PasswordCredentialsUserContext(User, "wrong")));

            // The refusal reaches the caller as UnauthorizedAccessException with a "Login failed"
            // message.
            Assert.That(refused.Message, Does.Contain("Login failed"));
        }
    }
}
