/*
 * Holds persisted AWS settings: access keys, a default region stored as an SDK system name, and an
 * optional list of SQS queue configurations. It also keeps the messaging service's registered
 * queues in step with that list. AfterRead snapshots the loaded full queue names. AfterSave
 * unregisters names that are no longer in the list, then calls SyncQueues. SyncQueues stops the
 * queues found in the stored settings, re-registers each configured queue as a new SQS
 * implementation and runs the startup message handlers. Administrators get actions to edit the
 * settings and to resync, test, stop and start the queues. Initialize runs the same resync and
 * logs any failure.
 */
using System;
using GarvoMex.AmazonAWS.EC2;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using System.ComponentModel;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow;
using TorveNor.Data.Messaging;
using System.Text;
using System.Collections.Generic;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage;
using System.Linq;
using TorveNor.ServiceLayer.Services.Administration;
using Amazon;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using Decisions.AWS;
using Decisions.AmazonSQS;
using Decisions.AWS.AccountHandling;

namespace GarvoMex.AmazonAWS.EC2
{
    [ORMEntity("amazon_EC2_portal_settings", OldName = "module_settings_amazon_EC_2_portal_settings", OldNameWasDefault = false)]
    [DataContract] // this needs to be a data contract because ujet doesn't work off of overrides (it works with types), but only off of declarations
    [CategoryClassification(0, new string[] { "Connection Settings" }), CategoryClassification(1, new string[] { "Security Credentials" }), ValidationRules]
    public class AmazonEC2PortalSettings : AbstractModuleSettings, IInitializable, INotifyPropertyChanged, IValidationSource
    {
        [ORMField]
        private string keyName;

        [ORMField]
        private string secretKeyName;

        // Stores the SDK system name, not the display name; DefaultRegionDisplay converts between
        // the two.
        [ORMField]
        private string defaultRegion = RegionEndpoint.USEast1.SystemName;

        [ORMField]
        private bool useSQS = false;

        public AmazonEC2PortalSettings()
        {
            // Every instance carries this fixed entity name from construction on.
            EntityName = "Amazon WebServices Settings";
        }

        [DataMember, PropertyClassification(new string[] { "Settings" }, "Default Region", 0)]
        public string DefaultRegionDisplay
        {
            get
            {
                // Returns null both when no region is stored and when the SDK does not recognize
                // the stored system name.
                if(!string.IsNullOrEmpty(defaultRegion))
                {
                    RegionEndpoint existingRegion = RegionEndpoint.GetBySystemName(defaultRegion);
                    if (existingRegion != null)
                    {
                        return existingRegion.DisplayName;
                    }
                }
                return null;
            }
            set
            {
                string displayName = value;
                // The match is an exact, case-sensitive comparison of display names. A name that
                // matches no region leaves the stored region unchanged without any error.
                RegionEndpoint existingRegion = RegionEndpoint.EnumerableAllRegions.FirstOrDefault(x => x.DisplayName.Equals(displayName));
                if(existingRegion != null)
                {
                    defaultRegion = existingRegion.SystemName;
                }
            }
        }

        // Returns the raw system name, which code that builds SDK clients can use directly.
        public string GetDefaultRegion()
        {
            return defaultRegion;
        }

        [DataMember]
        [PropertyClassification(new string[] { "SQS" }, "Use SQS", 10)]
        public bool UseSQS
        {
            get
            {
                return useSQS;
            }
            set
            {
                useSQS = value;
                OnPropertyChanged("UseSQS");
            }
        }

        // Persisted as one XML-serialized column by the converter, unlike the scalar settings,
        // which have their own backing fields.
        [ORMField(typeof(ORMXmlSerializedFieldConverter))]
        [PropertyClassification(new string[] { "SQS" }, "SQS Queues", 11)]

        [BooleanPropertyHidden(nameof(UseSQS), false)]
        public SQSQueue[] Queues { get; set; }



        // DataMember? You shouldn't need this, but the connector test won't work without it.
        // Unless they get the actual type and parse the attributes themselves
        [DataMember]
        [PropertyClassification(new string[] { "Security Credentials" }, "Access Key ID", 3)]
        [RequiredProperty("Secret Access Key ID is required")]
        public string KeyName
        {
            get { return keyName; }
            set
            {
                keyName = value;
                OnPropertyChanged("KeyName");
            }
        }


        [DataMember]
        [PropertyClassification(new string[] { "Security Credentials" }, "Secret Access Key", 4)]
        [RequiredProperty("Secret Access Key is required")]
        public string SecretKeyName
        {
            get { return secretKeyName; }
            set
            {
                secretKeyName = value;
                OnPropertyChanged("SecretKeyName");
            }
        }

        #region Actions
        // Lists the entity actions, granting all of them or none depending on whether the current
        // account counts as an administrator.
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            Account currentAccount = userContext.GetAccount();

            // The permission lookup runs under a system context, so the caller's own rights do not
            // limit what the lookup can read.
            FolderPermission perm = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), this.EntityFolderID, currentAccount.AccountID);

            // The bitwise check requires every bit of Admin_View. Holding the portal administrator
            // right or being an administrator account also grants access on its own.
            bool admin = ((perm & FolderPermission.Admin_View) == FolderPermission.Admin_View)
                || currentAccount.GetUserRights<PortalAdministratorModuleRight>() != null || currentAccount.IsAdministrator();

            if (admin)
            {
                return new BaseActionType[]
                {
                    new EditEntityAction(this.GetType(), "Edit"),
                    new SimpleAction("Resync Queues", "Manage", SyncQueues),
                    new SimpleAction("Test Queues", "Manage", TestQueues),
                    new SimpleAction("Stop Queues", "Control", StopQueues),
                    new SimpleAction("Start Queues", "Control", StartQueues)
                };
            }
            // Non-administrators get an empty array rather than null.
            return new BaseActionType[] { };
        }

        #endregion
        #region Initialization Methods

        public void Initialize()
        {
            var settings = ModuleSettingsAccessor<AmazonEC2PortalSettings>.GetSettings();
            try
            {
                // Syncs the queues held in the stored settings, not the queues of this instance.
                var queues = ModuleSettingsAccessor<AmazonEC2PortalSettings>.GetSettings().Queues;
                SyncQueues(queues);
            }
            catch (Exception ex)
            {
                // A failed sync is logged and swallowed, so initialization goes on even when no
                // queue can connect.
                AWSModuleConstants.LOG.Error(ex, "Could not initialize MS Azure queues. Messaging may not be functional currently.");
            }
        }

        #endregion
        #region Notification and Validation

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // This method always returns an empty array, so it never reports an issue.
        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            return issues.ToArray();
        }

        #endregion
        #region Queue Methods
        // Starting is a full resync. Because SyncQueues stops queues first, queues that are
        // already running are restarted rather than left alone.
        private void StartQueues()
        {
            SyncQueues();
        }

        // Works from the stored settings. Each name is looked up in the messaging service, and
        // only SQS implementations are stopped; missing or other queue types are skipped.
        private void StopQueues()
        {
            // Stop all queues
            AmazonEC2PortalSettings settings = ModuleSettingsAccessor<AmazonEC2PortalSettings>.GetSettings();

            if (settings != null && settings.Queues != null && settings.Queues.Length > 0)
            {
                foreach (var q in settings.Queues)
                {
                    IMessageQueue message = MessagingService.GetQueueByName(q.GetFullQueueName());
                    if (message is SQSQueueImplementation queueImpl)
                    {
                        try
                        {
                            queueImpl.Stop();
                        }
                        catch (Exception ex) // Catch stop exceptions. Might have already been closed.
                        {
                            // A failed stop is only logged, so one broken queue does not stop the
                            // loop from reaching the rest.
                            AWSModuleConstants.LOG.Error(ex, "Queue Stop failed, probably already closed.");
                        }
                    }
                }
            }
        }

        // Takes a snapshot of full queue names as loaded so AfterSave can unregister queues removed
        // during the edit.
        public override void AfterRead()
        {
            base.AfterRead();
            // The snapshot is null when no queues are configured, and AfterSave then skips the
            // removal pass.
            originalQueueList = Queues != null ? Queues.Select(x => x.GetFullQueueName()).ToArray() : null;
        }

        // Full queue names as they were last read or saved, compared against the current Queues in
        // AfterSave.
        private string[] originalQueueList = null;

        public override void BeforeSave()
        {
            base.BeforeSave();
        }

        public override void AfterSave()
        {
            base.AfterSave();
            // Restart Queues with new connection info & register queues
            if (this.originalQueueList != null && this.originalQueueList.Length > 0)
            {
                foreach (var eachOldQueue in this.originalQueueList)
                {
                    // An old name is removed when the new list is empty or no longer contains that
                    // full queue name.
                    if (Queues == null || Queues.Length == 0 || Queues.FirstOrDefault(y => y.GetFullQueueName() == eachOldQueue) == null)
                    {
                        // Removal must happen here because SyncQueues only touches names in the
                        // new list. A dropped queue would otherwise stay registered.
                        MessagingService.RemoveQueue(eachOldQueue);
                    }
                }
            }
            // Re-registers every queue in the saved list with the new connection information.
            SyncQueues(Queues);
            // Refreshes the snapshot, so a later save of the same instance compares against what
            // was just registered.
            originalQueueList = Queues != null ? Queues.Select(x => x.GetFullQueueName()).ToArray() : null;
        }

        #endregion
        #region Testing Methods
        // Resyncs from the stored settings; both the Resync and Start actions end up here.
        public void SyncQueues()
        {
            AmazonEC2PortalSettings settings = ModuleSettingsAccessor<AmazonEC2PortalSettings>.GetSettings();
            SyncQueues(settings.Queues);
        }
        // Builds a report of message counts for the configured queues that are registered.
        // Configured queues that are not registered are left out of the report.
        public void TestQueues()
        {
            AmazonEC2PortalSettings settings = ModuleSettingsAccessor<AmazonEC2PortalSettings>.GetSettings();

            StringBuilder notification = new StringBuilder();

            if (settings == null || settings.Queues == null || settings.Queues.Length == 0)
            {
                notification.Append("No message queues configured.");
            }
            else
            {
                foreach (SQSQueue queueConfig in settings.Queues)
                {
                    var queue = MessagingService.GetQueueByName(queueConfig.GetFullQueueName());
                    if (queue != null)
                    {
                        long messageCount = queue.MessageCount;
                        notification.AppendLine(string.Format("{0} has {1} messages.", queueConfig.GetFullQueueName(), messageCount));
                    }
                }
            }

            // The report is always delivered by throwing, even when every queue is fine. For
            // example, one registered queue holding 5 messages yields the single line "<full name>
            // has 5 messages.".
            throw new BusinessRuleException(notification.ToString());
        }
        // Stops the queues first, then for each configured queue removes any registered instance
        // and adds a fresh one, then runs the startup message handlers.
        public void SyncQueues(SQSQueue[] queues)
        {
            AWSModuleConstants.LOG.Warn("Stopping all queues before restarting.");
            // Stop all Queues
            StopQueues();

            AWSModuleConstants.LOG.Warn("Unregistering queues from messaging service.");

            // Unregister queues from messaging service.

            bool exceptionsEncountered = false;
            // With a null or empty list, only the stop step runs. No handlers are started and no
            // exception is thrown.
            if (queues != null && queues.Length > 0)
            {
                foreach (SQSQueue queueConfig in queues)
                {
                    var queue = MessagingService.GetQueueByName(queueConfig.GetFullQueueName());
                    if (queue != null)
                    {
                        try
                        {
                            // A failed removal is logged but does not set exceptionsEncountered,
                            // and the new queue is still added.
                            MessagingService.RemoveQueue(queueConfig.GetFullQueueName());
                        }
                        catch (Exception ex)
                        {
                            AWSModuleConstants.LOG.Error(ex, "Failure Removing Queue or Stopping Queue");
                        }
                    }

                    AWSModuleConstants.LOG.Warn("Restarting queues");
                    try
                    {
                        // A failure to create or add a queue marks the sync as failed, but the
                        // loop goes on to the remaining queues.
                        SQSQueueImplementation newQueue = new SQSQueueImplementation(queueConfig);

                        MessagingService.AddQueue(newQueue);
                    }
                    catch (Exception ex)
                    {
                        AWSModuleConstants.LOG.Error(ex, "Failure starting queue.");
                        exceptionsEncountered = true;
                    }
                }
                // Startup the messaging system to check for startup messages.
                new StartupMessageHandlers().Initialize();

                if (exceptionsEncountered)
                {
                    // Thrown only after all the work is done, so queues that registered
                    // successfully stay registered.
                    throw new BusinessRuleException("Some queues could not connect or failed.  Please check logs for more information.");
                }
            }
        }
        #endregion
    }
}
