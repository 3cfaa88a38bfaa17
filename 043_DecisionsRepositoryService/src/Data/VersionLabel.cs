/*
 * Stored version labels with creation and modification audit fields, reached through static
 * methods over one shared ORM instance. Add rejects a blank or already used label before storing
 * it. GetLatest relies on GetAll returning labels newest first.
 */
using System;
using System.Linq;
using Decisions.Repository.Service;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.Repository.Service.Data
{
    [ORMEntity]
    public class VersionLabel : BaseORMEntity
    {
        /// <summary>
        /// Shared by every static method; these methods keep no cache of their own, so each call
        /// fetches from storage.
        /// </summary>
        static ORM<VersionLabel> orm = new ORM<VersionLabel>();

        [ORMPrimaryKeyField]
        public string Id;

        [ORMField]
        public string Label { get; set; }

        [ORMField]
        public string CreatedBy { get; set; }

        [ORMField]
        public DateTime CreatedOn { get; set; }

        [ORMField]
        public string ModifiedBy { get; set; }

        [ORMField]
        public DateTime ModifiedOn { get; set; }

        internal static VersionLabel[] GetAll()
        {
            return orm.Fetch()
                .OrderByDescending(v => v.CreatedOn)
                .ToArray();
        }
        internal static VersionLabel Get(string version)
        {
            // Matches the stored label field exactly and returns null when nothing matches; when
            // several rows match, only the first fetched one is returned.
            return orm.Fetch(new FieldWhereCondition("label", QueryMatchType.Equals, version))
                .FirstOrDefault();
        }

        internal static void Add(string version)
        {
            if (string.IsNullOrWhiteSpace(version))
                throw new ArgumentNullException("version");

            if (Exists(version))
                throw new Exception(string.Format("Version '{0}' already exists", version));

            // The audit fields take the root user context's account email, not the caller's. The
            // created and modified fields start from the same account and the current time.
            AbstractUserContext context = UserContextHolder.GetRootUserContext();
            VersionLabel label = new VersionLabel {
                Id = Guid.NewGuid().ToString(),
                Label = version,
                CreatedBy = context.GetAccount().EmailAddress,
                CreatedOn = DateUtilities.Now(),
                ModifiedBy = context.GetAccount().EmailAddress,
                ModifiedOn = DateUtilities.Now()
            };
            orm.Store(label);
        }

        internal static VersionLabel GetLatest()
        {
            VersionLabel[] labels = GetAll();
            // GetAll sorts by CreatedOn descending, so the first element is the newest label; an
            // empty table yields null.
            return labels.FirstOrDefault();
        }

        internal static bool Exists(string version)
        {
            // True when one or more rows carry this exact label; Add and the tagging form's
            // validation both call it before a label is stored.
            return orm.Fetch(new FieldWhereCondition("label", QueryMatchType.Equals, version)).Length > 0;
        }
    }
}
