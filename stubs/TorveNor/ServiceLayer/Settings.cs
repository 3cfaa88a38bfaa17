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

        /// <summary>The server's settings file: Settings/Settings.xml in the instance's base folder.</summary>
        public static string SettingsFilePath
        {
            get { return System.IO.Path.Combine(InstanceSettings.BaseDirectory, "Settings", "Settings.xml"); }
        }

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

        public ServerType GetServerType()
        {
            return ServerType;
        }

        public string ServerName { get; set; }

        /// <summary>The host (and port) of the application store's server, without a scheme.</summary>
        public string ApplicationStoreBaseUrl { get; set; }

        private string portalBaseUrl;

        public const string PortalUrlSetting = "TORVENOR_PORTAL_URL";

        /// <summary>
        /// The portal's base URL: the one set, else the setting TORVENOR_PORTAL_URL (an environment
        /// variable), else the instance's address (the base URL without "API/").
        /// </summary>
        public string PortalBaseUrl
        {
            get
            {
                if (!string.IsNullOrEmpty(portalBaseUrl))
                    return portalBaseUrl;
                string configured = Environment.GetEnvironmentVariable(PortalUrlSetting);
                if (!string.IsNullOrEmpty(configured))
                    return configured;
                string baseUrl = ServiceClientFactory.BaseUrl;
                return baseUrl.EndsWith("API/", StringComparison.OrdinalIgnoreCase) ? baseUrl.Substring(0, baseUrl.Length - 4) : baseUrl;
            }
            set { portalBaseUrl = value; }
        }

        /// <summary>Whether the server hosts the instances of many customers (a multi-tenant server).</summary>
        public bool IsMultiTenantServer { get; set; }

        /// <summary>Whether the server accepts any certificate of the servers it calls.</summary>
        public bool IgnoreAllCertificateErrors { get; set; }

        /// <summary>The kind of database the platform keeps its own data in.</summary>
        public DataBaseTypeEnum DataBaseType { get; set; }

        /// <summary>True while the server is taken off line (work queues stop handing out work); false by default.</summary>
        public bool Offline { get; set; }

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

            /// <summary>The folder of the running program (where the platform's assemblies are).</summary>
            public static string BaseDirectory
            {
                get { return AppDomain.CurrentDomain.BaseDirectory; }
            }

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
