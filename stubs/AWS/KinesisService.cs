// Stand-in for Amazon Kinesis: streams of shards splitting the 128-bit hash key range; a record
// goes to the shard whose range holds the MD5 of its partition key (or its explicit hash key).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace AwsServer
{
    public class KinesisService
    {
        public class Record
        {
            public string PartitionKey;
            public byte[] Data;
            public string SequenceNumber;
        }

        public class Shard
        {
            public string ShardId;
            public BigInteger StartingHashKey;
            public BigInteger EndingHashKey;
            public readonly List<Record> Records = new List<Record>();
        }

        private readonly Dictionary<string, Shard[]> streams = new Dictionary<string, Shard[]>();
        private long sequence = 49500000000000000L;

        public void CreateStream(string name, int shardCount)
        {
            BigInteger max = BigInteger.Pow(2, 128) - 1;
            BigInteger size = (max + 1) / shardCount;
            Shard[] shards = Enumerable.Range(0, shardCount).Select(i => new Shard
            {
                ShardId = "shardId-" + i.ToString("D12"),
                StartingHashKey = size * i,
                EndingHashKey = i == shardCount - 1 ? max : size * (i + 1) - 1
            }).ToArray();
            lock (streams)
            {
                if (streams.ContainsKey(name))
                    throw new AwsException("ResourceInUseException", "Stream " + name + " already exists");
                streams[name] = shards;
            }
        }

        public Shard[] GetStream(string name)
        {
            lock (streams)
            {
                Shard[] shards;
                if (name == null || !streams.TryGetValue(name, out shards))
                    throw new AwsException("ResourceNotFoundException", "Stream " + name + " under account 000000000000 not found.");
                return shards;
            }
        }

        public JObject Handle(string operation, JObject request)
        {
            switch (operation)
            {
                case "CreateStream":
                    CreateStream((string)request["StreamName"], (int?)request["ShardCount"] ?? 1);
                    return new JObject();
                case "PutRecord":
                    return PutRecord(request);
                default:
                    throw new AwsException("UnknownOperationException", "Kinesis operation " + operation + " is not supported");
            }
        }

        private JObject PutRecord(JObject request)
        {
            Shard[] shards = GetStream((string)request["StreamName"]);
            string partitionKey = (string)request["PartitionKey"];
            if (string.IsNullOrEmpty(partitionKey))
                throw new AwsException("ValidationException", "1 validation error detected: Value null at 'partitionKey' failed to satisfy constraint: Member must not be null");
            byte[] data = request["Data"] == null ? null : Convert.FromBase64String((string)request["Data"]);
            if (data == null)
                throw new AwsException("ValidationException", "1 validation error detected: Value null at 'data' failed to satisfy constraint: Member must not be null");
            BigInteger hash;
            string explicitHashKey = (string)request["ExplicitHashKey"];
            if (!string.IsNullOrEmpty(explicitHashKey))
            {
                if (!BigInteger.TryParse(explicitHashKey, NumberStyles.None, CultureInfo.InvariantCulture, out hash) || hash >= BigInteger.Pow(2, 128))
                    throw new AwsException("InvalidArgumentException", "Invalid ExplicitHashKey: " + explicitHashKey);
            }
            else
            {
                byte[] md5 = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(partitionKey));
                hash = new BigInteger(md5.Reverse().Concat(new byte[] { 0 }).ToArray());
            }
            Shard shard = shards.First(s => hash >= s.StartingHashKey && hash <= s.EndingHashKey);
            Record record;
            lock (shard)
            {
                record = new Record { PartitionKey = partitionKey, Data = data, SequenceNumber = (System.Threading.Interlocked.Increment(ref sequence)).ToString(CultureInfo.InvariantCulture).PadLeft(56, '4') };
                shard.Records.Add(record);
            }
            return new JObject { ["ShardId"] = shard.ShardId, ["SequenceNumber"] = record.SequenceNumber };
        }
    }
}
