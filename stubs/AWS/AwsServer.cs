// Stand-in for Amazon Web Services (DynamoDB, Kinesis, SQS) on this machine: one HTTP listener
// that answers the AWS JSON protocol (X-Amz-Target) for the three services, keeping tables,
// streams and queues in memory. Requests must be signed (AWS Signature Version 4) with a key
// pair the server was given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace AwsServer
{
    /// <summary>An error the service answers with: its AWS error code and HTTP status.</summary>
    public class AwsException : Exception
    {
        public AwsException(string type, string message, int status = 400)
            : base(message)
        {
            Type = type;
            Status = status;
        }

        public string Type { get; private set; }

        public int Status { get; private set; }
    }

    public class AwsServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> keys;

        public AwsServer(string address, IDictionary<string, string> accessKeys)
        {
            Address = address.EndsWith("/") ? address : address + "/";
            keys = new Dictionary<string, string>(accessKeys);
            DynamoDB = new DynamoDBService();
            Kinesis = new KinesisService();
            Sqs = new SqsService(Address);
            listener.Prefixes.Add(Address);
            listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "AwsServer" }.Start();
        }

        public string Address { get; private set; }

        public DynamoDBService DynamoDB { get; private set; }

        public KinesisService Kinesis { get; private set; }

        public SqsService Sqs { get; private set; }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string target = context.Request.Headers["X-Amz-Target"] ?? string.Empty;
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            string service = target.Contains(".") ? target.Substring(0, target.IndexOf('.')) : string.Empty;
            string errorPrefix = service.StartsWith("AmazonSQS") ? "com.amazonaws.sqs#" : string.Empty;
            try
            {
                Authenticate(context.Request, body);
                JObject request = string.IsNullOrEmpty(body) ? new JObject() : JObject.Parse(body);
                string operation = target.Substring(target.IndexOf('.') + 1);
                JObject response;
                if (service.StartsWith("DynamoDB"))
                    response = DynamoDB.Handle(operation, request);
                else if (service.StartsWith("Kinesis"))
                    response = Kinesis.Handle(operation, request);
                else if (service.StartsWith("AmazonSQS"))
                    response = Sqs.Handle(operation, request);
                else
                    throw new AwsException("UnknownOperationException", "Unknown target '" + target + "'");
                Write(context, 200, response);
            }
            catch (AwsException e)
            {
                if (errorPrefix.Length > 0)
                    context.Response.AddHeader("x-amzn-query-error", e.Type + ";Sender");
                Write(context, e.Status, new JObject { ["__type"] = errorPrefix + e.Type, ["message"] = e.Message });
            }
            catch (Exception e)
            {
                Write(context, 500, new JObject { ["__type"] = errorPrefix + "InternalFailure", ["message"] = e.Message });
            }
        }

        private static void Write(HttpListenerContext context, int status, JObject response)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(response.ToString(Newtonsoft.Json.Formatting.None));
            context.Response.StatusCode = status;
            // Every reply is labelled application/x-amz-json-1.0 in this stub, unlike the real
            // Kinesis service, which answers with application/x-amz-json-1.1.
            context.Response.ContentType = "application/x-amz-json-1.0";
            context.Response.AddHeader("x-amzn-RequestId", Guid.NewGuid().ToString());
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>Checks the request's AWS Signature Version 4 against the secret of its access key.</summary>
        private void Authenticate(HttpListenerRequest request, string body)
        {
            string authorization = request.Headers["Authorization"];
            if (string.IsNullOrEmpty(authorization) || !authorization.StartsWith("AWS4-HMAC-SHA256 "))
                throw new AwsException("MissingAuthenticationTokenException", "Request is missing Authentication Token", 400);
            Dictionary<string, string> parts = authorization.Substring("AWS4-HMAC-SHA256 ".Length).Split(',')
                .Select(p => p.Trim().Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "");
            string[] credential = parts["Credential"].Split('/');
            string secret;
            if (!keys.TryGetValue(credential[0], out secret))
                throw new AwsException("UnrecognizedClientException", "The security token included in the request is invalid.");
            string[] signedHeaders = parts["SignedHeaders"].Split(';');
            string canonicalHeaders = string.Concat(signedHeaders.Select(h => h + ":" + string.Join(",", (request.Headers.GetValues(h) ?? new[] { h == "host" ? request.Url.Authority : "" }).Select(v => System.Text.RegularExpressions.Regex.Replace(v.Trim(), " +", " "))) + "\n"));
            string payloadHash = request.Headers["X-Amz-Content-SHA256"];
            if (string.IsNullOrEmpty(payloadHash))
                payloadHash = Hex(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(body)));
            string canonicalQuery = string.Join("&", (request.Url.Query.TrimStart('?')).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(q => q, StringComparer.Ordinal));
            string canonicalRequest = request.HttpMethod + "\n" + request.Url.AbsolutePath + "\n" + canonicalQuery + "\n" + canonicalHeaders + "\n" + parts["SignedHeaders"] + "\n" + payloadHash;
            // X-Amz-Date only enters the string to sign here, and its age is never checked, unlike
            // AWS, which rejects a signature whose timestamp is too far from its own clock.
            string date = request.Headers["X-Amz-Date"];
            // The region and service in the credential scope are only hashed into the key and
            // never matched to the target service, whereas AWS rejects a scope that names another
            // region or service.
            string scope = string.Join("/", credential.Skip(1));
            string stringToSign = "AWS4-HMAC-SHA256\n" + date + "\n" + scope + "\n" + Hex(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(canonicalRequest)));
            byte[] key = Encoding.UTF8.GetBytes("AWS4" + secret);
            foreach (string part in credential.Skip(1))
                key = Hmac(key, part);
            string signature = Hex(Hmac(key, stringToSign));
            if (signature != parts["Signature"])
                throw new AwsException("InvalidSignatureException", "The request signature we calculated does not match the signature you provided.");
        }

        private static byte[] Hmac(byte[] key, string data)
        {
            using (HMACSHA256 hmac = new HMACSHA256(key))
                return hmac.ComputeHash(Encoding.UTF8.GetBytes(data));
        }

        internal static string Hex(byte[] bytes)
        {
            return string.Concat(bytes.Select(b => b.ToString("x2")));
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
