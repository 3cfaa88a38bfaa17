// Stand-in for the platform's type TorveNor.ServiceLayer.Settings.
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer.Services.ServiceManagement;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer
{
    /// <summary>
    /// The server's settings. They come from the settings TORVENOR_SERVER_TYPE (a ServerType name),
    /// TORVENOR_SERVER_NAME and TORVENOR_APPSTORE_URL (host:port of the application store's
    /// server; environment variables), else a production server named after this machine whose
    /// application store is this machine's 127.0.0.1:8080. The running instance's own settings
    /// are in <see cref="InstanceSettings"/>.
    /// </summary>
    public class Settings
    {
        public const string ServerTypeSetting = "TORVENOR_SERVER_TYPE";
        public const string ServerNameSetting = "TORVENOR_SERVER_NAME";
        public const string ApplicationStoreUrlSetting = "TORVENOR_APPSTORE_URL";

        private static Settings settings;

        public static Settings GetSettings()
        {
            if (settings == null)
            {
                string serverType = Environment.GetEnvironmentVariable(ServerTypeSetting);
                settings = new Settings
                {
                    ServerType = string.IsNullOrEmpty(serverType) ? ServerType.Production : (ServerType)Enum.Parse(typeof(ServerType), serverType, true),
                    ServerName = Setting(ServerNameSetting, Environment.MachineName),
                    ApplicationStoreBaseUrl = Setting(ApplicationStoreUrlSetting, "127.0.0.1:8080"),
                    DataBaseType = DataBaseTypeEnum.Local
                };
            }
            return settings;
        }

        public ServerType ServerType { get; set; }

        public string ServerName { get; set; }

        /// <summary>The host (and port) of the application store's server, without a scheme.</summary>
        public string ApplicationStoreBaseUrl { get; set; }

        private string portalBaseUrl;

        /// <summary>The portal's base URL: the one set, else the instance's address (the base URL without "API/").</summary>
        public string PortalBaseUrl
        {
            get
            {
                if (!string.IsNullOrEmpty(portalBaseUrl))
                    return portalBaseUrl;
                string baseUrl = ServiceClientFactory.BaseUrl;
                return baseUrl.EndsWith("API/", StringComparison.OrdinalIgnoreCase) ? baseUrl.Substring(0, baseUrl.Length - 4) : baseUrl;
            }
            set { portalBaseUrl = value; }
        }

        /// <summary>The kind of database the platform keeps its own data in.</summary>
        public DataBaseTypeEnum DataBaseType { get; set; }

        private static string Setting(string name, string defaultValue)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        /// <summary>
        /// The settings of the running instance: its type, from the setting TORVENOR_INSTANCE_TYPE
        /// (an InstanceType name), else a standalone instance, and its name, the instance segment
        /// of the base URL (.../decisions/&lt;name&gt;/API/).
        /// </summary>
        public static class InstanceSettings
        {
            public const string InstanceTypeSetting = "TORVENOR_INSTANCE_TYPE";

            private static readonly Dictionary<Type, EndPointDefinition> endpoints = new Dictionary<Type, EndPointDefinition>();

            static InstanceSettings()
            {
                string instanceType = Environment.GetEnvironmentVariable(InstanceTypeSetting);
                TypeOfInstance = string.IsNullOrEmpty(instanceType) ? InstanceType.Standalone : (InstanceType)Enum.Parse(typeof(InstanceType), instanceType, true);
            }

            public static InstanceType TypeOfInstance { get; set; }

            public static string AppDomainName
            {
                get
                {
                    string[] segments = new Uri(ServiceClientFactory.BaseUrl).AbsolutePath.Trim('/').Split('/');
                    int decisions = Array.IndexOf(segments, "decisions");
                    return decisions >= 0 && decisions + 1 < segments.Length ? segments[decisions + 1] : "Primary";
                }
            }

            /// <summary>The instance's endpoint of a kind (a type deriving from EndPointDefinition).</summary>
            public static EndPointDefinition GetEndpointDefinition(Type endpointType)
            {
                lock (endpoints)
                {
                    EndPointDefinition endpoint;
                    if (!endpoints.TryGetValue(endpointType, out endpoint))
                    {
                        endpoint = (EndPointDefinition)Activator.CreateInstance(endpointType);
                        endpoints[endpointType] = endpoint;
                    }
                    return endpoint;
                }
            }
        }
    }
}
