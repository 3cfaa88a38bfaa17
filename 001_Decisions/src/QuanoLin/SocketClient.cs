/*
 * Turns a stream of received bytes into packets and dispatches them. Each call to
 * ProcessReceivedBytes appends to a shared buffer, cuts off every complete packet (a type, a body
 * length, then the body) and keeps any partial tail for the next call. Only after releasing the
 * lock does it hand each packet to the handler its subclass supplies. Send only queues; subclasses
 * provide Connect, FlushSendBuffer and the handler lookup. Disconnect ends a connection once,
 * clears the buffer and raises Disconnected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using TorveNor;

namespace QuanoLin
{
    /// <summary>
    /// One end of the live socket: queues packets to send, cuts the received bytes into packets
    /// and hands each to the handler of its type.
    /// </summary>
    public abstract class SocketClient
    {
        private static readonly Log log = new Log("SocketClient");
        /// <summary>
        /// Holds 1 while connected and 0 otherwise; Disconnect swaps it atomically.
        /// </summary>
        protected int connected;
        protected Socket socket;
        protected readonly Queue<DataPacket> sendQueue = new Queue<DataPacket>();
        private readonly MemoryStream received = new MemoryStream();

        public event EventHandler Connected;

        public event EventHandler Disconnected;

        public string InstanceName { get; set; }

        public Guid UniqueID { get; set; }

        public DateTime LastHeartbeatOn { get; set; }

        public bool IsConnected
        {
            get { return connected == 1 && socket != null && socket.Connected; }
        }

        public abstract void Connect(string host, int port, MessageHandlerMap map);

        public abstract void FlushSendBuffer();

        protected abstract MessageHandlerDelegate GetMessageHandler(MessageTypes messageType);

        public void Send(DataPacket packet)
        {
            sendQueue.Enqueue(packet);
        }

        public void Disconnect()
        {
            // Exchange returns the old value, so a repeated or concurrent call sees 0 and returns
            // at once, and teardown and the Disconnected event happen once per connection.
            if (Interlocked.Exchange(ref connected, 0) == 0) return;
            try
            {
                // A SocketException here is swallowed so that Close and the Disconnected event
                // still run.
                socket.Shutdown(SocketShutdown.Both);
            }
            catch (SocketException)
            {
            }
            socket.Close();
            lock (received)
            {
                // Drops any partial packet so it cannot be joined to bytes from a later
                // connection.
                received.SetLength(0);
            }
            RaiseDisconnectedEvent();
        }

        protected void RaiseConnectedEvent()
        {
            Connected?.Invoke(this, EventArgs.Empty);
        }

        protected void RaiseDisconnectedEvent()
        {
            Disconnected?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Adds received bytes; each whole packet among them goes to its handler.</summary>
        protected void ProcessReceivedBytes(byte[] buffer, int count)
        {
            // Packets are gathered under the lock but dispatched after it, so handlers never run
            // while the received buffer is locked.
            List<DataPacket> packets = new List<DataPacket>();
            lock (received)
            {
                received.Write(buffer, 0, count);
                byte[] bytes = received.ToArray();
                int offset = 0;
                while (bytes.Length - offset >= DataPacket.HeaderLength)
                {
                    int length = BitConverter.ToInt32(bytes, offset + 4);
                    // With a header saying length 10 but only 6 body bytes after it, 6 < 10, so
                    // the loop stops and those bytes stay buffered for the next call.
                    if (bytes.Length - offset - DataPacket.HeaderLength < length) break;
                    DataPacket packet = new DataPacket((MessageTypes)BitConverter.ToInt32(bytes, offset), length);
                    Array.Copy(bytes, offset + DataPacket.HeaderLength, packet.Buffer, 0, length);
                    packets.Add(packet);
                    offset += DataPacket.HeaderLength + length;
                }
                received.SetLength(0);
                received.Write(bytes, offset, bytes.Length - offset);
            }
            foreach (DataPacket packet in packets)
            {
                MessageHandlerDelegate handler = GetMessageHandler(packet.MessageType);
                if (handler != null)
                {
                    handler(this, packet);
                }
                else
                {
                    log.Warn("No handler for message {0}", packet.MessageType);
                }
            }
        }
    }
}
