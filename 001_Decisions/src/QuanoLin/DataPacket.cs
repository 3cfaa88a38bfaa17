using System;
using System.IO;

namespace QuanoLin
{
    /// <summary>
    /// One message on the live socket. On the wire: the type and the length (each a 4-byte
    /// little-endian integer), then the bytes.
    /// </summary>
    public class DataPacket
    {
        public const int HeaderLength = 8;

        public DataPacket(MessageTypes messageType, int length)
        {
            MessageType = messageType;
            Buffer = new byte[length];
        }

        public MessageTypes MessageType { get; private set; }

        public byte[] Buffer { get; set; }

        public static byte[] GetDataPacketBytes(DataPacket packet)
        {
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write((int)packet.MessageType);
                writer.Write(packet.Buffer.Length);
                writer.Write(packet.Buffer);
                writer.Flush();
                return stream.ToArray();
            }
        }
    }
}
