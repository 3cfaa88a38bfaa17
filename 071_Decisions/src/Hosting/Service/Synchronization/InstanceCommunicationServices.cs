/*
 * Hosts the WCF endpoint that other processes use to reach this instance, over HTTP at a URL built
 * from the app domain name and "localhost". A control instance exposes
 * ILocalControlInstanceCommunication through LocalControlInstanceCommunicationService, and any
 * other instance exposes IUserInstanceCommunication through UserInstanceAccounts. Both variants
 * get the same error-catching and user-context-cleanup behaviors. Start works once per process,
 * and Initialized becomes true only after Open succeeds.
 */
using System;
using System.ServiceModel;
using TorveNor;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Services.ServerManagement.Communication;
using static TorveNor.ServiceLayer.Settings;
using TorveNor.ServiceLayer.Utilities;
using DecisionsWCFServices.Utilities;

namespace Decisions.Hosting.Service.Synchronization
{
	public static class InstanceCommunicationServices
	{
		private static ServiceHost serviceHost;
		private static bool initialized;
		private static Log log = new Log(typeof(InstanceCommunicationServices));

		public static bool Initialized
		{
			get { return initialized; }
		}

		public static void Start()
		{
			// The URL is built before the try block so the catch can include it in the error log.
			var url = UserInstanceCommunicationProxy.GetInstanceCommunicationUrl(InstanceSettings.AppDomainName, "localhost");
			try
			{
				// Once a host exists, a second Start throws. This also applies after Stop, because
				// Stop does not clear the field.
				if (serviceHost != null)
					throw new Exception("Instance Communication service has already been started");

				log.LogDebug(typeof(InstanceCommunicationServices), "Instance Communication service is starting: {0}", url);

				if (InstanceSettings.TypeOfInstance.Equals(InstanceType.ControlInstance))
				{
					// the server behind this is the one that is used by other processes to communicate with the control instance service. We also register behaviors
					// to ensure that exceptions behave correctly and User Context is set correctly on the executing thread.
					serviceHost = new ServiceHost(typeof(LocalControlInstanceCommunicationService));

					serviceHost.Description.Behaviors.Add(new UnHandledErrorCatcherBehavior());
					serviceHost.Description.Behaviors.Add(new CleanUserContextOnExitBehavior());
					// Int32.MaxValue lifts the binding's default 65536-byte message limit, so
					// large payloads are accepted.
					serviceHost.AddServiceEndpoint(typeof(ILocalControlInstanceCommunication), new BasicHttpBinding { MaxReceivedMessageSize = Int32.MaxValue }, url);   //Important we use basicHttpBinding for cross platform use
				}
				else
				{
					// the server behind this is the one that is used by other processes to communicate with the user instance service.
					serviceHost = new ServiceHost(typeof(UserInstanceAccounts));

					serviceHost.Description.Behaviors.Add(new UnHandledErrorCatcherBehavior());
					serviceHost.Description.Behaviors.Add(new CleanUserContextOnExitBehavior());
					serviceHost.AddServiceEndpoint(typeof(IUserInstanceCommunication), new BasicHttpBinding { MaxReceivedMessageSize = Int32.MaxValue }, url);  //Important we use basicHttpBinding for cross platform use
				}

				// If Open throws, serviceHost stays assigned while initialized stays false. A
				// retry then fails the already-started check.
				serviceHost.Open();

				log.LogDebug(typeof(InstanceCommunicationServices), "Instance Communication service started successfully at {0}", url);
				initialized = true;
			}
			catch (Exception ex)
			{
				log.LogError(typeof(InstanceCommunicationServices), ex, "Error starting Instance Communication service at {0}", url);
				throw;
			}
		}

		public static void Stop()
		{
			if (serviceHost != null)
				serviceHost.Close();
		}
	}
}
