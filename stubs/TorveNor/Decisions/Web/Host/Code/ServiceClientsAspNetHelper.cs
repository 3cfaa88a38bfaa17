// Stand-in for the platform's type Decisions.Web.Host.Code.ServiceClientsAspNetHelper.
using System.Configuration;
using TorveNor;

namespace Decisions.Web.Host.Code
{
    /// <summary>Sets up the service clients of a web page of the portal.</summary>
    public static class ServiceClientsAspNetHelper
    {
        /// <summary>
        /// The clients reach the platform's services at the web application's setting
        /// TORVENOR_BASE_URL (appSettings of web.config) when it has one, else where
        /// ServiceClientFactory says (its environment variable or default).
        /// </summary>
        public static void Setup()
        {
            string baseUrl = ConfigurationManager.AppSettings[ServiceClientFactory.BaseUrlSetting];
            if (!string.IsNullOrEmpty(baseUrl))
            {
                ServiceClientFactory.BaseUrl = baseUrl;
            }
        }

        /// <summary>Connects the clients to an instance; the stand-in web host serves only the instance its base address names.</summary>
        public static void Setup(string instanceName)
        {
            Setup();
            if (!string.Equals(instanceName, GetCurrentInstanceName(), System.StringComparison.OrdinalIgnoreCase))
                throw new System.InvalidOperationException("Unknown instance '" + instanceName + "'");
        }

        public static string GetCurrentInstanceName()
        {
            return ServiceClientFactory.InstanceName;
        }
    }
}
