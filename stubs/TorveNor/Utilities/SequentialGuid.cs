// Stand-in for the platform's type TorveNor.Utilities.SequentialGuid.
using System;
using System.Threading;

namespace TorveNor.Utilities
{
    /// <summary>
    /// GUIDs that sort in the order they are made: the first eight bytes are the time and a
    /// counter, the rest random.
    /// </summary>
    public static class SequentialGuid
    {
        private static long last;

        public static Guid NewGuid()
        {
            long ticks = DateTime.UtcNow.Ticks;
            long value;
            long previous;
            do
            {
                previous = Interlocked.Read(ref last);
                value = Math.Max(ticks, previous + 1);
            }
            while (Interlocked.CompareExchange(ref last, value, previous) != previous);

            byte[] bytes = Guid.NewGuid().ToByteArray();
            byte[] time = BitConverter.GetBytes(value);
            // Guid.ToString prints the first three groups little-endian: lay the time out so that
            // the text sorts like the number.
            bytes[3] = time[7]; bytes[2] = time[6]; bytes[1] = time[5]; bytes[0] = time[4];
            bytes[5] = time[3]; bytes[4] = time[2];
            bytes[7] = time[1]; bytes[6] = time[0];
            return new Guid(bytes);
        }
    }
}
