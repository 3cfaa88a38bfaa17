// Stand-in for Amazon Web Services on this machine (see AwsServer):
//   AwsServer.exe [http://127.0.0.1:4566/] ACCESSKEY=SECRET ... [table=Name:hashKey[:rangeKey]] [stream=Name:shards] [queue=Name]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace AwsServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string address = args.FirstOrDefault(a => a.StartsWith("http")) ?? "http://127.0.0.1:4566/";
            Dictionary<string, string> keys = new Dictionary<string, string>();
            List<string[]> tables = new List<string[]>(), streams = new List<string[]>(), queues = new List<string[]>();
            foreach (string arg in args.Where(a => !a.StartsWith("http")))
            {
                string[] pair = arg.Split(new[] { '=' }, 2);
                if (pair.Length != 2)
                {
                    Console.Error.WriteLine("usage: AwsServer.exe [address] ACCESSKEY=SECRET ... [table=Name:hashKey[:rangeKey]] [stream=Name:shards] [queue=Name]");
                    return 2;
                }
                switch (pair[0])
                {
                    case "table": tables.Add(pair[1].Split(':')); break;
                    case "stream": streams.Add(pair[1].Split(':')); break;
                    case "queue": queues.Add(new[] { pair[1] }); break;
                    default: keys[pair[0]] = pair[1]; break;
                }
            }
            using (AwsServer server = new AwsServer(address, keys))
            {
                foreach (string[] table in tables)
                {
                    JArray schema = new JArray(new JObject { ["AttributeName"] = table[1], ["KeyType"] = "HASH" });
                    JArray definitions = new JArray(new JObject { ["AttributeName"] = table[1], ["AttributeType"] = "S" });
                    if (table.Length > 2)
                    {
                        schema.Add(new JObject { ["AttributeName"] = table[2], ["KeyType"] = "RANGE" });
                        definitions.Add(new JObject { ["AttributeName"] = table[2], ["AttributeType"] = "S" });
                    }
                    server.DynamoDB.Handle("CreateTable", new JObject { ["TableName"] = table[0], ["KeySchema"] = schema, ["AttributeDefinitions"] = definitions });
                }
                foreach (string[] stream in streams)
                    server.Kinesis.CreateStream(stream[0], stream.Length > 1 ? int.Parse(stream[1]) : 1);
                foreach (string[] queue in queues)
                    server.Sqs.CreateQueue(queue[0]);
                Console.WriteLine("AWS stand-in (DynamoDB, Kinesis, SQS) at {0}; set AWS_ENDPOINT_URL to it. Ctrl+C stops.", server.Address);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
