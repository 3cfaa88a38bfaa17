/*
 * Starts a WCF named-pipe service so other local instances can reach this process, choosing the
 * control-instance or user-instance service from InstanceSettings.TypeOfInstance. Open picks the
 * start method, logs any failure and rethrows it, and sets the initialized flag only when no
 * exception occurred. Both start methods share the single serviceHost field, so only one service
 * can be hosted per process. Close closes that host if one was created.
 */
using TorveNor;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Services.ServerManagement.Communication;
using TorveNor.ServiceLayer.Settings;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.AOP;
using System;
using System.ServiceModel;
using DecisionsWCFServices.Utilities;

namespace Decisions.Hosting.Service.Synchronization
{
    /// <summary>
    /// Hosts either a user instance communication service or a control instance communication service.
    /// </summary>
    public static class InstanceCommunicationServiceHost
    {
        #region initialized
        /// <summary>
        /// Becomes true at the end of Open even for an instance type that is neither control nor
        /// user, in which case no host is started.
        /// </summary>
        private static bool initialized = false;
        public static bool Initialized
        {
            get { return initialized; }
        }
        #endregion

        #region Open
        /// <summary>
        /// Open up a local named pipe so that other instances can communicate with this one
        /// </summary>
        public static void Open()
        {
            try
            {
                log.LogDebug(typeof(InstanceCommunicationServiceHost), "Hosting Instance Communication services");
                if (InstanceSettings.TypeOfInstance == InstanceType.ControlInstance)
                {
                    StartControlInstanceCommunication();
                }
                else if (InstanceSettings.TypeOfInstance == InstanceType.User)
                {
                    StartUserInstanceCommunication();
                }
                initialized = true;
            }
            catch (Exception e)
            {
                log.LogError(typeof(InstanceCommunicationServiceHost), e, "Error starting Instance Communication service");
                // Rethrowing keeps initialized false and hands the failure to the caller after it
                // is logged.
                throw;
            }
        }
        #endregion

        #region StartControlInstanceCommunication
        /// <summary>
        /// Shared by both start methods and by Close; a non-null value means a start was already
        /// attempted.
        /// </summary>
        private static ServiceHost serviceHost;
        private static void StartControlInstanceCommunication()
        {
            // Once a start has been attempted, any second start throws, whichever service type it
            // is for.
            if (serviceHost != null)
                throw new Exception("Local Control Instance Communication service has already been started");

            string url = ControlInstanceCommunicationProxy.GetServiceUrl();
            log.LogDebug(typeof(InstanceCommunicationServiceHost), "Local Control Instance Communication service is starting: {0}", url);

            // Only the wrapper's type is passed to ServiceHost, so WCF creates its own service
            // objects of that type rather than using this instance.
            var instance = AspectWrapperGenerator.GenerateWrapper<IControlInstanceCommunicationService>(new ControlInstanceCommunicationService());
            serviceHost = new ServiceHost(instance.GetType());
            serviceHost.Description.Behaviors.Add(new UnHandledErrorCatcherBehavior());
            serviceHost.Description.Behaviors.Add(new CleanUserContextOnExitBehavior());
            // NetNamedPipeBinding only accepts callers on the same machine; the endpoint listens
            // at the URL from the proxy.
            serviceHost.AddServiceEndpoint(typeof(IControlInstanceCommunicationService), new NetNamedPipeBinding(NetNamedPipeSecurityMode.None), url);
            // The field is assigned before Open, so if opening throws, the field stays non-null
            // and a later start throws the already-started error.
            serviceHost.Open();

            log.LogDebug(typeof(InstanceCommunicationServiceHost), "Local Control Instance Communication service started successfully at {0}", url);
        }
        #endregion

        #region StartUserInstanceCommunication

        private static void StartUserInstanceCommunication()
        {
            if (serviceHost != null)
                throw new Exception("Local User Instance Communication service has already been started");

            // Unlike the control URL, this address depends on the app domain name.
            string url = UserInstanceCommunicationProxy.GetServiceUrl(InstanceSettings.AppDomainName);
            log.LogDebug(typeof(InstanceCommunicationServiceHost), "Local User Instance Communication service is starting: {0}", url);

            var instance = AspectWrapperGenerator.GenerateWrapper<IUserInstanceCommunicationService>(new UserInstanceCommunicationService());
            serviceHost = new ServiceHost(instance.GetType());
            serviceHost.Description.Behaviors.Add(new UnHandledErrorCatcherBehavior());
            serviceHost.Description.Behaviors.Add(new CleanUserContextOnExitBehavior());
            serviceHost.AddServiceEndpoint(typeof(IUserInstanceCommunicationService), new NetNamedPipeBinding(NetNamedPipeSecurityMode.None), url);
            serviceHost.Open();

            log.LogDebug(typeof(InstanceCommunicationServiceHost), "Local User Instance Communication service started successfully at {0}", url);
        }
        #endregion

        #region Close
        public static void Close()
        {
            // serviceHost keeps its value after closing, so the start guards still see it as set.
            if (serviceHost != null)
                serviceHost.Close();
        }
        #endregion

        /// <summary>
        /// Created when the class is initialized, before any method here runs.
        /// </summary>
        private static Log log = new Log(typeof(InstanceCommunicationServiceHost));
    }
}
