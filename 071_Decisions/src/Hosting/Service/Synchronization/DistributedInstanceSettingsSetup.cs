/*
 * Applies a DistributedInstanceSettings object to platform settings in a fixed order: statistical
 * tracking, then clustering, then the work queue worker profile, then the certificate-error flag.
 * Setup registers a SystemUserContext for the whole run, so the settings reads and saves inside
 * the helpers run with it in place, and it always unregisters that context. Each helper logs and
 * rethrows on failure, so an exception in one step skips every later step.
 */
using System;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;

namespace Decisions.Hosting.Service.Synchronization
{
	internal static class DistributedInstanceSettingsSetup
    {
		private static readonly Log log = new Log(typeof(DistributedInstanceSettingsSetup));
        internal static void Setup(DistributedInstanceSettings dSettings)
        {
            // The context is registered before any settings access, and the finally block removes
            // it even when a helper throws.
            var systemUser = new SystemUserContext();
            UserContextHolder.Register(systemUser);
            try
            {
                ManageStatisticalTracking(dSettings.EnableStatisticalTracking);
                ManageClustering(dSettings.EnableClustering);
				// A null or empty worker name leaves the stored profile as it is, and it never
				// reaches SetWorkQueueProfile, which would throw on it.
				if (!String.IsNullOrEmpty(dSettings.WorkQueueWorker))
					SetWorkQueueProfile(dSettings.WorkQueueWorker);
                TorveNor.ServiceLayer.Settings.GetSettings().IgnoreAllCertificateErrors = dSettings.IgnoreAllCertificateErrors;
            }
            finally
            {
                UserContextHolder.UnRegister(systemUser);
            }
        }

        private static void ManageStatisticalTracking(bool enableTrackStat)
        {
            try
            {
                var statisticalTrackingSettings = TorveNor.ServiceLayer.Services.Statistics.ClientStatisticsSettings.GetSettings();
                // Settings are saved only when the requested state differs from CheckAllEnabled.
                // For example, enable=true with all modules already enabled leads to no SetupAll
                // and no save.
                bool modulesAreTracked = statisticalTrackingSettings.CheckAllEnabled();

                if (enableTrackStat && !modulesAreTracked)
                {
                    statisticalTrackingSettings.SetupAll(true);
                    TorveNor.ServiceLayer.Services.Statistics.ClientStatisticsSettings.SaveSettings();
                }
                if (!enableTrackStat && modulesAreTracked)
                {
                    statisticalTrackingSettings.SetupAll(false);
                    TorveNor.ServiceLayer.Services.Statistics.ClientStatisticsSettings.SaveSettings();
                }
            }
            catch (Exception exception)
            {
                log.LogError(typeof (DistributedInstanceSettingsSetup), exception, "Failed to manage statistical tracking");
                throw exception;
            }
        }

        /// <summary>
        /// Unlike tracking, the clustering flag is written and saved on every call, even when it
        /// already holds the same value.
        /// </summary>
        private static void ManageClustering(bool enableCluster)
        {
            try
            {
                var clusterSettings = TorveNor.ServiceLayer.Services.Portal.ClusteringSettings.GetSettings();
                clusterSettings.TurnOnClustering = enableCluster;
                TorveNor.ServiceLayer.Services.Portal.ClusteringSettings.SaveSettings();
            }
            catch (Exception exception)
            {
                log.LogError(typeof (DistributedInstanceSettingsSetup), exception, "Failed to manage clustering");
                throw exception;
            }
        }

		private static void SetWorkQueueProfile(string profileName)
		{
			if (String.IsNullOrEmpty(profileName))
				throw new ArgumentNullException("profileName");
			try
			{
				// The PlatformServer object from GetMe takes the new profile name, and a fresh
				// DynamicORM persists it.
				var platformServer = TorveNor.ServiceLayer.Services.Portal.PlatformServer.GetMe();
				platformServer.WorkQueueWorker = profileName;
				var orm = new TorveNor.Data.ORMapper.DynamicORM();
				orm.Store(platformServer);
			}
			catch (Exception exception)
			{
				log.LogError(typeof(DistributedInstanceSettingsSetup), exception, "Failed to set WorkQueueProfile");
				throw exception;
			}
		}
	}
}
