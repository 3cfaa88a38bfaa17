/*
 * Runs a database-backed flow queue. SubmitToWorkQueue serializes a job into a QueuedFlow row tied
 * to a named WorkQueue, creating the queue if it is missing, then calls
 * QueueWorkThreadJob.TryToQueueWork so the row can be picked up. GetQueuedFlows leases rows for
 * this server through a stored procedure, and RenewLease and UpdateLock extend those leases by
 * flow tracking id. Initialize creates or corrects the two configuration folders, adds the default
 * queue and default worker when missing, and then registers this instance as
 * FlowQueueService.CurrentFlowQueue. WorkQueueWorker holds per-server thread and timing settings,
 * and GetMyWorker resolves it with a fallback to the default worker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using Decisions.Enterprise.BatchProcessing;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Utilities.validation.Rules;
using System.Runtime.Serialization;
using TorveNor.Design.Flow.FlowQueues;


namespace TorveNor.Design.Flow.FlowQueues
{
    public class WorkQueueFlowQueue : IFlowQueue, IInitializable
    {
        private static Log log = new Log("Work Queue");
        
        /// <summary>
        /// Initialize matches this name to decide whether the default queue must be created.
        /// </summary>
        public static string DEFAULT_WORK_QUEUE = "Default Queue";
        /// <summary>
        /// GetMyWorker falls back to the worker with this name, and Initialize creates it when it
        /// is missing.
        /// </summary>
        public static string DEFAULT_WORKER_NAME = "Default Worker";

        /// <summary>
        /// orm stores new rows in SubmitToWorkQueue, while ormFlows serves both the lease fetch and
        /// the lease update.
        /// </summary>
        private static ORM<QueuedFlow> orm = new ORM<QueuedFlow>();
        private static ORM<QueuedFlow> ormFlows = new ORM<QueuedFlow>();

        /// <summary>
        /// While true, GetQueuedFlows returns an empty array without leasing anything, but
        /// SubmitToWorkQueue still stores new rows.
        /// </summary>
        public static bool suspendWorkQueueProcessing = false;

        /// <summary>
        /// Lists the names of the WorkQueue entities currently held in the entity cache.
        /// </summary>
        public string[] FlowQueueNames
        {
            get { return EntityCache<WorkQueue>.GetCache().AllEntities.Select(s => s.WorkQueueName).ToArray(); }
        }

        public string[] FlowQueueWorkerNames
        {
            get { return EntityCache<WorkQueueWorker>.GetCache().AllEntities.Select(s => s.WorkQueueWorkerName).ToArray(); }
        }

        public void SubmitToWorkQueue(string flowQueueName, IThreadJob job, string batchId = null, string id = null, string flowId = null, string flowName = null, string flowTrackingId = null)
        {
            log.Debug("Submitting to Default [ENTERPRISE] Work Queue");
            log.Debug("Flow Queue: {0}", flowQueueName);
            WorkQueue wq = WorkQueue.GetWorkQueueByName(flowQueueName);
            // An unknown name creates a queue whose id is built from the name, so "Billing" gives
            // "WorkQueue___Billing__ID"; unlike the default queue made in Initialize, no folder or
            // lease time is set here.
            if (wq == null)
            {
                wq = new WorkQueue();
                wq.WorkQueueId = "WorkQueue___" + flowQueueName + "__ID";
                wq.EntityName = flowQueueName;
                wq.WorkQueueName = flowQueueName;
                wq.Store();
            }

            QueuedFlow flow = new QueuedFlow();
            // An id from the caller is kept as it is; otherwise a sequential GUID becomes the row
            // id.
            if (id == null)
                id = SequentialGuid.NewGuid().ToString();
            
            flow.BatchId = batchId;
            flow.QueuedFlowId = id;
            // The submitter is recorded as the root user context's account email together with
            // this server's name.
            flow.QueuedByUser = UserContextHolder.GetRootUserContext().GetAccount().EmailAddress;
            flow.QueuedByMachine = PlatformServer.GetMe().Name;
            flow.QueuedWhen = DateUtilities.Now();



            // flowId fills both the submitting-flow field and FlowId.
            flow.QueuedByFlowId = flowId;
            flow.FlowId = flowId;
            flow.QueuedByFlowName = flowName;
            flow.QueuedByFlowTrackingId = flowTrackingId;
            // Every row stored by this method is a Start entry.
            flow.TypeOfQueue = QueuedFlowType.Start;

            flow.WorkQueueId = wq.WorkQueueId;
            // The job is carried only in serialized form in Data.
            flow.Data = WritableHelper.Write(job);
            log.Debug("About to store of queued job");
            // The row is stored before TryToQueueWork is called, so the pickup that call triggers
            // can already see it.
            orm.Store(flow);
            log.Debug("Stored of queued job");
            QueueWorkThreadJob.TryToQueueWork();
        }

        public int NumberOfWorkerThreads
        {
            get 
            {
                // In APIThreads mode the platform-wide ProcessorUtilities.NO_OF_THREADS is
                // returned; in WorkerThreads mode the worker's Threads is returned, and that
                // property reads a stored 0 as 5.
                WorkQueueWorker worker = WorkQueueFlowQueue.GetMyWorker();

                if (worker.ThreadDefinitionType == ThreadDefinitionType.APIThreads)
                {
                    return ProcessorUtilities.NO_OF_THREADS;
                }
                else
                {
                    return worker.Threads; 
                }
            }
        }

        /// <summary>
        /// A null name or an unknown queue falls back to 30 minutes, the same lease that Initialize
        /// gives the default queue.
        /// </summary>
        public TimeSpan GetLeaseTime(string flowQueueName)
        {
            if (flowQueueName != null)
            {
                WorkQueue myWorkerQueue = WorkQueue.GetWorkQueueByName(flowQueueName);
                if (myWorkerQueue != null)
                    return myWorkerQueue.LeaseTime;
            }

            return TimeSpan.FromMinutes(30);
        }

        /// <summary>
        /// Leases are keyed by flow tracking id, so every queued row that shares the id is renewed
        /// together.
        /// </summary>
        public void RenewLease(string flowTrackingId, DateTime untilWhen)
        {
            UpdateLock(flowTrackingId, untilWhen);
        }

        /// <summary>
        /// Returns null when this server is unknown. Otherwise it returns the worker named in the
        /// server's WorkQueueWorker setting, or failing that the DEFAULT_WORKER_NAME worker, which
        /// is also null if no such worker is cached.
        /// </summary>
        public static WorkQueueWorker GetMyWorker()
        {
            PlatformServer platformServer = PlatformServer.GetMe();


            if (platformServer != null)
            {
                WorkQueueWorker worker = EntityCache<WorkQueueWorker>.GetCache().AllEntities.FirstOrDefault(wqw => wqw.WorkQueueWorkerName == platformServer.WorkQueueWorker);
                
                if (worker == null)
                {
                    return EntityCache<WorkQueueWorker>.GetCache().AllEntities.FirstOrDefault(wqw => wqw.WorkQueueWorkerName == DEFAULT_WORKER_NAME);
                }
                else
                    return worker;
            }
            else
                return null;
        }
        /// <summary>
        /// Fetches every WorkQueue through the ORM rather than from the entity cache.
        /// </summary>
        public WorkQueue[] GetAll(AbstractUserContext context)
        {
            return new ORM<WorkQueue>().Fetch(false, false);
        }

        public void Initialize()
        {
            // The queue-type folder is created when missing; if it exists with a different
            // behavior type, the type is corrected and the folder is stored again.
            Folder workqueuecategoryfolder = FolderService.Instance.GetByID(new SystemUserContext(), Constants.WORK_QUEUE_CATEGORY_FOLDER_ID);
            if (workqueuecategoryfolder == null)
            {
                FolderService.Instance.CreateSubFolder(new SystemUserContext(), Constants.WORK_QUEUE_CATEGORY_FOLDER_ID, "Work Queue Types", typeof(WorkQueueDefinitionFolderBehavior).FullName, "JOBS AND EVENTS FOLDER");
            }
            else if (workqueuecategoryfolder.FolderBehaviorType != typeof(WorkQueueDefinitionFolderBehavior).FullName)
            {
                workqueuecategoryfolder.FolderBehaviorType = typeof (WorkQueueDefinitionFolderBehavior).FullName;
                new DynamicORM().Store(workqueuecategoryfolder);
            }

            // The worker folder gets the same treatment, and WorkQueueWorkersFolderBehavior
            // decides which actions it offers.
            workqueuecategoryfolder = FolderService.Instance.GetByID(new SystemUserContext(), Constants.WORK_QUEUE_WORKER_FOLDER_ID);
            if (workqueuecategoryfolder == null)
            {
                FolderService.Instance.CreateSubFolder(new SystemUserContext(), Constants.WORK_QUEUE_WORKER_FOLDER_ID, "Work Queue Workers", typeof(WorkQueueWorkersFolderBehavior).FullName, "JOBS AND EVENTS FOLDER");
            }
            else if (workqueuecategoryfolder.FolderBehaviorType != typeof(WorkQueueWorkersFolderBehavior).FullName)
            {
                workqueuecategoryfolder.FolderBehaviorType = typeof(WorkQueueWorkersFolderBehavior).FullName;
                new DynamicORM().Store(workqueuecategoryfolder);
            }

            ORM<WorkQueue> orm = new ORM<WorkQueue>();
            ORM<WorkQueueWorker> ormWQW = new ORM<WorkQueueWorker>();
            ORM<QueuedFlow> orm2 = new ORM<QueuedFlow>();
            // The default queue is found by name in the entity cache, so if it is renamed, the
            // next Initialize creates a new one.
            WorkQueue[] workqueues = EntityCache<WorkQueue>.GetCache().AllEntities;

            if (workqueues.FirstOrDefault(wq => wq.WorkQueueName == WorkQueueFlowQueue.DEFAULT_WORK_QUEUE) == null)
            {
                WorkQueue queue = new WorkQueue();
                queue.WorkQueueName = DEFAULT_WORK_QUEUE;
                queue.EntityFolderID = Constants.WORK_QUEUE_CATEGORY_FOLDER_ID;
                // This 30-minute lease matches the fallback in GetLeaseTime.
                queue.LeaseTime = (TimeSpan.FromMinutes(30));

                new DynamicORM().Store(queue);
            }

            WorkQueueWorker[] workqueueworkers = EntityCache<WorkQueueWorker>.GetCache().AllEntities;

            if (workqueueworkers.FirstOrDefault(wq => wq.WorkQueueWorkerName == WorkQueueFlowQueue.DEFAULT_WORKER_NAME) == null)
            {
                WorkQueueWorker worker = new WorkQueueWorker();
                worker.WorkQueueWorkerName = DEFAULT_WORKER_NAME;
                worker.EntityFolderID = Constants.WORK_QUEUE_WORKER_FOLDER_ID;
                // The default worker picks up items of any age, uses a 5-second active and a
                // 2-minute inactive check interval, and runs 2 worker threads; these values
                // replace the field defaults of WorkQueueWorker.
                worker.PickupItemsOlderThan = TimeSpan.FromSeconds(0);
                worker.CheckTimespanWhenActive = TimeSpan.FromSeconds(5);
                worker.CheckTimespanWhenInActive = TimeSpan.FromMinutes(2);
                worker.Threads = 2;
                worker.ThreadDefinitionType = ThreadDefinitionType.WorkerThreads;

                new DynamicORM().Store(worker);
            }

            // Registration comes last, so this queue becomes current only after its folders and
            // default entities exist.
            FlowQueueService.CurrentFlowQueue = this;
        }

        public static QueuedFlow[] GetQueuedFlows(int count)
        {
            // A suspended queue yields an empty array, but an unknown server yields null, so
            // callers must handle both results.
            if (suspendWorkQueueProcessing)
                return new QueuedFlow[0];

            PlatformServer platformServer = PlatformServer.GetMe();

            if (platformServer == null)
                return null;

            // The LeaseQueuedFlows stored procedure receives this server's id and the requested
            // count, and the database decides which rows are leased and returned.
            QueuedFlow[] flows = ormFlows.Fetch
                 (new ExecuteStoredProcedureWithReturn
                     ("LeaseQueuedFlows",
                     new ProcedureParam("platformServerId", platformServer.PlatformServerId), 
                     new ProcedureParam("pickUpCount", count)), false, false);

            return flows;
        }

        /// <summary>
        /// Sets leased_until only on rows of this tracking id whose lease is unset or ends before
        /// untilWhen. A live lease is therefore extended but never shortened, and zero rows being
        /// updated is not reported.
        /// </summary>
        public static void UpdateLock(String flowTrackingId, DateTime untilWhen)
        {
             // A null tracking id throws instead of issuing an update.
             if (flowTrackingId == null)
                throw new ArgumentNullException("flowTrackingId");
            
            // The raw update statement needs the physical table name, which is taken from
            // QueuedFlow's ORM mapping.
            string tablename = ORMEntityAttribute.Of(typeof(QueuedFlow)).GetTableName(typeof(QueuedFlow));

            OrWhereSet orWhereSet = new OrWhereSet(
               new FieldWhereCondition(
                   "leased_until", QueryMatchType.IsNull, (string)null),
               new FieldWhereCondition(
                   "leased_until", QueryMatchType.LessThan, untilWhen)
               );

            // The two where conditions must both hold: the tracking id, converted with
            // KeyFieldConverter, must match, and the row must fall in the null-or-earlier lease
            // set.
            ormFlows.RunUpdateQuery(new UpdateStatement
                   (tablename,
                   new FieldSetValue[] { new FieldSetValue("leased_until", untilWhen) },
                   new WhereCondition[] {
                   new FieldWhereCondition(
                       "flow_tracking_id", QueryMatchType.Equals, flowTrackingId){FieldConverter = new KeyFieldConverter()},
                   orWhereSet
                 }));
        }
    }

    /// <summary>
    /// Persisted, exportable worker settings; each time span is kept as milliseconds in a double
    /// field and converted by its property, so a 5-second CheckTimespanWhenActive is stored as 5000
    /// in active_time.
    /// </summary>
    [ORMEntity]
    [Exportable]
    [DataContract]
    [Writable]
    public class WorkQueueWorker : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        [WritableValue]
        private String workQueueWorkerId = null;

        /// <summary>
        /// These field defaults (1 second active, 30 minutes inactive, 1 minute minimum age,
        /// WorkerThreads, 1 thread) apply only where values are not set, such as when Initialize
        /// does not supply them.
        /// </summary>
        [WritableValue]
        [ORMField("active_time")]
        private double checkTimespanWhenActive = TimeSpan.FromSeconds(1).TotalMilliseconds;

        [WritableValue]
        [ORMField("inactive_time")]
        private double checkTimespanWhenInActive = TimeSpan.FromMinutes(30).TotalMilliseconds;
      
        [WritableValue]
        [ORMField("only_older_than")]
        private double pickUpItemsOlderThan = TimeSpan.FromMinutes(1).TotalMilliseconds;

        [WritableValue]
        [ORMField("thread_type")]
        private ThreadDefinitionType threadDefinitionType = ThreadDefinitionType.WorkerThreads;

        [WritableValue]
        [ORMField]
        private int threads = 1;

        [DataMember]
        [PropertyClassification(new string[] { "Worker Definition" }, 9)]
        public ThreadDefinitionType ThreadDefinitionType
        {
            get { return threadDefinitionType; }
            set { threadDefinitionType = value; }
        }

        [DataMember]
        [PropertyClassification(new string[] { "Worker Definition" }, 10)]
        public int Threads {
            // A stored 0 reads as 5, so WorkerThreads mode never reports 0 threads; negative
            // values pass through unchanged.
            get { 
                if (this.threads == 0)
                    return 5;
                 else
                    return this.threads;
            }
         set {  this.threads = value; }
        }

        [DataMember]
        [PropertyHidden]
        public string WorkQueueWorkerId
        {
            get { return workQueueWorkerId; }
            set { workQueueWorkerId = value; }
        }

        /// <summary>
        /// EntityName and EntityDescription are overridden only to hide them from the property
        /// editor; the name is edited through WorkQueueWorkerName instead.
        /// </summary>
        [PropertyHidden]
		public override string EntityName { get { return base.EntityName;  } set { base.EntityName = value; } }

        [PropertyHidden]
        public override string EntityDescription { get { return base.EntityDescription; } set { base.EntityDescription = value; } }

        /// <summary>
        /// The worker name is the entity name itself, and both GetMyWorker and Initialize find
        /// workers by it.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "Worker Definition" }, 0)]
        [EmptyStringRule]
        public string WorkQueueWorkerName { 
			get { return this.EntityName; } 
			set { this.EntityName = value; } 
		}

        [DataMember]
        [PropertyClassification(new string[] { "Worker Definition"}, 1)]
        public TimeSpan CheckTimespanWhenActive { 
			get { return TimeSpan.FromMilliseconds(this.checkTimespanWhenActive); }
			set { this.checkTimespanWhenActive = value.TotalMilliseconds; }
		}

        /// <summary>
        /// Unlike CheckTimespanWhenActive, this property and PickupItemsOlderThan have no
        /// DataMember, so DataContract serialization leaves them out.
        /// </summary>
        [PropertyClassification(new string[] { "Worker Definition"}, 3)]
        public TimeSpan CheckTimespanWhenInActive { 
			get { return TimeSpan.FromMilliseconds(this.checkTimespanWhenInActive); }
			set { this.checkTimespanWhenInActive = value.TotalMilliseconds; }
		}

        [PropertyClassification(new string[] { "Worker Definition"}, 5)]
        public TimeSpan PickupItemsOlderThan { 
			get { return TimeSpan.FromMilliseconds(this.pickUpItemsOlderThan); }
			set { this.pickUpItemsOlderThan = value.TotalMilliseconds; }
		}

        /// <summary>
        /// The requested action types are ignored, and the single Edit Worker action is offered
        /// every time.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new BaseActionType[] { new EditEntityAction(typeof(WorkQueueWorker), "Edit Worker", null) };
        }

        /// <summary>
        /// Each saved worker triggers TryToQueueWork, just as a new submission does.
        /// </summary>
        public override void AfterSave()
        {
            base.AfterSave();
            QueueWorkThreadJob.TryToQueueWork();
        }
    }

    public class WorkQueueWorkersFolderBehavior : DefaultFolderBehavior
    {
        /// <summary>
        /// Keeps only the proposed actions whose name contains "Permission" and adds Add Worker
        /// Definition, so the worker folder offers no other actions.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            actions.AddRange(proposedActions.Where(a => a.Name.Contains("Permission")));
            actions.Add(new AddEntityAction(typeof(WorkQueueWorker), "Add Worker Definition", null, "Worker Definition"));

            return actions.ToArray();
        }
    }
}
