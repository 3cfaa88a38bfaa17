/*
 * Hosts one shared LocalSAMLService on a named-pipe endpoint whose path includes the app domain
 * name. The static field holds the host between Open and Close. Open throws if a host is already
 * open. Close does nothing when no host is open, and it clears the field so Open can run again.
 */
using System;
using System.ServiceModel;
using TorveNor;
using static TorveNor.ServiceLayer.Settings;
using DecisionsWCFServices.Utilities;

namespace Decisions.SAML.Service
{
	public static class LocalSAMLServiceHost
	{
		private static ServiceHost serviceHost;

		public static void Open()
		{
			if (serviceHost != null) throw new Exception("LocalSAMLServiceHost is already open");

			string endpointUrl = GetLocalServiceHostUrl();

			// All calls share this single instance, which matches the service's single-instance
			// mode.
			serviceHost = new ServiceHost(new LocalSAMLService());
			serviceHost.Description.Behaviors.Add(new UnHandledErrorCatcherBehavior());
			serviceHost.Description.Behaviors.Add(new CleanUserContextOnExitBehavior());
			serviceHost.AddServiceEndpoint(
				typeof(ILocalSAMLService),
				new NetNamedPipeBinding(NetNamedPipeSecurityMode.Transport),
				endpointUrl
			);
			serviceHost.Open();

			new Log("Server").LogDebug(null, "Local SAML service hosted on " + endpointUrl);
		}

		private static string GetLocalServiceHostUrl()
		{
			return string.Format("net.pipe://localhost/decisions/{0}/LocalSAMLService", InstanceSettings.AppDomainName);
		}

		public static void Close()
		{
			if (serviceHost == null) return;

			serviceHost.Close();
			serviceHost = null;

			new Log("Server").LogDebug(null, "Local SAML service closed");
		}
	}
}
