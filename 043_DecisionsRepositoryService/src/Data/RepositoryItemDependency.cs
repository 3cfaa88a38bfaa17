/*
 * ORM entity recording that one repository item depends on another, with both id columns indexed.
 * The static helpers fetch the rows for an item id and delete a single row, and
 * RepositoryItem.AfterDelete uses them together.
 */
using TorveNor.Data.ORMapper;

namespace Decisions.Repository.Service.Data
{
    [ORMEntity()]
    public class RepositoryItemDependency : BaseORMEntity
    {
        static ORM<RepositoryItemDependency> orm = new ORM<RepositoryItemDependency>();
        [ORMPrimaryKeyField]
        string id;
        [ORMField(typeof(KeyFieldConverter)), ORMFieldIndex]
        string repositoryItemId;
        [ORMField("depends_on_id", typeof(KeyFieldConverter)), ORMFieldIndex]
        string dependsOnId;

        public string Id { get { return id; } set { id = value; } }
        public string RepositoryItemId { get { return repositoryItemId; } set { repositoryItemId = value; } }
        public string DependsOnId { get { return dependsOnId; } set { dependsOnId = value; } }

        /// <summary>
        /// Matches on the repository_item_id column only, so rows where the id appears as
        /// depends_on_id are not returned.
        /// </summary>
        internal static RepositoryItemDependency[] GetDependenciesForItemId(string repositoryItemId)
        {
            return orm.Fetch(new WhereCondition[]{new FieldWhereCondition("repository_item_id", QueryMatchType.Equals, repositoryItemId)}, false, false);
        }

        internal static void Delete(RepositoryItemDependency d)
        {
            orm.Delete(d);
        }
    }
}
