/*
 * Persisted, exportable definition of a named work queue kept in a restricted folder, holding its
 * lease time, order and disabled flag. Its name is stored as the entity name, and the lease time
 * is stored as milliseconds behind a TimeSpan property. Users toggle the disabled flag through
 * entity actions and flows through WorkQueueSteps; each toggle stores the entity, and disabling
 * logs a warning naming the account and stack. Lookup by name goes through the entity cache.
 */
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using System;
using System.Collections.Generic;
using TorveNor.ServiceLayer;
using System.Linq;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow.FlowQueues
{
    [DataContract]
    [Writable]
    [ORMEntityAttribute]
    [TorveNor.ServiceLayer.Utilities.Exportable]
    [RestrictEntityFolder("WORK_QUEUE_CATEGORY_FOLDER_ID")]
    public class WorkQueue : AbstractFolderEntity
    {
        /// <summary>
        /// Primary key; WorkQueueId exposes it as a hidden property.
        /// </summary>
        [ORMPrimaryKeyField]
        [WritableValue]
        private string workQueueId;

        [Properties.PropertyHidden]
        public override string EntityDescription
        {
            get
            {
                return base.EntityDescription;
            }
            set
            {
                base.EntityDescription = value;
            }
        }

        /// <summary>
        /// WorkQueueName reads and writes this same value, so renaming through either one renames
        /// both.
        /// </summary>
        [Properties.PropertyHidden]
        public override string EntityName
        {
            get
            {
                return base.EntityName;
            }
            set
            {
                base.EntityName = value;
            }
        }

        [DataMember]
        [Properties.PropertyClassification(new string[]
        {
            "Work Queue Definition"
        }, 0)]
        public string WorkQueueName
        {
            get
            {
                return this.EntityName;
            }
            set
            {
                this.EntityName = value;
            }
        }

        [Properties.PropertyHidden]
        public string WorkQueueId
        {
            get
            {
                return this.workQueueId;
            }
            set
            {
                this.workQueueId = value;
            }
        }


        /// <summary>
        /// Stored in milliseconds; the default of 30 minutes is 1,800,000, and LeaseTime converts
        /// in both directions.
        /// </summary>
        [ORMFieldAttribute]
        [WritableValue]
        private double leaseTime = TimeSpan.FromMinutes(30).TotalMilliseconds;

        [DataMember]
        [Properties.PropertyClassification(new string[]
        {
            "Work Queue Definition"
        }, 3)]
        public bool Disabled
        {
            get { return disabled; }
            // Only setting true logs; enabling is silent. The account lookup can throw, so the
            // warning then falls back to the stack trace alone.
            set
            {
                disabled = value;
                if (value)
                {
                    try
                    {
                        new Log("Work Queues").Warn("Work Queue Being Disabled by {0} - {1} ", UserContextHolder.GetRootUserContext().GetAccount().EmailAddress, System.Environment.StackTrace);

                    }

                    catch(Exception)
                    {
                        new Log("Work Queues").Warn("Work Queue Being Disabled {0} ", System.Environment.StackTrace);

                    }
                }
            }
        }

        [DataMember]
        [Properties.PropertyClassification(new string[]
        {
            "Work Queue Definition"
        }, 2)]
        public TimeSpan LeaseTime
        {
            get
            {
                return TimeSpan.FromMilliseconds(this.leaseTime);
            }
            set
            {
                this.leaseTime = value.TotalMilliseconds;
            }
        }

        [ORMField]
        [WritableValue]
        private int queueOrder = 1;

        [DataMember]
        [Properties.PropertyClassification(new string[]
        {
            "Work Queue Definition"
        }, 3)]
        public int QueueOrder
        {
            get { return queueOrder; }
            set { queueOrder = value; }
        }

        /// <summary>
        /// Backing field for Disabled, persisted and serialized; assigning it directly skips the
        /// disable warning.
        /// </summary>
        [ORMField]
        [WritableValue]
        private bool disabled;

        /// <summary>
        /// Offers editing plus exactly one toggle chosen by the current state: a disabled queue
        /// gets Enable and an enabled one gets Disable. The types argument is not consulted.
        /// </summary>
        public override ServiceLayer.Actions.BaseActionType[] GetActions(AbstractUserContext userContext, ServiceLayer.Actions.EntityActionType[] types)
        {
            return new ServiceLayer.Actions.BaseActionType[]
            {
                new EditEntityAction(typeof (WorkQueue), "Edit Work Queue", null), 
                this.Disabled ? new SimpleAction("Enable Work Queue", "", new InvokeServiceMethod(this.EnableWorkQueue)) : new SimpleAction("Disable Work Queue", "", new InvokeServiceMethod(this.DisableWorkQueue))
            };
        }

        /// <summary>
        /// Store persists the change; the usercontext and entityid arguments are ignored.
        /// </summary>
        private void DisableWorkQueue(AbstractUserContext usercontext, string entityid)
        {
            this.Disabled = true;
            this.Store();
        }

        private void EnableWorkQueue(AbstractUserContext usercontext, string entityid)
        {
            this.Disabled = false;
            this.Store();
        }

        /// <summary>
        /// Scans cached entities for an exact, case-sensitive name match and returns the first one,
        /// or null when none matches; duplicate names resolve to whichever the cache lists first.
        /// </summary>
        public static WorkQueue GetWorkQueueByName(string name)
        {
            return EntityCache<WorkQueue>.GetCache().AllEntities.FirstOrDefault(wq => wq.WorkQueueName == name);
        }

    }
}
