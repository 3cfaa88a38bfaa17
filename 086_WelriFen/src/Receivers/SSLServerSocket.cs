/*
 * Accepts TLS-wrapped TCP connections on an IPv4 endpoint and collects each client's decrypted
 * text into framed messages. It raises MessageDataReceived for each message and can write back an
 * acknowledgement supplied by GetResponse. Start binds on a background thread and posts an accept.
 * Each accept callback performs the server handshake with the shared certificate, starts an
 * asynchronous read chain with a per-connection StateObject, and re-posts the next accept. SetCert
 * must run before clients connect, and StopSocket sets listenerClosed before closing so the accept
 * chain ends.
 */
using TorveNor;
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace WelriFen.Receivers
{
    /// <summary>
    ///     This class opens a secure version of the socket.
    /// </summary>
    public class SSLServerSocket
    {
        /// <summary>
        /// Static, so the certificate set through SetCert on any instance is the one every instance
        /// presents; while it is null the handshake throws and that connection is only logged by
        /// the accept handler's catch.
        /// </summary>
        private static X509Certificate2 serverCertificate = null;
        /// <summary>
        /// When set, a message is complete once the accumulated text ends with this string; when
        /// null or empty, a read shorter than 1024 bytes marks the end instead.
        /// </summary>
        public string EndFrameString { get; set; }

        public Encoding StreamEncoding { get; set; }

        internal void SetCert(X509Certificate2 cert)
        {
            serverCertificate = cert;
        }

        public String SocketIPAddress { get; set; }

        public Int32 SocketPort { get; set; }

        public Boolean SendAckMessage { get; set; }

        public Boolean KeepConnectionOpenForClient { get; set; }
        
        public delegate void ServerSocketMessageReceived(Int64 dataLength, string message);

        public delegate Byte[] ServerSocketSendResponseData(string message);

        public event ServerSocketMessageReceived MessageDataReceived;
        public event ServerSocketSendResponseData GetResponse;


        private Socket listener = null;
        /// <summary>
        /// Set by StopSocket before the listener closes, so the accept callback that then fails
        /// does not post another BeginAccept.
        /// </summary>
        private Boolean listenerClosed = false;
        private string bufferText;

        /// <summary>
        /// Port -1 makes the IPEndPoint constructor throw inside StartListening, where it is only
        /// logged, so SetPort must come before Start.
        /// </summary>
        public SSLServerSocket() : this(null, -1) { }

        public SSLServerSocket(Int32 port): this(null,port)
        {
        }

        public SSLServerSocket(String ip, Int32 port)
        {
            SocketIPAddress = ip;
            SocketPort = port;
            StreamEncoding = Encoding.UTF8;
        }



        /// <summary>
        /// Returns a text message regarding the status of the listening socket.
        /// </summary>
        /// <returns></returns>
        internal string GetStatus()
        {
            if (listener == null)
            {
                return "Socket is Not Present.  Re-start Listener.";
            }
            else
            if (listener.IsBound == true)
            {
                if (listener.Blocking == true)
                {
                    return String.Format("Socket is open and waiting for data {0}", listener.LocalEndPoint);
                }
                else
                    return "Socket open, but not listening.  Restart.";
            }
            else
                return "Socket is not bound, probably a port conflict.";
        }

        private void StartListening()
        {
            listenerClosed = false;

            try
            {
                IPEndPoint localEndPoint;


                // Without an address the socket binds to every IPv4 interface; an address
                // IPAddress.Parse rejects fails here and ends in the Fatal log below.
                if (!string.IsNullOrEmpty(this.SocketIPAddress))
                {
                    localEndPoint = new IPEndPoint(IPAddress.Parse(this.SocketIPAddress), this.SocketPort);
                }
                else
                {
                    localEndPoint = new IPEndPoint(IPAddress.Any, this.SocketPort);
                }


                listener = new Socket(AddressFamily.InterNetwork,
                SocketType.Stream, ProtocolType.Tcp);

                listener.Bind(localEndPoint);
                listener.Listen(100);

                listener.BeginAccept(
                    new AsyncCallback(AcceptInboundConnection),
                    listener);
            }
            catch (Exception ex)
            {
                // Logged rather than thrown because this runs on the thread Start creates; the
                // caller learns of it only through GetStatus.
                HL7Constants.LOG.Fatal("Could not connect socket.", ex);
            }
        }


        public void AcceptInboundConnection(IAsyncResult ar)
        {
            Socket temp = null;
            try
            {
                // Get the socket that handles the client request.
                temp = (Socket)ar.AsyncState;
                Socket handler = temp.EndAccept(ar);

                // The NetworkStream is built with ownsSocket false, so the connection ends through
                // the handler socket rather than the stream. The handshake requires no client
                // certificate and accepts only what RemoteCertCallback allows.
                handler.ReceiveTimeout = 5000;

                // Create a secure stream.
                SslStream sslStream = new SslStream(
                    new NetworkStream(handler, false),
                    false, new RemoteCertificateValidationCallback(RemoteCertCallback));
                // Authenticate the server but don't require the client to authenticate.
                sslStream.AuthenticateAsServer(serverCertificate);

                // Create the state object.
                StateObject state = new StateObject();
                state.workSocket = handler;
                state.stream = sslStream;

                // Set ouself to be asynchronously reading. 
                sslStream.BeginRead(state.buffer, 0, 1024,
                    new AsyncCallback(ReadDataFromSocketConnection), state);
            }
            catch (Exception ex)
            {

                HL7Constants.LOG.Error(ex, "An error occured accepting an inbound connection.  The listener may not be started.");

            }
            finally
            {
                // If StopSocket closes the socket between this check and BeginAccept, the
                // ObjectDisposedException is caught below and the chain ends.
                if (temp != null && listenerClosed == false)
                {
                    try
                    {
                        temp.BeginAccept(
                            new AsyncCallback(AcceptInboundConnection),
                            temp);
                    }catch (ObjectDisposedException odex)
                    {
                        HL7Constants.LOG.Error("HL7 Engine trying to restart listening on a socket that has been disposed.");
                    }
                }
            }
        }

        // Policy applied to a remote certificate.
        private Boolean RemoteCertCallback(Object sender,
             X509Certificate certificate,
             X509Chain chain,
             SslPolicyErrors sslPolicyErrors)
        {

            // Accepts a client whose certificate validated or who sent none; any other value,
            // including a combination of flags, fails the handshake.
            return sslPolicyErrors == SslPolicyErrors.None || sslPolicyErrors == SslPolicyErrors.RemoteCertificateNotAvailable;
        }

        /// <summary>
        /// Takes incoming message and triggers an event when the incoming stream closes.
        /// </summary>
        /// <param name="ar"></param>
        public void ReadDataFromSocketConnection(IAsyncResult ar)
        {
            try
            {
                string content = String.Empty;

                // Retrieve the state object and the handler socket
                // from the asynchronous state object.
                StateObject state = (StateObject)ar.AsyncState;
                Socket handler = state.workSocket;

                // Read data from the client socket. 
                int bytesRead = state.stream.EndRead(ar);

                // Zero bytes means the peer closed its side; no read is re-posted and the partial
                // text is dropped with the state.
                if (bytesRead > 0)
                {

                    // There  might be more data, so store the data received so far.
                    state.sb.Append(StreamEncoding.GetString(
                    state.buffer, 0, bytesRead));

                    // Without an end frame, a full 1024-byte read means more is coming: a
                    // 1500-byte message read as 1024 then 476 bytes completes on the second read.
                    // With one, text arriving after the end frame in the same read keeps the frame
                    // incomplete.
                    bool frameComplete = string.IsNullOrEmpty(EndFrameString)
                        ? bytesRead < 1024
                        : state.sb.ToString().EndsWith(EndFrameString);

                    // The limit is 32 * 1024 * 1024 = 33,554,432 characters. It is checked after
                    // appending, so one read past it is held before the builder is cleared and the
                    // socket closed.
                    if (!frameComplete && state.sb.Length > TCPIPSocketListener.MaxMessageLength)
                    {
                        HL7Constants.LOG.Error("No end frame within {0} characters from {1}; the connection is dropped and its data discarded.", TCPIPSocketListener.MaxMessageLength, handler.RemoteEndPoint);
                        state.sb.Clear();
                        handler.Close();
                    }
                    else if (!frameComplete)
                    {
                        // Loop around to retry. 
                        state.stream.BeginRead(state.buffer, 0, 1024,
                        new AsyncCallback(ReadDataFromSocketConnection), state);
                    } else

                    {
                        content = state.sb.ToString();
                        // All the data has been read from the 
                        // client.

                        if (MessageDataReceived != null)
                        {
                            MessageDataReceived(content.Length, content);
                        }

                        if (SendAckMessage && GetResponse != null)
                        {
                            Byte [] returnMessage = GetResponse(content);

                            state.stream.Write(returnMessage, 0, returnMessage.Length);
                        }

                        // Clearing the builder first keeps the next message from starting with
                        // this one's text.
                        if (KeepConnectionOpenForClient)
                        {
                            state.sb.Clear();
                            bufferText = null;
                            state.stream.BeginRead(state.buffer, 0, 1024, new AsyncCallback(ReadDataFromSocketConnection), state);
                        }
                        else
                        {
                            handler.Disconnect(true);
                        }
                    }

                }
                else
                {
                    HL7Constants.LOG.Debug("All data read from socket complete.");
                }

            }
            catch (Exception ex)
            {
                HL7Constants.LOG.Error(ex, "An error occured receiveing data on the TCP HL7 Listener.");
            }

        }

        internal void SetAddress(string ip)
        {
            SocketIPAddress = ip;
        }



        public string BufferText
        {
            get
            {
                return bufferText;
            }
        }

        internal void SetPort(Int32 port)
        {
            SocketPort = port;
        }

        internal void Start()
        {
            bufferText = null;
            Thread t;
            t = new Thread(new ThreadStart(() => {
                StartListening();
            }));
            t.IsBackground = true;
            t.Start();
        }
        internal void StopSocket()
        {
            HL7Constants.LOG.Debug("Checking listener and stopping it.");
            // Must come before Close, because closing completes the pending accept with an error
            // and this flag keeps its finally from re-posting.
            this.listenerClosed = true;
            if (listener != null)
            {
                HL7Constants.LOG.Debug("Closing listener.");
                try
                {
                    listener.Close();
                } finally
                {
                    // Cleared in finally, so even a failing Close leaves GetStatus reporting no
                    // socket and lets Start build a new one.
                    listener = null;
                }
            } 
        }
    }
}
