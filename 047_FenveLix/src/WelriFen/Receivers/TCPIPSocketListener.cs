/*
 * Accepts TCP connections and collects ASCII text from each one until the end frame string
 * appears, then passes the collected text to subscribers. Start runs StartListening on a
 * background thread, which binds the socket and begins an asynchronous accept.
 * AcceptInboundConnection posts a new accept after each connection unless StopSocket has set
 * listenerClosed. Each connection carries its own StateObject through chained BeginReceive calls
 * into ReadDataFromSocketConnection. That method raises MessageDataReceived, optionally sends back
 * the bytes from GetResponse, and then either keeps reading or disconnects.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using TorveNor;

namespace WelriFen.Receivers
{
    /// <summary>
    /// Holds the state of one connection. The same buffer is reused for every receive on that
    /// socket, and sb collects the decoded text across reads until a complete message is seen.
    /// </summary>
    public class StateObject {
        // Client socket.  
        public Socket workSocket = null;
        // Size of receive buffer.  
        public const int BufferSize = 1024;
        // Receive buffer.  
        public byte[] buffer = new byte[BufferSize];
        // Received data string.  
        public StringBuilder sb = new StringBuilder();
    }
    public class TCPIPSocketListener
    {
        /// <summary>
        /// dataLength is the length of the collected text in characters, not a byte count.
        /// </summary>
        public delegate void ServerSocketMessageReceived(long dataLength, string message);
        /// <summary>
        /// The returned bytes are sent back unchanged on the same socket that delivered the
        /// message.
        /// </summary>
        public delegate byte[] ServerSocketSendResponseData(string message);
        public event ServerSocketMessageReceived MessageDataReceived;
        public event ServerSocketSendResponseData GetResponse;

        private Socket listener;
        private static Log LOG = new Log("HL7");

        // The most characters held for one message while its end frame has not arrived; past it the
        // connection is dropped. Far above any message, embedded documents included.
        public const int MaxMessageLength = 32 * 1024 * 1024;

        /// <summary>
        /// When this is null or empty, every read that returns data counts as a complete message.
        /// </summary>
        private string _endFrameString;
        private string _ipAddress;
        private int _port;
        private bool _sendAckMessage;
        private bool keepConnectionOpen;

        public string EndFrameString
        {
            get { return _endFrameString; }
            set { _endFrameString = value; }

        }

        public string SocketIPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }
        public int SocketPort
        {
            get { return _port; }
            set { _port = value; }
        }
        public bool SendAckMessage
        {
            get { return _sendAckMessage; }
            set { _sendAckMessage = value; }
        }

        public bool KeepConnectionOpenForClient
        {
            get { return keepConnectionOpen; }
            set { keepConnectionOpen = value; }

        }
        
        /// <summary>
        /// The -1 port has to be replaced through SocketPort or SetPort before Start, because
        /// IPEndPoint rejects a negative port and StartListening would only log a fatal error.
        /// </summary>
        public TCPIPSocketListener() : this(null, -1) { }
        public TCPIPSocketListener(int port) : this(null, port) { }

        /// <summary>
        /// StopSocket sets this flag, and the accept callback reads it to decide whether to post
        /// another accept.
        /// </summary>
        private bool listenerClosed = false;
        public TCPIPSocketListener(string ip, int port)
        {
            this.SocketIPAddress = ip;
            this.SocketPort = port;
        }

        private void StartListening()
        {
            // Reset here so that a Start after StopSocket posts accepts again.
            listenerClosed = false;
            try
            {
                System.Net.IPAddress ip;

                // An empty address binds to every IPv4 interface. An unparsable address throws,
                // and the catch below logs it.
                if (!string.IsNullOrEmpty(this.SocketIPAddress))
                    ip = System.Net.IPAddress.Parse(this.SocketIPAddress);
                else
                    ip = IPAddress.Any;

                IPEndPoint localEndPoint = new IPEndPoint(ip, SocketPort);
                listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                listener.Bind(localEndPoint);
                listener.Listen(100);
                // The listener is passed as the async state so the callback can both end this
                // accept and post the next one.
                listener.BeginAccept(new AsyncCallback(AcceptInboundConnection), listener);
            }
            catch (Exception e) 
            {
                LOG.LogFatal(null,"Could not connect socket.", e);
            }
        }

        public void AcceptInboundConnection(IAsyncResult ar)
        {
            Socket socket = null;
            try
            {
                socket = (Socket)ar.AsyncState;
                Socket handler = socket.EndAccept(ar);

                StateObject state = new StateObject();
                state.workSocket = handler;
                handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                            new AsyncCallback(ReadDataFromSocketConnection), state);
            }
            catch (Exception e)
            {
                LOG.LogError(null, e, "An error occured accepting an inbound connection.  The listener may not be started.");
            }
            finally
            {
                // Runs even when this accept failed, so one bad connection does not end listening.
                // Once StopSocket has run, no new accept is posted.
                if (socket != null)
                {
                    if (!listenerClosed)
                    {
                        try
                        {
                            socket.BeginAccept(new AsyncCallback(AcceptInboundConnection), socket);
                        }
                        catch (ObjectDisposedException)
                        {
                            LOG.LogError(null, "HL7 Engine trying to restart listening on a socket that has been disposed.");
                        }
                    }
                }
            }
        }
        public void ReadDataFromSocketConnection(IAsyncResult ar)
        {
            try
            {
                String content = String.Empty;
                StateObject state = (StateObject)ar.AsyncState;
                Socket handler = state.workSocket;
                // A count of zero means the peer shut down its side, and no further receive is
                // posted.
                int bytes = handler.EndReceive(ar);
                if (bytes > 0)
                {

                    // Bytes above 127 decode as '?' under ASCII.
                    state.sb.Append(Encoding.ASCII.GetString(state.buffer, 0, bytes));
                    content = state.sb.ToString();
                    // The whole collected text is searched, so an end frame split across two
                    // 1024-byte reads is still found. Any bytes that follow the frame in the same
                    // read are delivered with this message.
                    if (string.IsNullOrEmpty(_endFrameString) || content.IndexOf(this._endFrameString) > -1)
                    {
                        // We received all the data
                        if (this.MessageDataReceived != null)
                        {
                            MessageDataReceived(content.Length, content);
                        }
                        if (this.SendAckMessage)
                        {
                            if (this.GetResponse != null)
                            {
                                // This is a blocking send that holds the callback thread until the
                                // data is handed to the socket.
                                handler.Send(this.GetResponse(content));
                            }
                        }
                        if (this.KeepConnectionOpenForClient)
                        {
                            // Cleared before the next receive so the next message starts out
                            // empty.
                            state.sb.Clear();
                            handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                                new AsyncCallback(ReadDataFromSocketConnection), state);
                        }
                        else
                        {
                            // Passing true lets the socket be reused after the disconnect.
                            handler.Disconnect(true);
                        }
                    }
                    else if (content.Length > MaxMessageLength)
                    {
                        LOG.LogError(null, "No end frame within {0} characters from {1}; the connection is dropped and its data discarded.", MaxMessageLength, handler.RemoteEndPoint);
                        state.sb.Clear();
                        handler.Close();
                    }
                    else
                    {
                        // No end frame yet, so another read is posted. sb keeps the earlier text.
                        handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                            new AsyncCallback(ReadDataFromSocketConnection), state);
                    }
                }
            }
            catch (Exception e)
            {
                LOG.LogError(null, e, "An error occured receiveing data on the TCP HL7 Listener.");
            }
        }

        /// <summary>
        /// Takes effect only the next time StartListening binds.
        /// </summary>
        internal void SetAddress(string ip)
        {
            this.SocketIPAddress = ip;
        }
        internal void SetPort(int port)
        {
            this.SocketPort = port;
        }
        internal void Start()
        {
            // Being a background thread, it does not keep the process alive. StartListening
            // returns right after BeginAccept, and the callbacks then run on thread-pool threads.
            new Thread(() =>
            {
                StartListening();
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The flag is set before closing so that the accept callback triggered by the close does
        /// not post another accept. Connections already accepted stay open.
        /// </summary>
        internal void StopSocket()
        {
            LOG.LogDebug(null, "Checking listener and stopping it.");
            this.listenerClosed = true;
            if (listener != null)
            {
                LOG.LogDebug(null, "Closing listener.");
                listener.Close();
            }
            
        }
    }
}
