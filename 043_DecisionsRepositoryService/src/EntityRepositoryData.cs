/*
 * Keeps a persisted tracking record for each entity, keyed by the entity's own id, holding the
 * repository item, revision, check-in session, state, version, and who last downloaded or
 * committed it and when. AddOrUpdate is the write path: it reads the entity's current ModifiedDate
 * from its header, loads or creates the record, overwrites every tracked field and stores it.
 * EntityChangedListener uses GetById and Delete to send notifications on updates and to drop
 * records on deletes. The static listener field creates and registers that listener when this
 * type's static fields are initialized.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Runtime.Serialization;

namespace Decisions.Repository.Service
{
    /// <summary>
    /// This class reflects the data on the user's system that has been downloaded or commited from the repository
    /// It helps to determine what is UnCommited, and trigger UI actions for download & commit
    /// </summary>
    [ORMEntity]
    [DataContract]
    public class EntityRepositoryData : BaseORMEntity
    {
        // initialize the entity change event handler
        private static EntityChangedListener entityChangedListener = new EntityChangedListener();

        /// <summary>
        /// A single ORM instance is shared by all of the static helpers below.
        /// </summary>
        private static ORM<EntityRepositoryData> orm = new ORM<EntityRepositoryData>();
        private static Log log = new Log(typeof(EntityRepositoryData));

        public EntityRepositoryData()
        {
        }

        /// <summary>
        /// The record key is the entity's primary key, which is how EntityChangedListener finds the
        /// record from the changed entity.
        /// </summary>
        public EntityRepositoryData(string entityId)
        {
            this.id = entityId;
        }

        [ORMPrimaryKeyField]
        private string id;

        /// <summary>
        /// Revision is persisted under the column name "repository_version" and is separate from
        /// the string Version field.
        /// </summary>
        [ORMField("repository_version")]
        private int revision;

        [ORMField]
        private string checkinSession;

        [ORMField]
        private string state;

        [ORMField]
        private string repositoryItemId;

        /// <summary>
        /// A copy of the entity header's ModifiedDate, taken by AddOrUpdate each time it runs.
        /// </summary>
        [ORMField]
        private DateTime modifiedDate;

        [ORMField]
        private string version;

        [ORMField]
        private DateTime downloadDate;

        [ORMField]
        private string downloadedBy;

        [DataMember]
        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        [DataMember]
        public int Revision
        {
            get
            {
                return this.revision;
            }
            set
            {
                this.revision = value;
            }
        }

        [DataMember]
        public string CheckinSession
        {
            get
            {
                return this.checkinSession;
            }
            set
            {
                this.checkinSession = value;
            }
        }

        [DataMember]
        public string State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }

        [DataMember]
        public string RepositoryItemId
        {
            get
            {
                return this.repositoryItemId;
            }
            set
            {
                this.repositoryItemId = value;
            }
        }

        [DataMember]
        public DateTime ModifiedDate
        {
            get
            {
                return this.modifiedDate;
            }
            set
            {
                this.modifiedDate = value;
            }
        }

        [DataMember]
        public string Version
        {
            get
            {
                return this.version;
            }
            set
            {
                this.version = value;
            }
        }
        [DataMember]
        public DateTime DownloadDate
        {
            get
            {
                return this.downloadDate;
            }
            set
            {
                this.downloadDate = value;
            }
        }

        [DataMember]
        public string DownloadedBy
        {
            get
            {
                return this.downloadedBy;
            }
            set
            {
                this.downloadedBy = value;
            }
        }

        internal static void AddOrUpdate(AbstractUserContext userContext, string entityId, int revision, string checkinSession, string state, string repositoryItemId, string version)
        {
            // fetch this from Entity Headers because at the time of the EntityChanged notification, it'll
            // still have the old modified date.  oops.
            EntityHeaderData entity = new ORM<EntityHeaderData>().Fetch(entityId, false);
            if (entity == null) //entity not found on this system. Probably means that this method is running on a remote repository instance (hosted in iis)
            {
                log.LogError(null, String.Format("Entity with id '{0}' not found on system. Likey method called on remote repository", entityId));
                // Returning here writes nothing, so entities missing from this system never get a
                // tracking record.
                return;
            }

            // An existing record keeps its Id; a new one gets the entity id as its key, and Store
            // is used in both cases.
            EntityRepositoryData entityRepositoryInfo = EntityRepositoryData.FetchOrCreateIfNew(entityId);
            entityRepositoryInfo.Revision = revision;
            entityRepositoryInfo.CheckinSession = checkinSession;
            entityRepositoryInfo.State = state;
            entityRepositoryInfo.RepositoryItemId = repositoryItemId;
            // The date comes from the freshly fetched header, not from any earlier copy.
            entityRepositoryInfo.ModifiedDate = entity.ModifiedDate;
            entityRepositoryInfo.Version = version;
            // Every call stamps the calling account's email and the current local time, and the
            // listener later uses that email to choose whose token to use.
            entityRepositoryInfo.DownloadedBy = userContext.GetAccount().EmailAddress;
            entityRepositoryInfo.DownloadDate = DateTime.Now;
            orm.Store(entityRepositoryInfo);
        }

        internal static EntityRepositoryData GetById(string entityId)
        {
            return orm.Fetch(entityId, false);
        }

        /// <summary>
        /// When no record exists, this returns an unsaved instance, which the caller must store
        /// itself.
        /// </summary>
        internal static EntityRepositoryData FetchOrCreateIfNew(string entityId)
        {
            EntityRepositoryData retData = EntityRepositoryData.GetById(entityId);
            if (retData == null)
            {
                retData = new EntityRepositoryData(entityId);
            }

            return retData;
        }

        /// <summary>
        /// Deletes by primary key; the listener passes the record's Id, which is the entity id.
        /// </summary>
        internal static void Delete(string entityId)
        {
            orm.Delete(entityId);
        }
    }
}
