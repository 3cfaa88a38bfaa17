/*
 * On a control instance, exposes LocalControlInstanceCommunicationService over a named pipe at the
 * proxy's service URL, with the same error-catching and user-context-cleanup behaviors as the HTTP
 * host. On any other instance, Start returns without doing anything and Initialized stays false.
 * The host is started once, and Stop closes it without clearing the field.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using TorveNor;
using TorveNor.ServiceLayer.Services.ServerManagement.Communication;
using static TorveNor.ServiceLayer.Settings;
using TorveNor.ServiceLayer.Utilities;
using DecisionsWCFServices.Utilities;

namespace Decisions.Hosting.Service.Synchronization
{
	public static class LocalControlInstanceCommunicationHost
	{
		private static ServiceHost localServiceHost;
		private static bool initialized = false;
		private static Log log = new Log(typeof(LocalControlInstanceCommunicationHost));

		public static bool Initialized
		{
			get { return initialized; }
		}

		public static void Start()
		{
			try
			{
				// Non-control instances return silently here, so no exception is raised and
				// nothing is logged.
				if (InstanceSettings.TypeOfInstance != InstanceType.ControlInstance)
					return;

				if(localServiceHost != null)
					throw new Exception("Local Control Instance Communication service has already been started");

				var url = LocalControlInstanceCommunicationProxy.GetServiceUrl();

				log.LogDebug(typeof(LocalControlInstanceCommunicationHost), "Local Control Instance Communication service is starting: {0}", url);

				localServiceHost = new ServiceHost(typeof(LocalControlInstanceCommunicationService));
				localServiceHost.Description.Behaviors.Add(new UnHandledErrorCatcherBehavior());
				localServiceHost.Description.Behaviors.Add(new CleanUserContextOnExitBehavior());
				// NetNamedPipeSecurityMode.None turns off transport security on the pipe. Named
				// pipes accept only callers on the same machine.
				localServiceHost.AddServiceEndpoint(typeof(ILocalControlInstanceCommunication), new NetNamedPipeBinding(NetNamedPipeSecurityMode.None), url);
				localServiceHost.Open();

				log.LogDebug(typeof(LocalControlInstanceCommunicationHost), "Local Control Instance Communication service started successfully at {0}", url);
				// This is set only after Open succeeds. A failure leaves localServiceHost
				// assigned, so a second Start throws the already-started exception.
				initialized = true;
			}
			catch (Exception ex)
			{
				log.LogError(typeof(LocalControlInstanceCommunicationHost), ex, "Error starting Local Control Instance Communication service at {0}");
				throw;
			}
		}

		public static  void Stop()
		{
			if(localServiceHost != null)
				localServiceHost.Close();
		}
	}
}
