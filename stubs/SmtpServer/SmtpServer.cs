// Stand-in for the mail server the platform sends through: a small SMTP server (RFC 5321, no
// authentication, no TLS) on 127.0.0.1 that writes each message it receives to a folder, one
// .eml file per message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpServer
{
    public class SmtpServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private Thread acceptThread;
        private int messageCount;

        /// <summary>Listens on 127.0.0.1 at this port (0: a free port, see Port) once started.</summary>
        public SmtpServer(int port, string folder)
        {
            Folder = Path.GetFullPath(folder);
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        /// <summary>The folder each received message is written to.</summary>
        public string Folder { get; private set; }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        /// <summary>Raised with the path of each message once it is written.</summary>
        public event Action<string> MessageReceived;

        public void Start()
        {
            Directory.CreateDirectory(Folder);
            listener.Start();
            acceptThread = new Thread(Accept) { IsBackground = true, Name = "SMTP accept" };
            acceptThread.Start();
        }

        public void Stop()
        {
            listener.Stop();
            lock (clients)
            {
                foreach (TcpClient client in clients)
                {
                    client.Close();
                }
                clients.Clear();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                lock (clients)
                {
                    clients.Add(client);
                }
                new Thread(() => Serve(client)) { IsBackground = true, Name = "SMTP session" }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    // Latin-1 keeps every byte of an 8-bit message as it came.
                    Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
                    StreamReader reader = new StreamReader(stream, latin1);
                    StreamWriter writer = new StreamWriter(stream, latin1) { NewLine = "\r\n", AutoFlush = true };
                    writer.WriteLine("220 127.0.0.1 SMTP stand-in ready");

                    string from = null;
                    List<string> recipients = new List<string>();
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string verb = (line.Length >= 4 ? line.Substring(0, 4) : line).ToUpperInvariant();
                        switch (verb)
                        {
                            case "EHLO":
                                writer.WriteLine("250-127.0.0.1");
                                writer.WriteLine("250-8BITMIME");
                                writer.WriteLine("250 SMTPUTF8");
                                break;
                            case "HELO":
                                writer.WriteLine("250 127.0.0.1");
                                break;
                            case "MAIL":
                                from = Address(line);
                                recipients.Clear();
                                writer.WriteLine("250 OK");
                                break;
                            case "RCPT":
                                if (from == null)
                                {
                                    writer.WriteLine("503 MAIL first");
                                    break;
                                }
                                // Every recipient is accepted with 250, and no address is checked
                                // or refused.
                                recipients.Add(Address(line));
                                writer.WriteLine("250 OK");
                                break;
                            case "DATA":
                                if (recipients.Count == 0)
                                {
                                    writer.WriteLine("503 RCPT first");
                                    break;
                                }
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                string path = Save(reader, latin1, from, recipients);
                                writer.WriteLine("250 OK queued as " + Path.GetFileName(path));
                                from = null;
                                recipients.Clear();
                                if (MessageReceived != null)
                                {
                                    MessageReceived(path);
                                }
                                break;
                            case "RSET":
                                from = null;
                                recipients.Clear();
                                writer.WriteLine("250 OK");
                                break;
                            case "NOOP":
                                writer.WriteLine("250 OK");
                                break;
                            case "QUIT":
                                writer.WriteLine("221 Bye");
                                return;
                            // VRFY, which RFC 5321 names among the commands every server must
                            // implement, lands here and gets 502.
                            default:
                                writer.WriteLine("502 Command not implemented");
                                break;
                        }
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
            catch (ObjectDisposedException)
            {
                // The server stopped.
            }
            finally
            {
                lock (clients)
                {
                    clients.Remove(client);
                }
            }
        }

        /// <summary>The address between angle brackets of a MAIL FROM or RCPT TO line.</summary>
        private static string Address(string line)
        {
            int open = line.IndexOf('<');
            int close = line.IndexOf('>', Math.Max(open, 0));
            if (open >= 0 && close > open)
            {
                return line.Substring(open + 1, close - open - 1);
            }
            int colon = line.IndexOf(':');
            return colon >= 0 ? line.Substring(colon + 1).Trim() : "";
        }

        /// <summary>
        /// Reads the message up to the line holding one dot, undoes the dot-stuffing, and writes it
        /// with the envelope in X-Envelope headers before it.
        /// </summary>
        private string Save(StreamReader reader, Encoding encoding, string from, List<string> recipients)
        {
            StringBuilder message = new StringBuilder();
            message.Append("X-Envelope-From: ").Append(from).Append("\r\n");
            message.Append("X-Envelope-To: ").Append(string.Join(", ", recipients)).Append("\r\n");
            string line;
            while ((line = reader.ReadLine()) != null && line != ".")
            {
                message.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
            }
            int number = Interlocked.Increment(ref messageCount);
            string path = Path.Combine(Folder, string.Format("{0:yyyyMMdd-HHmmss-fff}-{1}.eml", DateTime.Now, number));
            File.WriteAllBytes(path, encoding.GetBytes(message.ToString()));
            return path;
        }
    }
}
