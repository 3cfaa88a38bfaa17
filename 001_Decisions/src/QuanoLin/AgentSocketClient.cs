/*
 * Runs the agent's TCP link to the server using asynchronous socket operations. Connect starts an
 * asynchronous connect. Its completion goes through OnSocketEventArgsCompleted to ProcessConnect,
 * which calls Initialize to keep the socket, send the instance name in an authentication packet
 * and start the receive loop. ProcessReceive passes each chunk of bytes to ProcessReceivedBytes
 * and posts the next receive, and it disconnects when the server closes the stream. Outgoing
 * packets wait in sendQueue until FlushSendBuffer packs them into one buffer, and the
 * sendAsyncInProgress flag keeps a single send in flight.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Text;

using TorveNor;
using TorveNor.ServiceLayer.Services.ClientEvents;

namespace QuanoLin
{
    public class AgentSocketClient : SocketClient
    {
        private readonly Log logger = new Log("AgentSocketClient");
        private readonly SocketAsyncEventArgs receiveSocketAsyncEventArgs;
        private readonly byte[] receiveBuffer;
        private byte[] sendBuffer;
        /// <summary>
        /// 1 while a SendAsync is pending and 0 otherwise. It is written with Interlocked because
        /// the completion callback runs on another thread.
        /// </summary>
        private int sendAsyncInProgress = 0;
        private MessageHandlerMap registeredHandlers;
        /// <summary>
        /// The last connect error that was logged, so that repeated failures with the same error
        /// are logged only once.
        /// </summary>
        System.Net.Sockets.SocketError lastSocketError;

        public AgentSocketClient()
        {
            receiveSocketAsyncEventArgs = new SocketAsyncEventArgs();
            // Receives are at most 256 bytes each, so a longer message arrives across several
            // ProcessReceive calls.
            receiveBuffer = new byte[256];

            receiveSocketAsyncEventArgs.SetBuffer(receiveBuffer, 0, receiveBuffer.Length);
            receiveSocketAsyncEventArgs.Completed += OnSocketEventArgsCompleted;
            receiveSocketAsyncEventArgs.UserToken = null;

            // If this gets lost for some reason then the timer will eventually kick in.
            this.LastHeartbeatOn = DateTime.UtcNow.AddSeconds(3);
        }

        private void Initialize(Socket socket) {
            Interlocked.Exchange(ref connected, 1);
            this.socket = socket;

            // A null InstanceName is sent as an empty name, giving a packet with a zero-length
            // buffer.
            byte[] bytesToSend = System.Text.Encoding.UTF8.GetBytes(this.InstanceName ?? string.Empty);
            DataPacket packet = new DataPacket(MessageTypes.InstanceAuthenticate, bytesToSend.Length) { Buffer = bytesToSend };
            this.Send(packet);

            // ReceiveAsync returns false when it finished synchronously. In that case Completed is
            // not raised, so the result is handled here directly.
            bool retValueReceive = this.socket.ReceiveAsync(receiveSocketAsyncEventArgs);
            if (!retValueReceive) ProcessReceive(receiveSocketAsyncEventArgs);
        }

        private void OnSocketEventArgsCompleted(object sender, SocketAsyncEventArgs e)
        {
            switch (e.LastOperation)
            {
                case SocketAsyncOperation.Connect:
                    ProcessConnect(e);
                    break;
                case SocketAsyncOperation.Receive:
                    ProcessReceive(e);
                    break;
                case SocketAsyncOperation.Send:
                    break;
                default:
                    throw new Exception("Invalid operation completed");
            }
        }
        protected override MessageHandlerDelegate GetMessageHandler(MessageTypes messageType)
        {
            return this.registeredHandlers[messageType];
        }
        public override void Connect(String host, Int32 port, MessageHandlerMap map)
        {
            this.registeredHandlers = map;
            this.UniqueID = Guid.NewGuid();

            //Create Socket
            Socket newSock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            var args = new SocketAsyncEventArgs();
            args.Completed += OnSocketEventArgsCompleted;
            args.RemoteEndPoint = new DnsEndPoint(host, port, AddressFamily.InterNetwork);
            // The new socket travels in UserToken so ProcessConnect can pass it to Initialize; the
            // socket field is set only after the connect succeeds.
            args.UserToken = newSock;

            newSock.ConnectAsync(args);
        }

        public override void FlushSendBuffer()
        {
            if (this.sendQueue.Count == 0) return;
            // While a send is pending, newly queued packets stay in sendQueue until a later flush.
            if (sendAsyncInProgress == 1) return; // Async thread is still busy, so reentrancy is disabled here.

            Interlocked.Exchange(ref sendAsyncInProgress, 1);        
            this.sendBuffer = new Byte[0];

            using (MemoryStream stream = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(stream))
                {
                    logger.Debug("Sending {0} message(s)", this.sendQueue.Count);

                    // All queued packets go into one buffer and one send.
                    // BinaryWriter.Write(byte[]) adds no length prefix, so encoded packets of 10,
                    // 20 and 5 bytes become a single 35-byte buffer.
                    while (this.sendQueue.Count > 0)
                    {
                        DataPacket packet = this.sendQueue.Dequeue();

                        var dataPacketBytes = DataPacket.GetDataPacketBytes(packet);
                        writer.Write(dataPacketBytes);
                    }

                    sendBuffer = stream.ToArray();
                }
            }
            
            if (sendBuffer.Length > 0)
            {
                try
                {
                    SocketAsyncEventArgs args = new SocketAsyncEventArgs();
                    args.SetBuffer(sendBuffer, 0, sendBuffer.Length);
                    args.Completed += (object sender, SocketAsyncEventArgs completedArgs) => { 
                        // The flag is cleared whatever the send's outcome, so that the next flush
                        // can proceed.
                        Interlocked.Exchange(ref sendAsyncInProgress, 0);
                    };
                   
                    // A synchronous completion doesn't raise Completed, so the flag is cleared
                    // here instead.
                    if (!this.socket.SendAsync(args))
                        Interlocked.Exchange(ref sendAsyncInProgress, 0);
                }
                catch (SocketException)
                {                   
                    this.Disconnect();
                }
            }           
        }

        private void ProcessConnect(SocketAsyncEventArgs e)
        {
            if (e.SocketError == SocketError.Success)
            {
                try
                {
                    Socket s = e.UserToken as Socket;
                    Initialize(s);
                }
                catch (Exception ex)
                {
                    logger.Exception(ex);
                }

                // A failed Initialize is only logged; whether the socket ended up connected
                // decides which event is raised.
                if (this.socket != null && this.socket.Connected) 
                    RaiseConnectedEvent();
                else
                    RaiseDisconnectedEvent();
            }
            else
            {
                // Every failure raises Disconnected; only the log line is skipped when the error
                // repeats.
                if (e.SocketError != lastSocketError) logger.Warn("Socket not connected. Reason: {0}", e.SocketError);
                lastSocketError = e.SocketError;
                RaiseDisconnectedEvent();
            }
        }

        private void ProcessReceive(SocketAsyncEventArgs e)
        {
            try
            {
                // Zero bytes transferred means the remote side closed the connection.
                if (e.BytesTransferred > 0)
                {
                    ProcessReceivedBytes(e.Buffer, e.BytesTransferred);
                    // A false return means the next chunk is already in e, so it is processed by
                    // calling this method again.
                    if (!this.socket.ReceiveAsync(e)) ProcessReceive(e);
                }
                else
                {
                    this.Disconnect();
                }
            }
            catch (CommunicationException)
            {
                this.Disconnect();
            }
            catch (Exception ex)
            {
                // Other exceptions are logged without disconnecting.
                logger.Exception(ex);
            }
        }
    }
}
