// Stand-in for the Azure Service Bus client: reads a connection string and finds the namespace's
// queues, which are kept on this machine, one folder per queue under
// <store>/<namespace host>/<queue name> (the store: the environment variable SERVICEBUS_STORE,
// else "servicebus" in the temp folder). A queue exists when its folder does.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.ServiceBus.Messaging;

namespace Microsoft.ServiceBus
{
    /// <summary>
    /// Parse splits the string at semicolons into key=value pairs whose keys ignore case, a later
    /// key replacing an earlier one, and keeps only the host of an sb Endpoint; GetQueueFolder
    /// rejects names with characters invalid in file names before looking under StoreRoot.
    /// </summary>
    internal class ServiceBusConnection
    {
        private ServiceBusConnection(string host)
        {
            Host = host;
        }

        public string Host { get; private set; }

        public static string StoreRoot
        {
            get
            {
                string root = Environment.GetEnvironmentVariable("SERVICEBUS_STORE");
                return string.IsNullOrEmpty(root) ? Path.Combine(Path.GetTempPath(), "servicebus") : root;
            }
        }

        /// <summary>Reads "Endpoint=sb://host/;SharedAccessKeyName=...;SharedAccessKey=...".</summary>
        public static ServiceBusConnection Parse(string connectionString)
        {
            if (string.IsNullOrWhiteSpace(connectionString))
                throw new ArgumentException("The connection string is empty.", "connectionString");
            Dictionary<string, string> parts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string part in connectionString.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = part.IndexOf('=');
                if (equals <= 0)
                    throw new ArgumentException("The connection string is not in the expected format: '" + part + "'.", "connectionString");
                parts[part.Substring(0, equals).Trim()] = part.Substring(equals + 1).Trim();
            }
            string endpoint;
            Uri uri;
            if (!parts.TryGetValue("Endpoint", out endpoint) || !Uri.TryCreate(endpoint, UriKind.Absolute, out uri) || uri.Scheme != "sb")
                throw new ArgumentException("The connection string has no Endpoint of the form sb://namespace/.", "connectionString");
            return new ServiceBusConnection(uri.Host);
        }

        public string GetQueueFolder(string queueName)
        {
            if (string.IsNullOrEmpty(queueName) || queueName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new ArgumentException("Invalid queue name '" + queueName + "'.", "queueName");
            string folder = Path.Combine(StoreRoot, Host, queueName);
            if (!Directory.Exists(folder))
                throw new MessagingEntityNotFoundException("The messaging entity '" + Host + "/" + queueName + "' could not be found.");
            return folder;
        }
    }
}
