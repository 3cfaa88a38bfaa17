/*
 * Controls which flow constants are enabled for hosted instances. SetInstanceExtraConstants turns
 * on every constant it is given and registers the set as extra constants, logging and rethrowing
 * any failure. EnsureCopiesAreDisabled goes through every app contract folder and every instance
 * folder and stores each enabled constant as disabled.
 */
using System.Linq;
using Decisions.ApplicationStore.Service.AppStore;
using TorveNor;
using TorveNor.Design.Flow.SystemConstants;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ServerManagement;

namespace Decisions.Hosting.Service
{
    internal class HostingConstantsUtility
    {
        private static Log log = new Log(typeof(HostingConstantsUtility));

        public static void SetInstanceExtraConstants(FlowConstant[] constants)
        {
            try
            {
                // The caller's objects are enabled in place before being handed over; a null array
                // makes ToList throw here, and that is logged and rethrown.
                constants.ToList().ForEach(c => c.IsEnabled = true);
                FlowConstant.SetExtraConstants(constants);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "Error setting extra constants for current instance");
                throw;
            }
        }

        /// <summary>
        /// This ensures that the copies are disabled.
        /// (We have always been disabling copies from the hosting management, this ensures that the copies are disabled even
        /// if the user has skipped it from the manangement UI)
        /// </summary>
        public static void EnsureCopiesAreDisabled()
        {
            foreach (Contract app in Contract.GetAll())
            {
                var constantsInApp = Folder.GetEntitiesInFolder<FlowConstant>(app.EntityId).ToList();
                constantsInApp.ForEach(c => {
                    // Only constants that are currently enabled get stored, so a second run writes
                    // nothing for constants it already disabled.
                    if (c != null && c.IsEnabled)
                    {
                        c.IsEnabled = false;
                        c.Store();
                    }
                });
            }

            // The same pass is repeated for instance folders, using each instance's EntityId as
            // the folder id.
            foreach (InstanceData instance in InstanceData.GetAll())
            {
                var constantsInApp = Folder.GetEntitiesInFolder<FlowConstant>(instance.EntityId).ToList();
                constantsInApp.ForEach(c => {
                    if (c != null && c.IsEnabled)
                    {
                        c.IsEnabled = false;
                        c.Store();
                    }
                });
            }
        }
    }
}
