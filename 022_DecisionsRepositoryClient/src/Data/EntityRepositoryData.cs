/*
 * Persists, keyed by a local entity's id, that entity's repository revision, checkin session,
 * state, item id and version, plus who downloaded it and when. Static helpers fetch,
 * create-or-update and delete these records through an ORM. The listener held in a static field
 * removes a record when its entity is deleted and reports modifications.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.RepositoryClient.Data
{
	[DataContract]
	[ORMEntity]
	public class EntityRepositoryData : BaseORMEntity
	{
		/// <summary>
		/// Static initialization creates the listener, and so its audit registration, the first
		/// time this type is initialized.
		/// </summary>
		private static EntityChangedListener entityChangedListener = new EntityChangedListener();

		private static ORM<EntityRepositoryData> orm = new ORM<EntityRepositoryData>();
		private static DynamicORM dorm = new DynamicORM();
		private static Log log = new Log(typeof(EntityRepositoryData));

		public EntityRepositoryData()
		{
		}
		public EntityRepositoryData(string entityId)
		{
			id = entityId;
		}
	
		[ORMPrimaryKeyField]
		string id;
		[DataMember]
		public string Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// This field is stored under the column "repository_version", not under its own name.
		/// </summary>
		[ORMField("repository_version")]
		int revision;
		[DataMember]
		public int Revision
		{
			get { return revision; }
			set { revision = value; }
		}

		[ORMField]
		string checkinSession;
		[DataMember]
		public string CheckinSession
		{
			get { return checkinSession; }
			set { checkinSession = value; }
		}

		[ORMField]
		string state;
		[DataMember]
		public string State
		{
			get { return state; }
			set { state = value; }
		}

		[ORMField]
		string repositoryItemId;
		[DataMember]
		public string RepositoryItemId
		{
			get { return repositoryItemId; }
			set { repositoryItemId = value; }
		}

		[ORMField]
		DateTime modifiedDate;
		[DataMember]
		public DateTime ModifiedDate
		{
			get { return modifiedDate; }
			set { modifiedDate = value; }
		}

		[ORMField]
		string version;
		[DataMember]
		public string Version
		{
			get { return version; }
			set { version = value; }
		}

		[ORMField]
		DateTime downloadDate;
		[DataMember]
		public DateTime DownloadDate
		{
			get { return downloadDate; }
			set { downloadDate = value; }
		}

		[ORMField]
		string downloadedBy;
		[DataMember]
		public string DownloadedBy
		{
			get { return downloadedBy; }
			set { downloadedBy = value; }
		}

		[ORMField]
		string typeName;

		/// <summary>
		/// Creates the record if it is missing and overwrites every tracked value on each call. The
		/// downloader becomes the caller's account email and the download date becomes now.
		/// </summary>
		internal static void AddOrUpdate(AbstractUserContext userContext, string entityId, int revision, string checkinSession, string state, string repositoryItemId, string version)
		{
			// If no header exists for the id, ModifiedDate keeps its stored value, or the default
			// for a new record.
			EntityHeaderData header = (EntityHeaderData)dorm.Fetch(typeof(EntityHeaderData), entityId, false, false);
			EntityRepositoryData data = FetchOrCreateIfNew(entityId);

			data.Revision = revision;
			data.CheckinSession = checkinSession;
			data.State = state;
			data.RepositoryItemId = repositoryItemId;
			if( header != null )
				data.ModifiedDate = header.ModifiedDate;
			data.Version = version;

			data.DownloadedBy = userContext.GetAccount().EmailAddress;
			data.DownloadDate = DateTime.Now;

			orm.Store(data);		
		}

		internal static EntityRepositoryData GetById(string entityId)
		{
			return orm.Fetch( entityId, false, false);
		}

		/// <summary>
		/// A new record is only built here, not stored; the caller must store it, as AddOrUpdate
		/// does.
		/// </summary>
		internal static EntityRepositoryData FetchOrCreateIfNew(string entityId)
		{
			EntityRepositoryData data = GetById(entityId);
			if (data == null)
			{
				data = new EntityRepositoryData(entityId);
			}
			return data;
		}

		internal static void Delete(string entityId)
		{
			orm.Delete(entityId);
		}

	}	
}
