/*
 * Checks the agent's general handlers against the live agent that AgentServerFixture started. Each
 * test sends one handler name and reads the named outputs through Value. The outputs are then
 * checked against what this machine can confirm independently: its machine name and network
 * addresses, a file written just before, a document stored under AgentDocuments, or a one-shot
 * HTTP listener. Error cases check that the failure comes back as an exception carrying the
 * handler's message.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using NUnit.Framework;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.Agent;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.ExternalServiceReference;

namespace QuanoLin.Tests
{
    /// <summary>The agent's start and its instructions, the agent and the server on 127.0.0.1.</summary>
    [TestFixture]
    public class AgentTests
    {
        /// <summary>
        /// Prefix of the handler type names; ExternalServices handlers append their sub-namespace
        /// after it.
        /// </summary>
        private const string Handlers = "Decisions.Agent.Handlers.";

        [Test]
        public void Start_connects_the_socket_the_hub_and_the_client_events_session()
        {
            // Called again so this test does not depend on running after the fixture's own wait.
            AgentServerFixture.WaitUntilConnected();
            // "Primary" is expected among the socket's connected instances, the same instance name
            // that appears in the service base URL.
            Assert.That(AgentServerInitializer.Socket.ConnectedInstances, Does.Contain("Primary"));
            // The agent must also have opened a client-events session under its id.
            Assert.That(ClientEventsService.GetSessionsFor(AgentServerFixture.AgentId), Is.Not.Empty);
        }

        [Test]
        public void Ping_is_answered_and_the_instruction_completed()
        {
            AgentInstructionsResult result = AgentServerFixture.Instruct(Handlers + "PingHandler");
            Assert.That(result, Is.Not.Null);
        }

        [Test]
        public void Check_connection_posts_an_empty_result()
        {
            AgentInstructionsResult result = AgentServerFixture.Instruct(Handlers + "CheckConnectionHandler");
            // Accepts either no data or an empty array as the empty result.
            Assert.That(result.Data, Is.Null.Or.Empty);
        }

        [Test]
        public void Get_logs_uploads_the_agents_log()
        {
            AgentInstructionsResult result = AgentServerFixture.Instruct(Handlers + "GetLogsHandler");
            // Contents holds an id, not the log itself; the upload lands in a folder of that name
            // under AgentDocuments, the folder TORVENOR_AGENT_DOCUMENTS points to.
            string id = AgentServerFixture.Value<string>(result, "Contents");
            string[] stored = Directory.GetFiles(Path.Combine(AgentServerFixture.Folder, "AgentDocuments", id));
            // Exactly one file is expected, named after this machine followed by ".Agent.log".
            Assert.That(stored.Select(Path.GetFileName), Is.EqualTo(new[] { Environment.MachineName + ".Agent.log" }));
            // The log must contain the start line written for this agent id.
            Assert.That(File.ReadAllText(stored[0]), Does.Contain("Agent " + AgentServerFixture.AgentId + " starting"));
        }

        [Test]
        public void Get_file_returns_the_files_bytes()
        {
            string file = Path.Combine(AgentServerFixture.Folder, "file-to-get.bin");
            // The bytes include 250, above 127, and must come back unchanged.
            File.WriteAllBytes(file, new byte[] { 1, 2, 3, 250 });
            AgentInstructionsResult result = AgentServerFixture.Instruct(Handlers + "GetFileHandler", new DataPair("Filename", file));
            Assert.That(AgentServerFixture.Value<byte[]>(result, "Contents"), Is.EqualTo(new byte[] { 1, 2, 3, 250 }));
        }

        [Test]
        public void Simple_identity_reports_this_machine_and_the_agents_public_key()
        {
            AgentInstructionsResult result = AgentServerFixture.Instruct(Handlers + "GetSimpleIdentityHandler");
            Assert.That(AgentServerFixture.Value<string>(result, "Name"), Is.EqualTo(Environment.MachineName));
            Assert.That(AgentServerFixture.Value<string>(result, "UUID"), Is.Not.Empty);
            // IP_0 may be any of this machine's unicast addresses, so the test collects all of
            // them across every interface.
            string[] addresses = NetworkInterface.GetAllNetworkInterfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address.ToString()).ToArray();
            Assert.That(addresses, Does.Contain(AgentServerFixture.Value<string>(result, "IP_0")));
            // The public key is checked only by prefix, the XML shape of an RSA key as .NET writes
            // it with ToXmlString.
            Assert.That(AgentServerFixture.Value<string>(result, "AgentPublicKey"), Does.StartWith("<RSAKeyValue><Modulus>"));
        }

        [Test]
        public void WSDL_fetch_returns_the_service_description_served_on_this_machine()
        {
            using (HttpListener server = new HttpListener())
            {
                // A port in 18000–18999 is picked at random. If it is already taken, server.Start
                // throws.
                int port = 18000 + new Random().Next(1000);
                server.Prefixes.Add("http://127.0.0.1:" + port + "/");
                server.Start();
                byte[] wsdl = File.ReadAllBytes(Path.Combine(AgentServerFixture.Folder, "Data", "echo.wsdl"));
                // Serves exactly one request: it writes the file's bytes and closes the response.
                // IsBackground keeps this thread from holding the process open if no request
                // arrives.
                new Thread(() =>
                {
                    HttpListenerContext context = server.GetContext();
                    context.Response.OutputStream.Write(wsdl, 0, wsdl.Length);
                    context.Response.Close();
                }) { IsBackground = true }.Start();

                AgentInstructionsResult result = AgentServerFixture.Instruct(Handlers + "ExternalServices.GetExternalWebServiceWSDLHandler",
                    new DataPair("_service_url", "http://127.0.0.1:" + port + "/echo.wsdl"));
                string text = AgentServerFixture.Value<string>(result, "_service_wsdl");
                // The address checked is the one written inside echo.wsdl, not the listener's
                // random port; it shows the document came through unchanged.
                Assert.That(text, Does.Contain("EchoService").And.Contain("http://127.0.0.1:18093/echo"));
            }
        }

        [Test]
        public void An_unknown_handler_or_a_failing_one_is_answered_with_its_error()
        {
            // An unknown handler name produces an error answer whose message names the full
            // missing type.
            Exception unknown = Assert.Throws<Exception>(() => AgentServerFixture.Instruct(Handlers + "NoSuchHandler"));
            Assert.That(unknown.Message, Does.Contain("No instruction handler " + Handlers + "NoSuchHandler"));

            // A real handler that fails, here on a path that does not exist, also surfaces as an
            // exception naming that path.
            Exception missing = Assert.Throws<Exception>(() => AgentServerFixture.Instruct(Handlers + "GetFileHandler", new DataPair("Filename", "/no/such/file")));
            Assert.That(missing.Message, Does.Contain("/no/such/file"));
        }
    }
}
