/*
 * Runs three emitters end to end and checks what leaves each one. A message goes into an
 * interface's processing flow, or is handed straight to the service, and the test then inspects
 * the output. The TCP test runs its own listener on a background task, which plays the receiving
 * partner. The interface test chains two interfaces and reads the target's file output. The manual
 * test runs one file emitter by its id.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using WelriFen.DataStorage;
using WelriFen.Emitters;

namespace WelriFen.Tests
{
    /// <summary>The emitters: over TCP to a listener, to another interface, and run by hand through the service.</summary>
    [TestFixture]
    public class EmitterTests
    {
        /// <summary>
        /// Starts the interface's own processing flow at the pre-processing stage with the given
        /// text, as a flow run would. The last argument is left null.
        /// </summary>
        private static void ProcessFromFlow(string interfaceId, string message)
        {
            Interfaces.Client.ProcessTextEnvelopeFromFlow(Interfaces.Session, interfaceId, message, Interfaces.Data(interfaceId).ProcessingFlow, "emitter test", ProcessingStage.PreProcessing, null);
        }

        [Test]
        public void The_TCP_emitter_sends_the_message_framed_and_waits_for_the_ACK()
        {
            TcpListener partner = new TcpListener(IPAddress.Loopback, 0);
            partner.Start();
            // Port 0 lets the system pick a free port, which is read back from the bound endpoint
            // after Start.
            int port = ((IPEndPoint)partner.LocalEndpoint).Port;
            Task<string> received = Task.Run(() =>
            {
                using (TcpClient connection = partner.AcceptTcpClient())
                {
                    NetworkStream stream = connection.GetStream();
                    StringBuilder text = new StringBuilder();
                    byte[] buffer = new byte[4096];
                    // Reads until the MLLP end block arrives, because one message can come over
                    // several reads. A zero-byte read means the emitter closed the connection, and
                    // that also ends the loop.
                    while (!text.ToString().EndsWith("\u001C\r"))
                    {
                        int read = stream.Read(buffer, 0, buffer.Length);
                        if (read <= 0) break;
                        text.Append(Encoding.ASCII.GetString(buffer, 0, read));
                    }
                    // The partner answers with a framed ACK, which an emitter with WaitForAck set
                    // expects before it counts the send as done.
                    byte[] ack = Encoding.ASCII.GetBytes("\u000BMSH|^~\\&|PARTNER|||||20240301||ACK|A1|P|2.5\rMSA|AA|LAB0007\u001C\r");
                    stream.Write(ack, 0, ack.Length);
                    return text.ToString();
                }
            });
            try
            {
                string id = Interfaces.Create("TCP out");
                TCPIPEmitter emitter = new TCPIPEmitter { EntityName = "Partner", EntityFolderID = id, IpAddress = "127.0.0.1", Port = port, WaitForAck = true, Enabled = true };
                emitter.Store();

                ProcessFromFlow(id, Interfaces.LabResult);

                // Wait returns false if the partner task has not finished within 20 seconds, so a
                // send that never arrives fails here rather than hanging.
                Assert.That(received.Wait(TimeSpan.FromSeconds(20)), Is.True, "the partner got nothing");
                // The first character is the MLLP start block, which shows that the emitter framed
                // the message.
                Assert.That(received.Result[0], Is.EqualTo((char)0x0B));
                StringAssert.Contains("OBX|2|NM|HGB^Hemoglobin||13.9|g/dL", received.Result);
                // The sent-message record is written after the send, so the test polls for it
                // before reading it.
                HL7Platform.WaitFor(() => new ORM<HL7SentMessageHeader>().Fetch(new FieldWhereCondition("interface_id", QueryMatchType.Equals, id)).Length == 1, "the sent message's record");
                Assert.That(new ORM<HL7SentMessageHeader>().Fetch(new FieldWhereCondition("interface_id", QueryMatchType.Equals, id)).Single().EmitterName, Is.EqualTo("Partner"));
            }
            finally
            {
                // Stops the listener whether or not the assertions passed.
                partner.Stop();
            }
        }

        [Test]
        public void The_interface_emitter_hands_the_message_on_to_another_interface()
        {
            string target = Interfaces.Create("Target");
            string targetOut = Interfaces.AddFileEmitter(target);
            string source = Interfaces.Create("Source");
            new InterfaceEmitter { EntityName = "To target", EntityFolderID = source, HL7Interface = target, Enabled = true }.Store();

            ProcessFromFlow(source, Interfaces.Admission);

            // The handed-on message goes through the target's own pipeline, so it arrives as a
            // file in the target's file emitter folder.
            HL7Platform.WaitFor(() => Interfaces.Files(targetOut).Length == 1, "the message at the target interface");
            StringAssert.Contains("|MSG0001|", Interfaces.Files(targetOut)[0]);
        }

        [Test]
        public void An_emitter_is_run_by_hand_through_the_service()
        {
            string id = Interfaces.Create("By hand");
            string outFolder = HL7Platform.NewFolder("hand");
            FileEmitter emitter = new FileEmitter(outFolder) { EntityName = "Manual", EntityFolderID = id, Enabled = true, RemoveTrailingPipeCharacters = true };
            emitter.Store();

            Interfaces.Client.ExecuteEmitter(Interfaces.Session, emitter.emitterId, "MSH|^~\\&|A|B|||||ACK|1|P|2.5|||\rMSA|AA|1||");

            // With RemoveTrailingPipeCharacters set, each segment loses its trailing pipes.
            // "...|P|2.5|||" becomes "...|P|2.5" and "MSA|AA|1||" becomes "MSA|AA|1". The
            // assertion also requires exactly one file.
            Assert.That(Interfaces.Files(outFolder), Is.EqualTo(new[] { "MSH|^~\\&|A|B|||||ACK|1|P|2.5\rMSA|AA|1" }));
        }
    }
}
