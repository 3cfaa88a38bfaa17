// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Portal.PlatformServer.
using System;
using System.Linq;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Portal
{
    /// <summary>
    /// A server of the platform: its name and address, the work-queue worker definition it runs,
    /// and the work queues it takes work from (all of them with RunAllQueues). This process is the
    /// server named after this machine (GetMe), made the first time it is asked for.
    /// </summary>
    [ORMEntity("platform_server")]
    public class PlatformServer : AbstractFolderEntity
    {
        private static readonly object sync = new object();

        [ORMPrimaryKeyField]
        private string platformServerId;

        [ORMField]
        private string ipAddress;

        [ORMField]
        private string workQueueWorker;

        [ORMField]
        private bool runAllQueues;

        [ORMField]
        private bool activeOnWorkQueues;

        private string[] workQueues;

        public string PlatformServerId
        {
            get { return platformServerId; }
            set { platformServerId = value; }
        }

        public string Name
        {
            get { return EntityName; }
            set { EntityName = value; }
        }

        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        /// <summary>The name of the work-queue worker definition the server runs (none: the default worker).</summary>
        public string WorkQueueWorker
        {
            get { return workQueueWorker; }
            set { workQueueWorker = value; }
        }

        public bool RunAllQueues
        {
            get { return runAllQueues; }
            set { runAllQueues = value; }
        }

        /// <summary>Whether the server is busy on its work queues now.</summary>
        public bool ActiveOnWorkQueues
        {
            get { return activeOnWorkQueues; }
            set { activeOnWorkQueues = value; }
        }

        /// <summary>The names of the work queues the server takes work from (stored as PlatformServerQueues).</summary>
        public string[] WorkQueues
        {
            get
            {
                if (workQueues == null && platformServerId != null)
                {
                    string[] queueIds = new ORM<PlatformServerQueues>().Fetch(new FieldWhereCondition("platform_server_id", QueryMatchType.Equals, platformServerId)).Select(q => q.WorkQueueId).ToArray();
                    workQueues = queueIds.Select(WorkQueueName).Where(n => n != null).ToArray();
                }
                return workQueues ?? new string[0];
            }
            set { workQueues = value; }
        }

        public override void AfterSave()
        {
            base.AfterSave();
            if (workQueues == null)
            {
                return;
            }
            ORM<PlatformServerQueues> orm = new ORM<PlatformServerQueues>();
            orm.Delete(new FieldWhereCondition("platform_server_id", QueryMatchType.Equals, platformServerId));
            foreach (string name in workQueues.Distinct())
            {
                string queueId = WorkQueueId(name);
                if (queueId != null)
                {
                    orm.Store(new PlatformServerQueues { PlatformServerId = platformServerId, WorkQueueId = queueId });
                }
            }
        }

        /// <summary>The server this process runs as.</summary>
        public static PlatformServer GetMe()
        {
            lock (sync)
            {
                string name = Environment.MachineName;
                ORM<PlatformServer> orm = new ORM<PlatformServer>();
                PlatformServer me = orm.Fetch(new FieldWhereCondition("entity_name", QueryMatchType.Equals, name)).FirstOrDefault();
                if (me == null)
                {
                    me = new PlatformServer { PlatformServerId = Guid.NewGuid().ToString(), Name = name, IpAddress = "127.0.0.1", RunAllQueues = true };
                    orm.Store(me);
                }
                return me;
            }
        }

        public static void SetActiveOnWorkQueues(bool active)
        {
            PlatformServer me = GetMe();
            if (me.ActiveOnWorkQueues != active)
            {
                me.ActiveOnWorkQueues = active;
                new ORM<PlatformServer>().Store(me);
            }
        }

        private static string WorkQueueId(string queueName)
        {
            System.Data.DataSet found = new DynamicORM().RunQuery(new SqlStatementQuery("SELECT work_queue_id FROM work_queue WHERE entity_name = @name") { Parameters = { { "@name", queueName } } });
            return found.Tables.Count == 0 || found.Tables[0].Rows.Count == 0 ? null : Convert.ToString(found.Tables[0].Rows[0][0]);
        }

        private static string WorkQueueName(string queueId)
        {
            System.Data.DataSet found = new DynamicORM().RunQuery(new SqlStatementQuery("SELECT entity_name FROM work_queue WHERE work_queue_id = @id") { Parameters = { { "@id", queueId } } });
            return found.Tables.Count == 0 || found.Tables[0].Rows.Count == 0 ? null : Convert.ToString(found.Tables[0].Rows[0][0]);
        }
    }
}
