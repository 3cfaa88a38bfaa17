/*
 * Starts the module host and a real agent once for the whole test assembly, so every fixture talks
 * to one live agent over loopback. Start picks three free ports and publishes them, together with
 * the documents folder and a throwaway database file, through environment variables set before the
 * host starts. It then opens the services, writes the agent's settings file with the same ports
 * and URLs, and launches the bootstrapper under mono. It returns only once the agent holds both
 * its socket and its hub connection. Instruct and Value are the shared path every test uses to
 * send an instruction and read the named outputs back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using Mono.Unix.Native;
using NUnit.Framework;
using TorveNor;
using TorveNor.Host;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.Agent;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace QuanoLin.Tests
{
    /// <summary>
    /// The host with the modules beside the tests (the agent server among them) on free ports of
    /// 127.0.0.1, and the agent started under its bootstrapper, as the README starts them.
    /// </summary>
    [SetUpFixture]
    public class AgentServerFixture
    {
        /// <summary>
        /// The id written into the settings file. WaitUntilConnected looks for it among the hub's
        /// agents and Instruct addresses it.
        /// </summary>
        public const string AgentId = "test-agent";
        private static List<ServiceHost> services;
        private static Process bootstrapper;

        public static string Folder
        {
            // Tests resolve Data files, AgentDocuments and the settings file relative to the test
            // assembly's directory.
            get { return TestContext.CurrentContext.TestDirectory; }
        }

        public static string SettingsFile
        {
            get { return Path.Combine(Folder, "AgentSettings.test.xml"); }
        }

        [OneTimeSetUp]
        public void Start()
        {
            // Three separate ports: the agent socket, the hub, and the service base URL.
            int socketPort = FreePort(), hubPort = FreePort(), servicePort = FreePort();
            Environment.SetEnvironmentVariable("TORVENOR_AGENT_SOCKET_PORT", socketPort.ToString());
            Environment.SetEnvironmentVariable("TORVENOR_AGENT_HUB_URL", "http://127.0.0.1:" + hubPort + "/decisions/agenthub");
            Environment.SetEnvironmentVariable("TORVENOR_AGENT_HEARTBEAT_SECONDS", "1");
            Environment.SetEnvironmentVariable("TORVENOR_AGENT_DOCUMENTS", Path.Combine(Folder, "AgentDocuments"));
            // A new GUID per run gives each run an empty database file in the temp folder.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", Path.Combine(Path.GetTempPath(), "agent-server-" + Guid.NewGuid() + ".db"));
            // Set before the host opens its services; the same URL goes into the agent's settings
            // as ServiceUrl, so client and agent address the same endpoint.
            ServiceClientFactory.BaseUrl = "http://127.0.0.1:" + servicePort + "/decisions/Primary/API/";
            services = ModuleHost.Start(Folder).OpenServices();

            // SocketPort and HubUrl repeat the values published above, so the agent reaches the
            // listeners the host just opened.
            File.WriteAllText(SettingsFile,
                "<AgentSettings><AgentId>" + AgentId + "</AgentId><SessionId>test-session</SessionId><ServerIP>127.0.0.1</ServerIP>"
                + "<SocketPort>" + socketPort + "</SocketPort><ServiceUrl>" + ServiceClientFactory.BaseUrl + "</ServiceUrl>"
                + "<HubUrl>http://127.0.0.1:" + hubPort + "/decisions/agenthub</HubUrl></AgentSettings>");
            // The paths are quoted so folders with spaces survive. WorkingDirectory is the test
            // folder, which also holds the bootstrapper.
            bootstrapper = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, "AgentBootstrapper.exe") + "\" \"" + SettingsFile + "\"")
            {
                UseShellExecute = false,
                WorkingDirectory = Folder
            });
            // Blocks until the agent is reachable, so no test starts against an agent that cannot
            // answer yet.
            WaitUntilConnected();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            if (bootstrapper != null)
            {
                // SIGTERM lets the bootstrapper shut down in order; the wait is capped at 10
                // seconds so teardown cannot hang.
                Syscall.kill(bootstrapper.Id, Signum.SIGTERM);
                bootstrapper.WaitForExit(10000);
            }
            AgentServerInitializer.Stop();
            // services is null if Start failed before OpenServices, hence the empty-list fallback.
            // Abort closes the hosts at once instead of waiting for calls in progress.
            foreach (ServiceHost service in services ?? new List<ServiceHost>())
            {
                service.Abort();
            }
        }

        /// <summary>Waits until the agent holds its socket and its hub connection.</summary>
        public static void WaitUntilConnected()
        {
            // Polls every 100 ms for up to 60 seconds. Both the socket side (at least one
            // connected instance) and the hub side (AgentId listed) must be up.
            DateTime until = DateTime.UtcNow.AddSeconds(60);
            while (AgentServerInitializer.Socket == null || AgentServerInitializer.Socket.ConnectedInstances.Length == 0
                || AgentServerInitializer.Hub == null || !AgentServerInitializer.Hub.ConnectedAgents.Contains(AgentId))
            {
                if (DateTime.UtcNow > until) Assert.Fail("The agent did not connect.");
                Thread.Sleep(100);
            }
        }

        /// <summary>Sends the agent an instruction through the agent service's client and waits for its answer.</summary>
        public static AgentInstructionsResult Instruct(string handler, params DataPair[] data)
        {
            // A new GUID per call gives each instruction its own Id, which is the key
            // WaitForResult matches the answer on.
            AgentInstructions instructions = new AgentInstructions { Id = Guid.NewGuid().ToString(), AgentInstructionHanlderType = handler, Data = data };
            new AgentServiceClient().InstructAgent(new SessionUserContext("tests"), AgentId, instructions);
            // Waits up to 60 seconds for the result with this Id. Tests that expect an error catch
            // an Exception from this call, so a failed or unknown handler surfaces here.
            return AgentService.Instance.WaitForResult(instructions.Id, TimeSpan.FromSeconds(60));
        }

        public static T Value<T>(AgentInstructionsResult result, string name)
        {
            // Takes the first output of that name. A missing output fails the test with its name
            // rather than a null reference.
            DataPair pair = result.Data.FirstOrDefault(d => d.Name == name);
            Assert.That(pair, Is.Not.Null, "no output " + name);
            // The cast is unchecked until run time, so T must match the stored OutputValue's type
            // exactly; a boxed int cannot be read as long.
            return (T)pair.OutputValue;
        }

        /// <summary>
        /// Binds port 0 on loopback so the system assigns a free port, reads it, and releases it
        /// for the caller to use.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
