/*
 * Persisted record of one piece of queued work: a flow to start or to resume on a work queue.
 * Producers fill in the identity, queue, type, serialized job bytes and audit fields, then store
 * the record. The lease and error fields hold processing state. The entity is marked with no ORM
 * caching. As a platform entity it describes itself for listings, and once it has ended in error
 * it offers a Restart action that resets the error and lease timestamps and saves the record.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Data;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace TorveNor.Design.Flow.FlowQueues
{
    /// <summary>
    /// A flow that's queued to be run
    /// </summary>
    
    [ObjectSizeSampling(SamplingAllowed = false)]
    [DataContract]
    [ORMEntity(CachePolicy = ORMCachePolicy.None)]
    public class QueuedFlow : BaseORMEntity, IPlatformEntity
    {
        public QueuedFlow()
            : base()
        {
        }

        /// <summary>
        /// Primary key; the producers in this code set it to a sequential GUID string or to a run
        /// job's tracking id.
        /// </summary>
        [ORMPrimaryKeyField]
        private String queuedFlowId;
        [DataMember]
        public String QueuedFlowId
        {
            get
            {
                return queuedFlowId;
            }
            set
            {
                queuedFlowId = value;
            }
        }

        // the tracking ID of the thing that's being queued
        [ORMField(typeof(KeyFieldConverter))]
        private String flowTrackingId;
        [DataMember]
        public String FlowTrackingId
        {
            get
            {
                return flowTrackingId;
            }
            set
            {
                flowTrackingId = value;
            }
        }

        /// <summary>
        /// Id of the WorkQueue this entry belongs to; the report data source joins on it, and the
        /// leasing index leads with it.
        /// </summary>
        [ORMField(typeof(KeyFieldConverter))]
        private String workQueueId;
        [DataMember]
        public String WorkQueueId
        {
            get
            {
                return workQueueId;
            }
            set
            {
                workQueueId = value;
            }
        }
        // The type of queue that this is: Start or Resume
        [ORMField()]
        private QueuedFlowType typeOfQueue = QueuedFlowType.Start;
        /// <summary>
        /// New records default to Start; GoAsyncToQueueStep sets Resume.
        /// </summary>
        [DataMember]
        public QueuedFlowType TypeOfQueue
        {
            get
            {
                return typeOfQueue;
            }
            set
            {
                typeOfQueue = value;
            }
        }
        // this is the ID of the flow that's being resumed
        [ORMField(typeof(KeyFieldConverter))]
        private String flowId;
        [DataMember]
        public String FlowId
        {
            get
            {
                return flowId;
            }
            set
            {
                flowId = value;
            }
        }

        // the binary data of this flow. This is the incoming data
        [ORMField()]
        private byte[] data;
        /// <summary>
        /// Holds the bytes from WritableHelper.Write: a RunWorkJob for Start entries written by
        /// WorkQueueService, or a RestartJob for Resume entries.
        /// </summary>
        [DataMember]
        public byte[] Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        // Some audit data about the flow that did the queuing
        [ORMField()]
        private String queuedByMachine;
        [DataMember]
        public String QueuedByMachine
        {
            get
            {
                return queuedByMachine;
            }
            set
            {
                queuedByMachine = value;
            }
        }
        [ORMField()]
        private String _queuedByUser;
        [DataMember]
        public String QueuedByUser
        {
            get
            {
                return _queuedByUser;
            }
            set
            {
                _queuedByUser = value;
            }
        }
        /// <summary>
        /// Set from DateUtilities.Now when the entry is queued; it is part of the leasing index and
        /// of the entity description.
        /// </summary>
        [ORMField()]
        private DateTime queuedWhen;
        [DataMember]
        public DateTime QueuedWhen
        {
            get
            {
                return queuedWhen;
            }
            set
            {
                queuedWhen = value;
            }
        }
        /// <summary>
        /// Filled by GoAsyncToQueueStep when the engine has current tracking data; WorkQueueService
        /// leaves the three queuedByFlow fields unset.
        /// </summary>
        [ORMField()]
        private string queuedByFlowId;
        [DataMember]
        public string QueuedByFlowId
        {
            get
            {
                return queuedByFlowId;
            }
            set
            {
                queuedByFlowId = value;
            }
        }
        [ORMField()]
        private string queuedByFlowName;
        [DataMember]
        public string QueuedByFlowName
        {
            get
            {
                return queuedByFlowName;
            }
            set
            {
                queuedByFlowName = value;
            }
        }
        [ORMField()]
        private string queuedByFlowTrackingId;
        [DataMember]
        public string QueuedByFlowTrackingId
        {
            get
            {
                return queuedByFlowTrackingId;
            }
            set
            {
                queuedByFlowTrackingId = value;
            }
        }

        // audit data about the lease
        [ORMField()]
        private System.Nullable<DateTime> leasedUntil;
        /// <summary>
        /// Nullable; the Restart action sets it back to null together with LeasedByIP and
        /// LastLeaseRenewal.
        /// </summary>
        [DataMember]
        public System.Nullable<DateTime> LeasedUntil
        {
            get
            {
                return leasedUntil;
            }
            set
            {
                leasedUntil = value;
            }
        }
        [ORMField()]
        private String leasedByMachine;
        [DataMember]
        public String LeasedByMachine
        {
            get
            {
                return leasedByMachine;
            }
            set
            {
                leasedByMachine = value;
            }
        }
        [ORMField()]
        private String leasedByIp;
        [DataMember]
        public String LeasedByIP
        {
            get
            {
                return leasedByIp;
            }
            set
            {
                leasedByIp = value;
            }
        }

        [ORMField()]
        private System.Nullable<DateTime> lastLeaseRenewal;
        [DataMember]
        public System.Nullable<DateTime> LastLeaseRenewal
        {
            get
            {
                return lastLeaseRenewal;
            }
            set
            {
                lastLeaseRenewal = value;
            }
        }

        /// <summary>
        /// When true, GetEntityActions offers Restart; when false, no actions are offered.
        /// </summary>
        [ORMField()]
        private bool endedInError;
        [DataMember]
        public bool EndedInError
        {
            get
            {
                return endedInError;
            }
            set
            {
                endedInError = value;
            }
        }

        /// <summary>
        /// Stored through TextFieldConverter rather than the default string mapping.
        /// </summary>
        [ORMField(typeof(TextFieldConverter))]
        private String errorMessage;
        [DataMember]
        public String ErrorMessage
        {
            get
            {
                return errorMessage;
            }
            set
            {
                errorMessage = value;
            }
        }

        /// <summary>
        /// Indexed column, so lookups by batch id can use the index.
        /// </summary>
        [ORMField()]
        [TorveNor.Data.ORMapper.ORMFieldIndex()]
        private string _batchId;
        [DataMember]
        public string BatchId
        {
            set { _batchId = value; }
            get { return _batchId; }
        }

        #region IPlatformEntity Members

        public String GetEntityShortName()
        {
            return "Queued Work";
        }

        /// <summary>
        /// Joins the queuing user's email and QueuedWhen's default string form with a space; a null
        /// user yields a leading space.
        /// </summary>
        public String GetEntityDescription()
        {
            return this.QueuedByUser + " " + this.QueuedWhen.ToString();
        }

        /// <summary>
        /// Returns one ConfirmAction when the record ended in error, and otherwise an empty array
        /// rather than null.
        /// </summary>
        public BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            if (EndedInError)
            {
                return new BaseActionType[] {
                    new ConfirmAction("Restart", null, "Restart Work Queue Job", "Confirm", () =>
                        {
                            // Runs only after the user confirms. It writes the backing fields
                            // directly and then persists the record with Store, so the entry is no
                            // longer marked as errored and has no error message or lease
                            // timestamps.
                            endedInError = false;
                            errorMessage = null;
                            leasedByIp = null;
                            lastLeaseRenewal = null;
                            leasedUntil = null;
                            Store();
                        } )
                };
            }
            return new BaseActionType[] { };
        }
        #endregion
    }
}
