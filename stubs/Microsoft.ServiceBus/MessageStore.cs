// Stand-in for the Azure Service Bus client: the messages of one queue folder. An available
// message is a file <sequence>.msg; a received (peek-locked) one is moved to locked/ under a name
// that holds its lock token and the end of its lock, so that one receiver alone gets it, even in
// another process. A lock that has ended gives the message back to the queue.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;

namespace Microsoft.ServiceBus.Messaging
{
    [DataContract]
    internal class StoredMessage
    {
        [DataMember] public string MessageId;
        [DataMember] public byte[] Body;
        [DataMember] public long SequenceNumber;
        [DataMember] public DateTime EnqueuedTimeUtc;
        [DataMember] public int DeliveryCount;
    }

    internal class MessageStore
    {
        public const string Extension = ".msg";
        /// <summary>
        /// The lock length is fixed at 60 seconds in this stub, while in Service Bus it is a
        /// setting of each queue, with 60 seconds as the default.
        /// </summary>
        private static readonly TimeSpan LockDuration = TimeSpan.FromSeconds(60);
        private static long lastSequence;

        private readonly string folder;
        private readonly string lockedFolder;

        public MessageStore(string folder)
        {
            this.folder = folder;
            lockedFolder = Path.Combine(folder, "locked");
            Directory.CreateDirectory(lockedFolder);
        }

        private static byte[] Write(StoredMessage message)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new DataContractSerializer(typeof(StoredMessage)).WriteObject(stream, message);
                return stream.ToArray();
            }
        }

        private static StoredMessage Read(string file)
        {
            using (FileStream stream = File.OpenRead(file))
            {
                return (StoredMessage)new DataContractSerializer(typeof(StoredMessage)).ReadObject(stream);
            }
        }

        public void Send(string messageId, byte[] body)
        {
            // Sequence numbers come from clock ticks in this stub and keep rising only within one
            // process, unlike the broker's own per-queue counter.
            long sequence = DateTime.UtcNow.Ticks;
            long last;
            do
            {
                last = Interlocked.Read(ref lastSequence);
                if (sequence <= last)
                    sequence = last + 1;
            }
            while (Interlocked.CompareExchange(ref lastSequence, sequence, last) != last);
            StoredMessage message = new StoredMessage { MessageId = messageId ?? Guid.NewGuid().ToString("N"), Body = body, SequenceNumber = sequence, EnqueuedTimeUtc = DateTime.UtcNow };
            string name = sequence.ToString("D20", CultureInfo.InvariantCulture) + Extension;
            string temporary = Path.Combine(folder, name + ".tmp");
            File.WriteAllBytes(temporary, Write(message));
            File.Move(temporary, Path.Combine(folder, name));
        }

        /// <summary>Gives locks that have ended back to the queue.</summary>
        private void ReleaseEndedLocks()
        {
            foreach (string file in Directory.GetFiles(lockedFolder, "*" + Extension))
            {
                string[] parts = Path.GetFileNameWithoutExtension(file).Split('_');
                long ends;
                if (parts.Length == 3 && long.TryParse(parts[2], out ends) && ends < DateTime.UtcNow.Ticks)
                    TryMove(file, Path.Combine(folder, parts[0] + Extension));
            }
        }

        private static bool TryMove(string from, string to)
        {
            try
            {
                File.Move(from, to);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>Takes the oldest available message: deletes it, or locks it for the receiver (peek-lock); null if none.</summary>
        public BrokeredMessage TryReceive(ReceiveMode mode)
        {
            ReleaseEndedLocks();
            foreach (string file in Directory.GetFiles(folder, "*" + Extension).OrderBy(f => f, StringComparer.Ordinal))
            {
                string sequence = Path.GetFileNameWithoutExtension(file);
                string lockToken = Guid.NewGuid().ToString("N");
                string locked = Path.Combine(lockedFolder, sequence + "_" + lockToken + "_" + (DateTime.UtcNow + LockDuration).Ticks.ToString(CultureInfo.InvariantCulture) + Extension);
                if (!TryMove(file, locked))
                    continue;
                StoredMessage stored = Read(locked);
                if (mode == ReceiveMode.ReceiveAndDelete)
                {
                    File.Delete(locked);
                    return new BrokeredMessage(stored, null);
                }
                // The delivery count only rises in this stub: unlike Service Bus, no message is
                // ever moved to a dead-letter queue once the count passes the queue's maximum.
                stored.DeliveryCount++;
                File.WriteAllBytes(locked, Write(stored));
                return new BrokeredMessage(stored, new MessageLock(locked, Path.Combine(folder, sequence + Extension)));
            }
            return null;
        }

        public BrokeredMessage Receive(ReceiveMode mode, TimeSpan wait)
        {
            DateTime until = DateTime.UtcNow + wait;
            while (true)
            {
                BrokeredMessage message = TryReceive(mode);
                if (message != null || DateTime.UtcNow >= until)
                    return message;
                Thread.Sleep(100);
            }
        }
    }

    /// <summary>The lock a peek-locked message holds on its file.</summary>
    internal class MessageLock
    {
        private readonly string lockedFile;
        private readonly string queueFile;

        public MessageLock(string lockedFile, string queueFile)
        {
            this.lockedFile = lockedFile;
            this.queueFile = queueFile;
        }

        public void Complete()
        {
            if (!File.Exists(lockedFile))
                throw new InvalidOperationException("The lock supplied is invalid. Either the lock expired, or the message has already been removed from the queue.");
            File.Delete(lockedFile);
        }

        /// <summary>
        /// Abandon on a lost lock does nothing in this stub, and Complete throws
        /// InvalidOperationException, while Service Bus throws MessageLockLostException for both.
        /// </summary>
        public void Abandon()
        {
            if (File.Exists(lockedFile))
                File.Move(lockedFile, queueFile);
        }
    }
}
