/*
 * Accepts plain TCP connections on an IPv4 endpoint and turns each client's byte stream into text
 * messages. It raises MessageDataReceived per message and can send back the bytes GetResponse
 * returns. Start binds on a background thread and posts one accept. Each accept callback starts a
 * BeginReceive chain with its own StateObject and re-posts the accept unless StopSocket has set
 * listenerClosed. Each receive appends decoded text, then delivers it once EndFrameString appears,
 * drops the connection past MaxMessageLength, or stores the partial text in bufferText and
 * receives again.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TorveNor;


namespace WelriFen.Receivers
{
    /// <summary>
    ///     TCPIPSocketListener just listens to a port....until it receives an HL7 Message.
    /// </summary>
    public class TCPIPSocketListener
    {
        private static Log LOG = new Log("HL7");

        /// <summary>
        /// The most characters held for one message while its end frame has not arrived; past it the
        /// connection is dropped. Far above any message, embedded documents included.
        /// </summary>
        public const Int32 MaxMessageLength = 32 * 1024 * 1024;

        /// <summary>
        /// Searched for anywhere in the accumulated text, so bytes that follow the end frame in the
        /// same receive are delivered with the message; null or empty makes every non-empty receive
        /// a complete message.
        /// </summary>
        public string EndFrameString { get; set; }

        public Encoding StreamEncoding { get; set; }

        public string SocketIPAddress { get; set; }

        public Int32 SocketPort { get; set; }

        public Boolean SendAckMessage { get; set; }

        public Boolean KeepConnectionOpenForClient { get; set; }



        public delegate void ServerSocketMessageReceived(Int64 dataLength, string message);

        public delegate byte[] ServerSocketSendResponseData(string message);

        public event ServerSocketMessageReceived MessageDataReceived;
        public event ServerSocketSendResponseData GetResponse;


        private Socket listener = null;
        private Boolean listenerClosed = false;
        /// <summary>
        /// One field for the whole listener, so with several clients mid-message it holds whichever
        /// partial text was stored last.
        /// </summary>
        private string bufferText;

        /// <summary>
        /// Port -1 makes the IPEndPoint constructor throw in StartListening, where it is only
        /// logged, so SetPort has to be called before Start.
        /// </summary>
        public TCPIPSocketListener() : this(null, -1) { }

        public TCPIPSocketListener(Int32 port)
            : this(null, port)
        {
        }

        public TCPIPSocketListener(String ip, Int32 port)
        {
            SocketIPAddress = ip;
            SocketPort = port;
            StreamEncoding = Encoding.ASCII;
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
            }else
            if (listener.IsBound == true)
            {
                if (listener.Blocking == true)
                {
                    return String.Format("Socket is open and waiting for data {0}", listener.LocalEndPoint);
                }else
                return "Socket open, but not listening.  Restart.";
            }else
                return "Socket is not bound, probably a port conflict.";
  
      
        }


        private void StartListening()
        {
            listenerClosed = false;

            try
            {
                IPEndPoint localEndPoint;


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
                // Logged rather than thrown because this runs on the thread Start creates; a
                // failed Bind leaves an unbound socket that GetStatus reports as a likely port
                // conflict.
                LOG.Fatal("Could not connect socket.", ex);
            }
        }

        /// <summary>
        /// Runs on an I/O thread for each accepted client; whether or not starting the receive
        /// fails, the finally re-posts BeginAccept so later clients are still taken until
        /// StopSocket sets listenerClosed.
        /// </summary>
        public void AcceptInboundConnection(IAsyncResult ar)
        {
            Socket temp = null;
            try
            {
                // Get the socket that handles the client request.
                temp = (Socket)ar.AsyncState;
                Socket handler = temp.EndAccept(ar);

                handler.ReceiveTimeout = 5000;


                // Create the state object.
                StateObject state = new StateObject();
                state.workSocket = handler;

                handler.BeginReceive(state.buffer, 0, 1024, 0,
                new AsyncCallback(ReadDataFromSocketConnection), state);
            }
            catch (Exception ex)
            {
                LOG.Error(ex, "An error occured accepting an inbound connection.  The listener may not be started.");

            }
            finally
            {
                // If StopSocket closes the socket between this check and BeginAccept, the
                // ObjectDisposedException is caught below and the accept chain ends.
                if (temp != null && listenerClosed == false)
                {
                    try
                    {
                        temp.BeginAccept(
                            new AsyncCallback(AcceptInboundConnection),
                            temp);
                    }
                    catch (ObjectDisposedException odex)
                    {
                        LOG.Error("HL7 Engine trying to restart listening on a socket that has been disposed.");
                    }
                }
            }
        }

        /// <summary>
        /// Exceptions here, including a failed Send or Disconnect, are only logged, which leaves
        /// that client with no pending receive.
        /// </summary>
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
                int bytesRead = handler.EndReceive(ar);

                // Zero bytes means the peer closed its side; nothing is logged, no receive is
                // posted, and any partial text survives only in bufferText.
                if (bytesRead > 0)
                {
                    // There  might be more data, so store the data received so far.
                    state.sb.Append(StreamEncoding.GetString(
                    state.buffer, 0, bytesRead));

                    // Check for end-of-file tag. If it is not there, read
                    // more data.
                    content = state.sb.ToString();

                    // Until the end frame has arrived we don't have the whole HL7 Message yet.  Loop in again and get the text.
                    if (string.IsNullOrEmpty(EndFrameString) || content.IndexOf(EndFrameString) > -1)
                    {

                        // All the data has been read from the 
                        // client.

                        if (MessageDataReceived != null)
                        {
                            // Handlers run synchronously on this I/O callback thread with the full
                            // accumulated text, so the acknowledgement and the next receive wait
                            // until they return.
                            MessageDataReceived(content.Length, content);
                        }
                        if (SendAckMessage && GetResponse != null)
                        {
                            byte[] returnMessage = GetResponse(content);

                            // Sent synchronously, before the next receive is posted or the
                            // connection is disconnected.
                            handler.Send(returnMessage);
                        }
                        if (KeepConnectionOpenForClient)
                        {
                            state.sb.Clear();
                            bufferText = null;
                            handler.BeginReceive(state.buffer, 0, 1024, 0, new AsyncCallback(ReadDataFromSocketConnection), state);
                        }
                        else
                        {
                            handler.Disconnect(true);
                        }
                    }
                    else if (content.Length > MaxMessageLength)
                    {
                        // Reached only while the end frame is still missing and the text exceeds
                        // 32 * 1024 * 1024 = 33,554,432 characters. The check follows the append,
                        // so one receive past the limit is held before the builder is cleared and
                        // the socket closed.
                        HL7Constants.LOG.Error("No end frame within {0} characters from {1}; the connection is dropped and its data discarded.", MaxMessageLength, handler.RemoteEndPoint);
                        state.sb.Clear();
                        bufferText = null;
                        handler.Close();
                    }
                    else
                    {
                        // Exposed through BufferText so the partial message can be read while more
                        // bytes are awaited.
                        bufferText = content;
                        HL7Constants.LOG.Info("Buffer text is being stored because we are expecting more characters.  Enable Debug for detailed character list.");
                        if (HL7Constants.LOG.IsDebugEnabled)
                        {
                            try
                            {
                                HL7Constants.LOG.Debug("The last ten characters in this message text are: ");
                                // Prints the last ten characters as two-digit hex, showing which
                                // bytes ended the text when EndFrameString was not found; the
                                // catch keeps a logging failure from skipping the receive below.
                                for (int idx = bufferText.Length - 10; idx < bufferText.Length; idx++)
                                {
                                    HL7Constants.LOG.Debug("    Character {0} is [0x{1}]", idx, System.Convert.ToByte(bufferText[idx]).ToString("X2"));
                                }
                            }catch(Exception e)
                            {
                                HL7Constants.LOG.Error(e, "Error occured processing characters of end of hl7 message.");
                            }
                        }
                        // Reuses the same state, so the next chunk is appended to the text already
                        // held.
                        handler.BeginReceive(state.buffer, 0, 1024, 0, new AsyncCallback(ReadDataFromSocketConnection), state);
                    }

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

        /// <summary>
        /// Clears bufferText and runs StartListening on a background thread, which ends once the
        /// first accept is posted and does not keep the process alive.
        /// </summary>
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
            LOG.Debug("Checking listener and stopping it.");
            // Set before Close because closing completes the pending accept with an error, and
            // this flag keeps its finally from posting another accept.
            this.listenerClosed = true;
            if (listener != null)
            {
                LOG.Debug("Closing listener.");
                try
                {
                    listener.Close();
                }finally
                {
                    // Cleared in finally, so even a failing Close leaves GetStatus reporting no
                    // socket and Start free to build a new one.
                    listener = null;
                }
            }
        }
    }
}
