// Stand-in for Amazon SQS: queues of messages; a received message is invisible for its
// visibility timeout and comes back unless it is deleted with its receipt handle.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace AwsServer
{
    public class SqsService
    {
        public class Message
        {
            public string MessageId;
            public string Body;
            public JObject Attributes;
            public DateTime VisibleAt;
            public string ReceiptHandle;
        }

        private readonly string address;
        private readonly Dictionary<string, List<Message>> queues = new Dictionary<string, List<Message>>();

        public SqsService(string address)
        {
            this.address = address;
        }

        public string CreateQueue(string name)
        {
            lock (queues)
            {
                if (!queues.ContainsKey(name))
                    queues[name] = new List<Message>();
            }
            return address + "000000000000/" + name;
        }

        public List<Message> GetQueue(string queueUrl)
        {
            string name = queueUrl == null ? null : queueUrl.TrimEnd('/').Split('/').Last();
            lock (queues)
            {
                List<Message> queue;
                if (name == null || !queues.TryGetValue(name, out queue))
                    throw new AwsException("QueueDoesNotExist", "The specified queue does not exist.");
                return queue;
            }
        }

        public JObject Handle(string operation, JObject request)
        {
            switch (operation)
            {
                case "CreateQueue":
                    return new JObject { ["QueueUrl"] = CreateQueue((string)request["QueueName"]) };
                case "GetQueueUrl":
                    {
                        string url = address + "000000000000/" + (string)request["QueueName"];
                        GetQueue(url);
                        return new JObject { ["QueueUrl"] = url };
                    }
                case "SendMessage": return Send(request);
                case "ReceiveMessage": return Receive(request);
                case "DeleteMessage":
                    Find(request).ForEach(m => Remove(request, m));
                    return new JObject();
                case "ChangeMessageVisibility":
                    {
                        List<Message> queue = GetQueue((string)request["QueueUrl"]);
                        lock (queue)
                            foreach (Message message in Find(request))
                                message.VisibleAt = DateTime.UtcNow.AddSeconds((int)request["VisibilityTimeout"]);
                        return new JObject();
                    }
                case "GetQueueAttributes":
                    {
                        List<Message> queue = GetQueue((string)request["QueueUrl"]);
                        lock (queue)
                        {
                            int visible = queue.Count(m => m.VisibleAt <= DateTime.UtcNow);
                            return new JObject
                            {
                                ["Attributes"] = new JObject
                                {
                                    ["ApproximateNumberOfMessages"] = visible.ToString(CultureInfo.InvariantCulture),
                                    ["ApproximateNumberOfMessagesNotVisible"] = (queue.Count - visible).ToString(CultureInfo.InvariantCulture)
                                }
                            };
                        }
                    }
                default:
                    throw new AwsException("UnsupportedOperation", "SQS operation " + operation + " is not supported");
            }
        }

        private List<Message> Find(JObject request)
        {
            List<Message> queue = GetQueue((string)request["QueueUrl"]);
            lock (queue)
            {
                List<Message> found = queue.Where(m => m.ReceiptHandle != null && m.ReceiptHandle == (string)request["ReceiptHandle"]).ToList();
                if (found.Count == 0)
                    throw new AwsException("ReceiptHandleIsInvalid", "The input receipt handle is invalid.");
                return found;
            }
        }

        private void Remove(JObject request, Message message)
        {
            List<Message> queue = GetQueue((string)request["QueueUrl"]);
            lock (queue)
                queue.Remove(message);
        }

        private JObject Send(JObject request)
        {
            List<Message> queue = GetQueue((string)request["QueueUrl"]);
            Message message = new Message
            {
                MessageId = Guid.NewGuid().ToString(),
                Body = (string)request["MessageBody"],
                Attributes = request["MessageAttributes"] as JObject,
                VisibleAt = DateTime.UtcNow.AddSeconds((int?)request["DelaySeconds"] ?? 0)
            };
            if (string.IsNullOrEmpty(message.Body))
                throw new AwsException("MissingParameter", "The request must contain the parameter MessageBody.");
            lock (queue)
                queue.Add(message);
            JObject response = new JObject { ["MessageId"] = message.MessageId, ["MD5OfMessageBody"] = Md5(Encoding.UTF8.GetBytes(message.Body)) };
            if (message.Attributes != null && message.Attributes.Count > 0)
                response["MD5OfMessageAttributes"] = AttributesMd5(message.Attributes);
            return response;
        }

        private JObject Receive(JObject request)
        {
            List<Message> queue = GetQueue((string)request["QueueUrl"]);
            int max = (int?)request["MaxNumberOfMessages"] ?? 1;
            int visibility = (int?)request["VisibilityTimeout"] ?? 30;
            DateTime until = DateTime.UtcNow.AddSeconds((int?)request["WaitTimeSeconds"] ?? 0);
            JArray names = request["MessageAttributeNames"] as JArray;
            while (true)
            {
                List<Message> taken;
                lock (queue)
                {
                    taken = queue.Where(m => m.VisibleAt <= DateTime.UtcNow).Take(max).ToList();
                    foreach (Message message in taken)
                    {
                        message.VisibleAt = DateTime.UtcNow.AddSeconds(visibility);
                        message.ReceiptHandle = Guid.NewGuid().ToString("N");
                    }
                }
                if (taken.Count > 0 || DateTime.UtcNow >= until)
                {
                    JArray messages = new JArray();
                    foreach (Message message in taken)
                    {
                        JObject json = new JObject { ["MessageId"] = message.MessageId, ["ReceiptHandle"] = message.ReceiptHandle, ["Body"] = message.Body, ["MD5OfBody"] = Md5(Encoding.UTF8.GetBytes(message.Body)) };
                        JObject attributes = new JObject();
                        if (message.Attributes != null && names != null)
                            foreach (JProperty attribute in message.Attributes.Properties().Where(p => names.Any(n => (string)n == "All" || (string)n == p.Name)))
                                attributes[attribute.Name] = attribute.Value;
                        if (attributes.Count > 0)
                        {
                            json["MessageAttributes"] = attributes;
                            json["MD5OfMessageAttributes"] = AttributesMd5(attributes);
                        }
                        messages.Add(json);
                    }
                    return messages.Count == 0 ? new JObject() : new JObject { ["Messages"] = messages };
                }
                Thread.Sleep(100);
            }
        }

        private static string Md5(byte[] bytes)
        {
            return AwsServer.Hex(MD5.Create().ComputeHash(bytes));
        }

        /// <summary>The MD5 of message attributes as SQS computes it: each attribute (by name) as length-prefixed name, type, transport type and value.</summary>
        private static string AttributesMd5(JObject attributes)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                foreach (JProperty attribute in attributes.Properties().OrderBy(p => p.Name, StringComparer.Ordinal))
                {
                    WriteField(stream, Encoding.UTF8.GetBytes(attribute.Name));
                    string dataType = (string)attribute.Value["DataType"];
                    WriteField(stream, Encoding.UTF8.GetBytes(dataType));
                    if (attribute.Value["BinaryValue"] != null)
                    {
                        stream.WriteByte(2);
                        WriteField(stream, Convert.FromBase64String((string)attribute.Value["BinaryValue"]));
                    }
                    else
                    {
                        stream.WriteByte(1);
                        WriteField(stream, Encoding.UTF8.GetBytes((string)attribute.Value["StringValue"]));
                    }
                }
                return Md5(stream.ToArray());
            }
        }

        private static void WriteField(Stream stream, byte[] value)
        {
            byte[] length = BitConverter.GetBytes(value.Length);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(length);
            stream.Write(length, 0, 4);
            stream.Write(value, 0, value.Length);
        }
    }
}
