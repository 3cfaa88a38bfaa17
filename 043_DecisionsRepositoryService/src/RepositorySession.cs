/*
 * Persists a session record through the ORM, keyed by a new GUID string and starting in the
 * Started state. Entities registered with TrackItem are mirrored into the Items array of key/value
 * pairs. Save stores the session under a lock held by all instances, and a completed session
 * without a revision first gets the next revision number from the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ContextData;
using Decisions.Repository.Service.Data;
using TorveNor;

namespace Decisions.Repository.Service
{
    [ORMEntity]
    public class RepositorySession : BaseORMEntity
    {
        /// <summary>
        /// State values are compared as exact strings, and only STATE_COMPLETED changes what Save
        /// does.
        /// </summary>
        public const string STATE_STARTED = "Started";
        public const string STATE_COMPLETED = "Completed";
        public const string STATE_CANCELED = "Cancelled";

        [ORMPrimaryKeyField("session_id")]
        private string id;
        [ORMField]
        private string platformVersion;
        [ORMField]
        private string svnVersion;
        [ORMField]
        private DateTime? buildDateTime;

        [ORMField]
        private string state;

        [ORMField]
        private int? revision;

        [ORMField]
        private string hostName;
        
        [ORMField]
        private string uploadedBy;

        [ORMField]
        private DateTime completedOnDate;

        private HashSet<string> itemsSet = new HashSet<string>();
        /// <summary>
        /// Keyed by entity id; TrackItem uses Dictionary.Add, so a repeated id throws
        /// ArgumentException and Items is left unchanged.
        /// </summary>
        private Dictionary<string, RepositoryItem> itemsDictionary = new Dictionary<string, RepositoryItem>();

        public RepositorySession()
        {
            this.id = Guid.NewGuid().ToString();
            this.state = STATE_STARTED;
        }

        [DataMember]
        public string Id
        {
            get { return id; }
            set { this.id = value; }
        }

        [DataMember]
        public string PlatformVersion
        {
            get { return platformVersion; }
            set { this.platformVersion = value; }
        }

        [DataMember]
        public string SvnVersion
        {
            get { return svnVersion; }
            set { this.svnVersion = value; }
        }

        [DataMember]
        public DateTime? BuildDateTime
        {
            get { return buildDateTime; }
            set { this.buildDateTime = value; }
        }

        [DataMember]
        public string State
        {
            get { return state; }
            set { state = value; }
        }
                
        [DataMember]
        public int? Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        [DataMember]
        public string HostName
        {
            get { return this.hostName; }
            set { this.hostName = value; }
        }

        [DataMember]
        public string UploadedBy
        {
            get { return this.uploadedBy; }
            set { this.uploadedBy = value; }
        }

        [DataMember]
        public DateTime CompletedOnDate
        {
            get { return this.completedOnDate; }
            set { this.completedOnDate = value; }
        }

        /// <summary>
        /// Rebuilds Items from scratch on each call, so Items is a snapshot of the dictionary;
        /// anything assigned to Items directly is replaced by the next TrackItem.
        /// </summary>
        private void UpdateItems()
        {
            List<DataPair> list = new List<DataPair>();
            if (this.itemsDictionary != null)
            {
                foreach (var keyPair in itemsDictionary)
                {
                    list.Add(new DataPair(keyPair.Key, keyPair.Value));
                }
            }
            this.Items = list.ToArray();
        }

        private DataPair[] items;
        [DataMember]
        public DataPair[] Items
        {
            get { return items; }
            set { items = value; }
        }

        internal void TrackItem(string entityId, RepositoryItem item)
        {
            this.itemsDictionary.Add(entityId, item);
            UpdateItems();
        }

        /// <summary>
        /// One ORM instance is shared by every session and also serves as the lock object in Save.
        /// </summary>
        static ORM<RepositorySession> orm = new ORM<RepositorySession>();

        internal static void Save(RepositorySession session)
        {
            // Serializing saves in this process keeps two completing sessions from reading the
            // same highest revision and storing the same number.
            lock (orm)
            {
                // A revision that is already set is kept; only completed sessions with a null
                // revision are numbered.
                if (session.state == STATE_COMPLETED && !session.Revision.HasValue)
                {
                    // Reads the single highest non-null revision in the session table, sorted in
                    // descending order with Top 1.
                    SimpleSelectStatement qs = new SimpleSelectStatement(ORMEntityAttribute.Of(typeof(RepositorySession)).GetTableName(typeof(RepositorySession)));
                    qs.Fields.Add("revision");
                    qs.Top = 1;
                    qs.OrderBy.Add(new ORMOrderBy("revision", ORMResultOrder.desc));
                    qs.WhereSets.Add(new AndWhereSet(new FieldWhereCondition("revision", QueryMatchType.NotNull, null)));
                    var ds = orm.RunQuery(qs);

                    int rev;
                    // With no stored revisions the first completed session gets 1; if the highest
                    // stored revision is 41, this session gets 42.
                    if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                        rev = 1;
                    else
                        rev = (int)ds.Tables[0].Rows[0]["revision"] + 1;

                    session.revision = rev;
                }
                orm.Store(session);
            }
        }
    }
}
