/*
 * Hosts the synchronization WCF endpoints inside the current instance.
 * AccountsSynchronizationServices.Start picks the account service by instance type:
 * ControlInstanceAccounts behind IControlInstanceAccounts on the control instance, and
 * UserInstanceAccounts behind IUserInstanceAccounts elsewhere.
 * ModulesSynchronizationServices.Start refuses to run anywhere but the control instance. Each
 * class keeps one static ServiceHost, built with the same two behaviors and a BasicHttpBinding
 * endpoint at a URL derived from the app domain name and localhost, and a second Start throws. Any
 * startup error is logged with the URL and rethrown to the caller.
 */
using TorveNor;
using TorveNor.ServiceLayer.Services.ServerManagement;
using static TorveNor.ServiceLayer.Settings;
using TorveNor.ServiceLayer.Utilities;
using DecisionsWCFServices.Utilities;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace Decisions.ApplicationStore.Service.Synchronization
{
    public static class AccountsSynchronizationServices
    {
        /// <summary>
        /// Non-null once Start has created a host; this is the check that rejects a second Start.
        /// </summary>
        private static ServiceHost serviceHost;
        private static Log log = new Log(typeof(AccountsSynchronizationServices));
        /// <summary>
        /// Set only after Open succeeds, so Initialized stays false when startup throws.
        /// </summary>
        private static bool initialized = false;

        public static bool Initialized
        {
            get { return initialized; }
        }

        public static void Start()
        {
            // The URL is computed before the try block so the error log in the catch can report
            // it.
            String serviceUrl = AccountsSynchronizationProxies.GetAccountSynchronizationUrl(InstanceSettings.AppDomainName, "localhost");
            try
            {
                if (serviceHost != null)
                    throw new Exception("Accounts Synchronization service has already been started");

                log.LogDebug(typeof(AccountsSynchronizationServices), "Accounts Synchronization service starting: {0}", serviceUrl);
                if (InstanceSettings.TypeOfInstance == InstanceType.Control)
                {
                    // The host gets no base addresses; the endpoint's full URL is given to
                    // AddServiceEndpoint instead.
                    serviceHost = new ServiceHost(typeof(ControlInstanceAccounts), new Uri[] { });
                    // Both behaviors are added before Open, since WCF applies the service
                    // description as it stands when the host opens.
                    serviceHost.Description.Behaviors.Add(new UnHandledErrorCatcherBehavior());
                    serviceHost.Description.Behaviors.Add(new CleanUserContextOnExitBehavior());
                    serviceHost.AddServiceEndpoint(typeof(IControlInstanceAccounts), new BasicHttpBinding(), serviceUrl);
                }
                else
                {
                    serviceHost = new ServiceHost(typeof(UserInstanceAccounts), new Uri[] { });
                    serviceHost.Description.Behaviors.Add(new UnHandledErrorCatcherBehavior());
                    serviceHost.Description.Behaviors.Add(new CleanUserContextOnExitBehavior());
                    serviceHost.AddServiceEndpoint(typeof(IUserInstanceAccounts), new BasicHttpBinding(), serviceUrl);
                }
                serviceHost.Open();
                log.LogDebug(typeof(AccountsSynchronizationServices), "Accounts Synchronization service started successfully at {0}", serviceUrl);
                initialized = true;
            }
            catch (Exception e)
            {
                log.LogError(typeof(AccountsSynchronizationServices), e, "Error starting Accounts Synchronization service at {0}", serviceUrl);
                // A bare throw rethrows the original exception with its stack trace intact for the
                // caller.
                throw;
            }
        }

        public static void Stop()
        {
            // Does nothing when Start never created a host.
            if (serviceHost != null)
                serviceHost.Close();
        }
    }

    public static class ModulesSynchronizationServices
    {
        private static ServiceHost serviceHost;
        private static Log log = new Log(typeof(ModulesSynchronizationServices));
        private static bool initialized = false;

        public static bool Initialized
        {
            get { return initialized; }
        }

        public static void Start()
        {
            String serviceUrl = ModulesSynchronizationProxies.GetModulesSynchronizationUrl(InstanceSettings.AppDomainName, "localhost");
            try
            {
                // The instance-type check comes before the already-started check, so on a
                // non-control instance every call fails with the hosting message.
                if (InstanceSettings.TypeOfInstance != InstanceType.Control)
                    throw new Exception("Modules Synchronization Service cannot be hosted outside Control instance.");
                if (serviceHost != null)
                    throw new Exception("Modules Synchronization Service has already been started");

                log.LogDebug(typeof(ModulesSynchronizationServices), "Modules Synchronization service starting: {0}", serviceUrl);
                // Hosts ModulesSynchronizationService behind IModulesSynchronization, with the
                // same behaviors and binding as the account service.
                serviceHost = new ServiceHost(typeof(ModulesSynchronizationService), new Uri[] { });
                serviceHost.Description.Behaviors.Add(new UnHandledErrorCatcherBehavior());
                serviceHost.Description.Behaviors.Add(new CleanUserContextOnExitBehavior());
                serviceHost.AddServiceEndpoint(typeof(IModulesSynchronization), new BasicHttpBinding(), serviceUrl);
                serviceHost.Open();
                log.LogDebug(typeof(ModulesSynchronizationServices), "Modules Synchronization service started successfully at {0}", serviceUrl);
                initialized = true;
            }
            catch (Exception e)
            {
                log.LogError(typeof(AccountsSynchronizationServices), e, "Error starting Modules Synchronization service at {0}", serviceUrl);
                throw;
            }
        }

        public static void Stop()
        {
            // Does nothing when Start never created a host, for example when the instance-type
            // check rejected it.
            if (serviceHost != null)
                serviceHost.Close();
        }
    }
}
