/*
 * Stores per-user checkout records for stored entities in an ORM table, where a row is found by
 * entity id together with the user's email. AddOrUpdate writes a fresh checkout for the calling
 * account and resets the remote-modification fields. Update later flags that checkout as modified
 * remotely and records who changed it and when. Both methods lock on the shared static orm
 * instance, so their fetch-then-store sequences do not interleave between threads of this process.
 * When several rows match, only the first is touched.
 */
using Decisions.Repository.Data;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.Linq;

namespace Decisions.Repository.Service.Data
{
    /// <summary>
    /// Persisted by the ORM: Id is the primary key, and each member marked ORMField becomes a
    /// column.
    /// </summary>
    [ORMEntity()]
    public class EntityCheckoutData : BaseORMEntity
    {
        private static Log log = new Log(typeof(EntityCheckoutData));
        /// <summary>
        /// Shared by every instance and by both static writers, this object also serves as the lock
        /// that serializes their read-modify-store steps.
        /// </summary>
        private static ORM<EntityCheckoutData> orm = new ORM<EntityCheckoutData>();
        [ORMPrimaryKeyField()]
        public string Id;
        [ORMField(typeof(KeyFieldConverter))]
        public string StoredEntityId { get; set; }
        [ORMField()]
        public string ByEmail { get; set; }
        [ORMField()]
        public string ById { get; set; }
        [ORMField()]
        public string Version { get; set; }
        [ORMField()]
        public string RepositoryItemId { get; set; }
        [ORMField()]
        public int Revision { get; set; }
        [ORMField()]
        public DateTime CheckoutDateTime { get; set; }
        [ORMField()]
        public bool RemoteModified { get; set; }
        [ORMField()]
        public string RemoteModifiedByEmail { get; set; }
        [ORMField()]
        public DateTime? RemoteModifiedDate { get; set; }
        [ORMField()]
        public string HostIp { get; set; }
        [ORMField()]
        public string Hostname { get; set; }

        /// <summary>
        /// Marks the user's checkout of an entity as remotely modified, recording who made the
        /// change, when, and from which host.
        /// </summary>
        internal static void Update(string email, string entityId, string repositoryItemId, string modifiedBy, DateTime modifiedDate, string ip, string hostname)
        {
            lock (orm)
            {
                EntityCheckoutData[] results = GetByEntityIdAndEmail(entityId, email);
                EntityCheckoutData rec = results.FirstOrDefault();
                // When no checkout exists, the inconsistency is logged and a minimal record is
                // created so the remote change is still kept. In that record ById, Version and
                // Revision stay at their defaults (null, null and 0).
                if (rec == null)
                {
                    string msg = string.Format("Entity with id '{0}' is reported to be modified but checkout info is missing" + Environment.NewLine +
                        "Email: {1}. RepositoryItemId: {2}. ModifiedBy: {3}. ModifiedDate: {4}", entityId, email, repositoryItemId, modifiedBy, modifiedDate);
                    log.LogError(null,msg);
                    rec = new EntityCheckoutData();
                    rec.StoredEntityId = entityId;
                    rec.ByEmail = email;
                    rec.RepositoryItemId = repositoryItemId;
                    rec.CheckoutDateTime = DateUtilities.Now();
                }
                // Runs for both found and newly created records, and any earlier
                // remote-modification values are overwritten rather than merged.
                rec.RemoteModified = true;
                rec.RemoteModifiedByEmail = modifiedBy;
                rec.RemoteModifiedDate = modifiedDate;
                rec.HostIp = ip;
                rec.Hostname = hostname;
                orm.Store(rec);
            }
        }
        /// <summary>
        /// Returns all rows matching both the entity id and the email; callers use only the first
        /// element, so no match means no checkout.
        /// </summary>
        private static EntityCheckoutData[] GetByEntityIdAndEmail(string entityId, string email)
        {
            EntityCheckoutData[] results = orm.Fetch(new WhereCondition[] 
            {
                new FieldWhereCondition("stored_entity_id", QueryMatchType.Equals, entityId),
                new FieldWhereCondition("by_email", QueryMatchType.Equals, email)
            }, false, false);
            return results;
        }
        /// <summary>
        /// Records that the calling account has checked out the entity at the given repository
        /// item, and creates the row if none exists for that entity and email.
        /// </summary>
        internal static void AddOrUpdate(AbstractUserContext userContext, string entityId, RepositoryItem item, string ip, string hostname)
        {
            // The account is read before the lock is taken; only the fetch and store are
            // serialized.
            var account = userContext.GetAccount();
            lock (orm)
            {
                var results = GetByEntityIdAndEmail(entityId, account.EmailAddress);
                EntityCheckoutData rec = results.FirstOrDefault();
                if (rec == null)
                {
                    rec = new EntityCheckoutData();
                }
                rec.StoredEntityId = entityId;
                rec.ByEmail = account.EmailAddress;
                rec.ById = account.AccountID;
                rec.Version = item.VersionTag;
                rec.RepositoryItemId = item.Id;
                rec.Revision = item.Revision;
                rec.CheckoutDateTime = DateUtilities.Now();
                // A new checkout clears any earlier remote-modification flag and its details, so
                // only a later Update call marks it as modified again.
                rec.RemoteModified = false;
                rec.RemoteModifiedByEmail = null;
                rec.RemoteModifiedDate = null;
                rec.HostIp = ip;
                rec.Hostname = hostname;
                orm.Store(rec);
            }
        }
    }
}
