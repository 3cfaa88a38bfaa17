// Stand-in for the platform's agent socket: the live TCP connection each agent keeps to the server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TorveNor.ServiceLayer.Services.Agent
{
    /// <summary>
    /// Listens on 127.0.0.1. Each packet is its type and length (4-byte little-endian integers)
    /// and then its bytes. On connect the server sends Welcome (a 16-byte id); the agent sends
    /// InstanceAuthenticate (the instance name, UTF-8) and Ack (its client-events session id,
    /// UTF-16). The server sends a Heartbeat every interval, and Wakeup when an agent has work.
    /// </summary>
    public class AgentSocketServer
    {
        public const int InstanceAuthenticate = 1, Welcome = 2, Heartbeat = 3, Wakeup = 4, Ack = 5;

        private static readonly Log log = new Log("AgentSocketServer");
        private readonly TcpListener listener;
        private readonly Timer heartbeat;
        private readonly List<Connection> connections = new List<Connection>();
        private volatile bool stopped;

        public AgentSocketServer(int port, TimeSpan heartbeatInterval)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true, Name = "agent socket" }.Start();
            heartbeat = new Timer(s => SendToAll(Heartbeat, new byte[0]), null, heartbeatInterval, heartbeatInterval);
        }

        public int Port { get; private set; }

        /// <summary>The instance names the connected agents authenticated with.</summary>
        public string[] ConnectedInstances
        {
            get
            {
                lock (connections)
                {
                    return connections.ConvertAll(c => c.InstanceName).ToArray();
                }
            }
        }

        public void WakeAll()
        {
            SendToAll(Wakeup, new byte[0]);
        }

        public void SendHeartbeat()
        {
            SendToAll(Heartbeat, new byte[0]);
        }

        public void Stop()
        {
            stopped = true;
            heartbeat.Dispose();
            listener.Stop();
            lock (connections)
            {
                foreach (Connection connection in connections)
                {
                    connection.Client.Close();
                }
                connections.Clear();
            }
        }

        private void Accept()
        {
            while (!stopped)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                Connection connection = new Connection { Client = client };
                lock (connections)
                {
                    connections.Add(connection);
                }
                Send(connection, Welcome, Guid.NewGuid().ToByteArray());
                new Thread(() => Receive(connection)) { IsBackground = true }.Start();
            }
        }

        private void Receive(Connection connection)
        {
            try
            {
                BinaryReader reader = new BinaryReader(connection.Client.GetStream());
                while (true)
                {
                    int type = reader.ReadInt32();
                    byte[] data = reader.ReadBytes(reader.ReadInt32());
                    if (type == InstanceAuthenticate)
                    {
                        connection.InstanceName = Encoding.UTF8.GetString(data);
                        log.Debug("Agent connected for instance {0}", connection.InstanceName);
                    }
                    else if (type == Ack)
                    {
                        connection.SessionId = Encoding.Unicode.GetString(data);
                    }
                }
            }
            catch (Exception)
            {
                // The agent went away.
            }
            lock (connections)
            {
                connections.Remove(connection);
            }
            connection.Client.Close();
        }

        private void SendToAll(int type, byte[] data)
        {
            Connection[] all;
            lock (connections)
            {
                all = connections.ToArray();
            }
            foreach (Connection connection in all)
            {
                Send(connection, type, data);
            }
        }

        private static void Send(Connection connection, int type, byte[] data)
        {
            byte[] packet = new byte[8 + data.Length];
            BitConverter.GetBytes(type).CopyTo(packet, 0);
            BitConverter.GetBytes(data.Length).CopyTo(packet, 4);
            data.CopyTo(packet, 8);
            try
            {
                lock (connection)
                {
                    connection.Client.GetStream().Write(packet, 0, packet.Length);
                }
            }
            catch (Exception)
            {
                connection.Client.Close();
            }
        }

        private class Connection
        {
            public TcpClient Client;
            public string InstanceName;
            public string SessionId;
        }
    }
}
