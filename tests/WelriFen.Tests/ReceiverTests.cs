/*
 * Receives messages through three receivers: plain TCP with MLLP framing, TCP over TLS, and a
 * scheduled file receiver. A client framing helper is shared with the failed-message tests, and so
 * is a helper that stores a TCP receiver and waits until its port accepts connections. Each test
 * sends the admission or lab result in, then waits for the interface's file emitter to write the
 * processed message. It checks the answer, the emitted text and the header stored for the message.
 * The TLS test first makes a self-signed certificate with openssl in a new folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using NUnit.Framework;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.ServiceLayer.Services.ScheduledJob.Schedules;
using TorveNor.ServiceLayer.Utilities;
using WelriFen.DataStorage;
using WelriFen.Receivers;

namespace WelriFen.Tests
{
    /// <summary>The receivers: TCP/MLLP, TCP over TLS, and the scheduled file receiver.</summary>
    [TestFixture]
    public class ReceiverTests
    {
        /// <summary>
        /// MLLP wraps each message between a start-block byte and an end block of a file-separator
        /// byte followed by a carriage return.
        /// </summary>
        private const char StartBlock = (char)0x0B;
        private const string EndBlock = "\u001C\r";

        /// <summary>Sends one MLLP-framed message to 127.0.0.1:port and gives the framed answer.</summary>
        internal static string SendMllp(int port, string message)
        {
            // Each call opens a new connection, sends one message and closes, so a receiver sees
            // one message per connection.
            using (TcpClient client = new TcpClient())
            {
                client.Connect("127.0.0.1", port);
                return Exchange(client.GetStream(), message);
            }
        }

        /// <summary>
        /// Frames the message, writes it, then reads until the answer ends with the end block,
        /// since an answer can come over several reads. A zero-byte read means the peer closed, and
        /// whatever has arrived so far is returned. Because the encoding is ASCII, non-ASCII
        /// characters are sent as '?'.
        /// </summary>
        internal static string Exchange(Stream stream, string message)
        {
            byte[] framed = Encoding.ASCII.GetBytes(StartBlock + message + EndBlock);
            stream.Write(framed, 0, framed.Length);
            stream.Flush();
            StringBuilder answer = new StringBuilder();
            byte[] buffer = new byte[1024];
            while (!answer.ToString().EndsWith(EndBlock))
            {
                int read = stream.Read(buffer, 0, buffer.Length);
                if (read <= 0)
                {
                    break;
                }
                answer.Append(Encoding.ASCII.GetString(buffer, 0, read));
            }
            return answer.ToString();
        }

        internal static TCPIPReceiver StartTcpReceiver(TCPIPReceiver receiver, string interfaceId, int port)
        {
            receiver.EntityName = "MLLP in";
            receiver.EntityFolderID = interfaceId;
            receiver.IpAddress = "127.0.0.1";
            receiver.Port = port;
            // The file queue is turned off and SendAck turned on, so a sender gets its answer over
            // the same connection.
            receiver.UseFileQueue = false;
            receiver.SendAck = true;
            receiver.Enabled = true;
            receiver.Store();
            // Store does not wait for the listener to be ready, so the test polls until a
            // connection to the port succeeds before anything is sent.
            HL7Platform.WaitFor(() => Listening(port), "the receiver to listen on port " + port);
            return receiver;
        }

        /// <summary>
        /// True once a connection to the port succeeds. A refused connection throws
        /// SocketException, which means the port is not listening yet. The probe connection is
        /// closed straight away without sending anything.
        /// </summary>
        private static bool Listening(int port)
        {
            try
            {
                using (TcpClient probe = new TcpClient())
                {
                    probe.Connect("127.0.0.1", port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        [Test]
        public void A_message_sent_over_MLLP_is_stored_processed_and_acknowledged()
        {
            string id = Interfaces.Create("MLLP");
            string outFolder = Interfaces.AddFileEmitter(id);
            int port = HL7Platform.FreePort();
            StartTcpReceiver(new TCPIPReceiver(), id, port);

            string ack = SendMllp(port, Interfaces.Admission);

            // The answer is MLLP-framed itself, and its MSA segment acknowledges the admission's
            // control id with AA.
            Assert.That(ack[0], Is.EqualTo(StartBlock));
            StringAssert.Contains("MSA|AA|MSG0001", ack);
            HL7Platform.WaitFor(() => Interfaces.Files(outFolder).Length == 1, "the emitted message");
            StringAssert.Contains("PID|1||555^^^NORTH^MR||ROE^JANE||19850214", Interfaces.Files(outFolder)[0]);
            // The header records the receiver's entity name as its source name.
            Assert.That(Interfaces.Received(id).Single().SourceName, Is.EqualTo("MLLP in"));
        }

        [Test]
        public void A_message_that_arrives_in_two_reads_is_taken_whole()
        {
            string id = Interfaces.Create("MLLP in parts");
            string outFolder = Interfaces.AddFileEmitter(id);
            int port = HL7Platform.FreePort();
            StartTcpReceiver(new TCPIPReceiver(), id, port);

            // The split falls just before the PID segment. The first write carries the start block
            // and the header segments, and the second carries the rest with the end block.
            int split = Interfaces.Admission.IndexOf("PID|");
            using (TcpClient client = new TcpClient("127.0.0.1", port))
            {
                byte[] first = Encoding.ASCII.GetBytes(StartBlock + Interfaces.Admission.Substring(0, split));
                byte[] rest = Encoding.ASCII.GetBytes(Interfaces.Admission.Substring(split) + EndBlock);
                client.GetStream().Write(first, 0, first.Length);
                // The pause makes it likely that the two writes reach the receiver as separate
                // reads, so the receiver has to join them.
                System.Threading.Thread.Sleep(500);
                client.GetStream().Write(rest, 0, rest.Length);
                // The test waits while the connection is still open, so the receiver has to finish
                // on the end block and not on the connection closing.
                HL7Platform.WaitFor(() => Interfaces.Files(outFolder).Length == 1, "the emitted message");
            }

            StringAssert.Contains("PID|1||555^^^NORTH^MR||ROE^JANE||19850214", Interfaces.Files(outFolder)[0]);
        }

        /// <summary>A self-signed certificate for 127.0.0.1 with its key, as a PFX, made with openssl.</summary>
        private static byte[] MakeCertificate(string password)
        {
            string folder = HL7Platform.NewFolder("cert");
            Run("openssl", "req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 2 -subj /CN=127.0.0.1", folder);
            // Packs the key and certificate into a password-protected PFX, with PBE-SHA1-3DES
            // encryption and a SHA-1 MAC.
            Run("openssl", "pkcs12 -export -out cert.pfx -inkey key.pem -in cert.pem -passout pass:" + password + " -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1", folder);
            return File.ReadAllBytes(Path.Combine(folder, "cert.pfx"));
        }

        private static void Run(string program, string arguments, string folder)
        {
            // Only standard error is redirected. The test reads it to the end before WaitForExit,
            // so the process cannot block on a full pipe, and a nonzero exit code fails the test
            // with that text.
            using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true }))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.That(process.ExitCode, Is.EqualTo(0), error);
            }
        }

        [Test]
        public void A_message_sent_over_TLS_is_processed_and_acknowledged()
        {
            string id = Interfaces.Create("TLS");
            string outFolder = Interfaces.AddFileEmitter(id);
            int port = HL7Platform.FreePort();
            // The receiver is given the PFX bytes and their password, and it serves its
            // certificate from them.
            StartTcpReceiver(new TCPIPSSLReceiver { PFXCertificate = MakeCertificate("tls-pass"), CertHasPassword = true, CertPassword = "tls-pass" }, id, port);

            string ack;
            using (TcpClient client = new TcpClient("127.0.0.1", port))
            using (SslStream tls = new SslStream(client.GetStream(), false, (sender, certificate, chain, errors) => ((System.Security.Cryptography.X509Certificates.X509Certificate2)certificate).Subject == "CN=127.0.0.1"))
            {
                // The TLS handshake must finish before Exchange writes the framed message over the
                // encrypted stream.
                tls.AuthenticateAsClient("127.0.0.1");
                ack = Exchange(tls, Interfaces.LabResult);
            }

            StringAssert.Contains("MSA|AA|LAB0007", ack);
            HL7Platform.WaitFor(() => Interfaces.Files(outFolder).Length == 1, "the emitted message");
            StringAssert.Contains("OBX|1|NM|WBC^Leukocytes||7.2|10*9/L", Interfaces.Files(outFolder)[0]);
        }

        [Test]
        public void The_scheduled_file_receiver_picks_up_files_and_archives_them()
        {
            string id = Interfaces.Create("Files");
            string outFolder = Interfaces.AddFileEmitter(id);
            string inFolder = HL7Platform.NewFolder("in");
            File.WriteAllText(Path.Combine(inFolder, "admission.hl7"), Interfaces.Admission);

            // The interface folder's "File Receiver" action, filled in as a user does: the receiver
            // and, beside it, the calendar it runs on (every second).
            Folder folder = FolderService.Instance.GetByID(new SystemUserContext(), id);
            // Uses the interface folder's "File Receiver" action, which has a composite provider.
            // Its "Receiver Configuration" part wraps the job data that is filled in here.
            EditProviderAction add = (EditProviderAction)new HL7InterfaceFolderBehavior()
                .GetFolderActions(folder, new BaseActionType[0], new EntityActionType[0]).Single(a => a.Name == "File Receiver");
            CompositeContextProvider provider = (CompositeContextProvider)add.Provider;
            FileReceiver.FileReceiverJobData data = (FileReceiver.FileReceiverJobData)((ReflectionContextProvider)provider.GetProvider("Receiver Configuration")).Target;
            data.Name = "Drop folder";
            data.Directory = inFolder;
            data.ArchiveProcessedFiles = true;
            // The calendar is added as a second provider beside the configuration. A one-second
            // timespan schedule means a run starts soon after saving.
            provider.AddProvider("Calendar Information", new ReflectionContextProvider(new TimeSpanSchedule { SpecifiedTimeSpan = TimeSpan.FromSeconds(1) }));
            // OnSuccess stores the receiver and its schedule from the filled-in provider.
            add.OnSuccess(provider);

            FileReceiver receiver = folder.GetEntitiesOfType<FileReceiver>().Single();
            Assert.That(receiver.Schedule.Active, Is.True);
            HL7Platform.WaitFor(() => Interfaces.Files(outFolder).Length == 1, "the emitted message");
            StringAssert.Contains("|MSG0001|", Interfaces.Files(outFolder)[0]);
            // GetFiles searches only the top level, so archived copies in subfolders do not count.
            // The input folder must be empty because each picked-up file is moved away.
            Assert.That(Directory.GetFiles(inFolder), Is.Empty);
            // Archived files go somewhere below "Successful Files", and all levels are searched.
            // Exactly one file must be found, unchanged from what was dropped.
            string archived = Directory.GetFiles(Path.Combine(inFolder, "Successful Files"), "*", SearchOption.AllDirectories).Single();
            Assert.That(File.ReadAllText(archived), Is.EqualTo(Interfaces.Admission));
            // A file-received message takes the file's name as its source description.
            Assert.That(Interfaces.Received(id).Single().SourceDescription, Is.EqualTo("admission.hl7"));
        }
    }
}
