/*
 * Stores the module-wide Service Bus settings, the queue list and the default connection string,
 * and keeps the messaging service's registered queues in step with them. SyncQueues is the common
 * path: it stops the subscribers of the stored queues, replaces each listed queue's registration
 * with a new started AzureQueueImplementation, and then reinitializes startup message handlers.
 * Initialize runs it with the stored queues. AfterSave runs it after first removing queues whose
 * names were dropped, and the Resync and Start actions run it on demand. originalQueueList carries
 * the names read in AfterRead through to AfterSave, where the two lists are compared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Administration;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.Messaging;

namespace Decisions.AzureServiceBus
{
    public class AzureServiceBusSettings : AbstractModuleSettings, IInitializable
    {
        private static Log log = new Log(AzureConstants.LOG_CAT);

        /// <summary>
        /// Full queue names as last read or saved; AfterSave compares against it to find queues
        /// that were removed or renamed.
        /// </summary>
        string[] originalQueueList = null;
        [ORMFieldAttribute(converter:typeof(ORMXmlSerializedFieldConverter))]
        [PropertyClassification("Settings")]
        public AzureMessageQueue[] Queues { get; set; }

        [ORMFieldAttribute]
        [PropertyClassification(10, "Default Connection String", new string[] { "Settings" })]
        public String DefaultConnectionString { get; set; }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            Account account = userContext.GetAccount();
            FolderPermission accessLevel = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), this.EntityFolderID, account.AccountID);
            
            // Edit access comes from the Edit bit of the folder permission, portal administrator
            // rights, or account administrator status; any one of these suffices.
            var hasEdit = ((FolderPermission.Edit == (accessLevel & FolderPermission.Edit)) || account.GetUserRights<PortalAdministratorModuleRight>() != null || account.IsAdministrator());
            // Editors get five actions: edit, resync, test, stop and start. Anyone else gets none.
            if (hasEdit)
                return new BaseActionType[] { new EditEntityAction(this.GetType(), "Edit"), new SimpleAction("Resync Queues", "Manage", new SimpleDelegate(this.SyncQueues)), new SimpleAction("Test Queues", "Manage", new SimpleDelegate(this.TestQueues)),
                                              new SimpleAction("Stop Queues", "Control", new SimpleDelegate(this.StopQueues)), new SimpleAction("Start Queues", "Control", new SimpleDelegate(this.StartQueues))};
            else 
                return new BaseActionType[0];
        }

        private void StartQueues()
        {
            // Starting is a resync, which stops, re-registers and starts every stored queue.
            this.SyncQueues();
        }

        private void StopQueues()
        {
            // Works from the stored settings, not from this instance's Queues, so unsaved edits do
            // not change which queues are stopped.
            var settings = ModuleSettingsAccessor<AzureServiceBusSettings>.GetSettings();
            if (settings != null && settings.Queues != null && settings.Queues.Length > 0)
            {
                foreach (var q in settings.Queues)
                {
                    IMessageQueue queue = TorveNor.Data.Messaging.MessagingService.GetQueueByName(q.GetFullQueueName());
                    // Queues registered under that name by another implementation are left alone.
                    if (queue is AzureQueueImplementation)
                    {
                        try
                        {
                            ((AzureQueueImplementation)queue).Stop();
                        }
                        catch (Exception e)
                        {
                            log.Error(e, "Queue Stop failed, probably already closed.");                            
                        }
                    }
                }
            }
        }

        public void Initialize()
        {            
            try
            {
                var settings = ModuleSettingsAccessor<AzureServiceBusSettings>.GetSettings();
                // Any failure is logged rather than propagated, including the
                // BusinessRuleException that SyncQueues throws when a queue fails to start.
                this.SyncQueues(settings.Queues);
            }
            catch (Exception e)
            {
                AzureServiceBusSettings.log.Error(e, "Could not initialize MS Azure queues. Messaging may not be functional currently.");
            }
        }



        public override void AfterRead()
        {
            base.AfterRead();
            // Records the names as read so AfterSave can tell which were removed; the list is null
            // when no queues are configured.
            this.originalQueueList = this.Queues != null ? this.Queues.Select(x => x.GetFullQueueName()).ToArray() : null;
        }

        public override void BeforeSave()
        {
            base.BeforeSave();
        }

        public override void AfterSave()
        {
            base.AfterSave();
            // Example: read as ["a", "b"] and saved as ["b", "c"], "a" is removed from the
            // messaging service, then SyncQueues re-registers "b" and "c".
            if (originalQueueList != null && originalQueueList.Length > 0)
            {
                foreach (string eachOldQueue in originalQueueList)
                {
                    if (this.Queues == null || this.Queues.Length == 0
                        || this.Queues.FirstOrDefault(y => y.GetFullQueueName() == eachOldQueue) == null)
                    {
                        TorveNor.Data.Messaging.MessagingService.RemoveQueue(eachOldQueue);
                    }
                }
            }
            this.SyncQueues(this.Queues);
            // Refreshed so that a further save from this instance compares against what was just
            // saved.
            this.originalQueueList = this.Queues != null ? this.Queues.Select(x => x.GetFullQueueName()).ToArray() : null;
        }

        public void SyncQueues()
        {
            var settings = ModuleSettingsAccessor<AzureServiceBusSettings>.GetSettings();
            this.SyncQueues(settings.Queues);
        }

        public void TestQueues()
        {            
            var settings = ModuleSettingsAccessor<AzureServiceBusSettings>.GetSettings();
            StringBuilder messagesOpenSb = new StringBuilder();
            if (settings == null || settings.Queues == null || settings.Queues.Length == 0)
            {
                messagesOpenSb.Append("No message queues configured.");
            }
            else
            {
                foreach (var q in settings.Queues)
                {
                    IMessageQueue queue = TorveNor.Data.Messaging.MessagingService.GetQueueByName(q.GetFullQueueName());
                    // Configured queues that are not currently registered are left out of the
                    // report without notice.
                    if (queue != null)
                    {
                        // For an Azure-backed queue this reads the live count from Service Bus.
                        var count = queue.MessageCount;
                        messagesOpenSb.AppendLine(string.Format("{0} has {1} messages.", q.GetFullQueueName(), count));
                    }
                }
            }
            // Always throws: the report, or the no-queues notice, reaches the user as the
            // exception's message.
            throw new BusinessRuleException(messagesOpenSb.ToString());
        }

        /// <summary>
        /// Stops all message queues, if their configurations have been updated these will reflect on restart of 
        /// the queue (first call to publish message for queue, or the subscriber).  Also registers those message queues
        /// with the service that may not otherwise have been set.
        /// </summary>
        public void SyncQueues(AzureMessageQueue[] queues)
        {
            log.Warn("Stopping all queues before restarting.");
            // StopQueues uses the stored settings, so the queues being stopped can differ from the
            // queues passed in.
            this.StopQueues();
            log.Warn("Unregistering queues from messaging service.");
            bool hasFailure = false;
            if (queues != null && queues.Length != 0)
            {
                foreach (var q in queues)
                {
                    IMessageQueue queue = TorveNor.Data.Messaging.MessagingService.GetQueueByName(q.GetFullQueueName());
                    // Unregisters any existing queue under the same name so that AddQueue below
                    // can register the replacement.
                    if (queue != null)
                    {
                        try
                        {
                            TorveNor.Data.Messaging.MessagingService.RemoveQueue(q.GetFullQueueName());
                        }
                        catch (Exception e)
                        {
                            log.Error(e, "Failure Removing Queue or Stopping Queue");
                        }
                    }

                    //Start the queue back up and setup the needed handler threads if necessary
                    log.Warn("Restarting queues");
                    // A failure on one queue is recorded and the loop continues, so the remaining
                    // queues still start.
                    try
                    {
                        AzureQueueImplementation queueImpl = new AzureQueueImplementation(q);
                        TorveNor.Data.Messaging.MessagingService.AddQueue(queueImpl);                        
                        queueImpl.Start();
                    }
                    catch (Exception e)
                    {
                        log.Error(e, "Failure starting queue.");
                        hasFailure = true;
                    }
                }
                //Restart everybody up again
                new StartupMessageHandlers().Initialize();
                if (hasFailure)
                {
                    // Thrown after the handlers are reinitialized, so queues that started stay
                    // running even when this is raised.
                    throw new BusinessRuleException("Some queues could not connect or failed.  Please check logs for more information.");
                }
            }
        }
    }
}
