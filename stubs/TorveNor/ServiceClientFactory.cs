// Stand-in for the platform's type TorveNor.ServiceClientFactory.
using System;
using System.ServiceModel.Channels;

namespace TorveNor
{
    /// <summary>
    /// Where the platform's services are reached. BaseUrl comes from the setting
    /// TORVENOR_BASE_URL (an environment variable), else this machine's default address.
    /// </summary>
    public static class ServiceClientFactory
    {
        public const string BaseUrlSetting = "TORVENOR_BASE_URL";

        private const string DefaultBaseUrl = "http://127.0.0.1:8080/decisions/Primary/API/";

        static ServiceClientFactory()
        {
            string configured = Environment.GetEnvironmentVariable(BaseUrlSetting);
            BaseUrl = string.IsNullOrEmpty(configured) ? DefaultBaseUrl : configured;
            Binding = new TorveNor.Net.PlatformBinding { MaxReceivedMessageSize = int.MaxValue };
        }

        public static string BaseUrl { get; set; }

        public static Binding Binding { get; set; }

        /// <summary>The name of the instance the clients talk to: the instance segment of BaseUrl (.../decisions/&lt;name&gt;/API/).</summary>
        public static string InstanceName
        {
            get { return TorveNor.ServiceLayer.Settings.InstanceSettings.AppDomainName; }
        }
    }
}
