/*
 * ORM entity holding the raw bytes of a repository item, keyed by its own id and linked to the
 * item through RepositoryItemId.
 */
using TorveNor.Data.ORMapper;

namespace Decisions.Repository.Service.Data
{
    [ORMEntity()]
    public class RepositoryItemData : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        string id;
        [ORMField(typeof(KeyFieldConverter))]
        string repositoryItemId;
        [ORMField]
        byte[] data;

        public string Id { get { return id; } set { id = value; } }
        public string RepositoryItemId { get { return repositoryItemId; } set { repositoryItemId = value; } }
        public byte[] Data { get { return data; } set { data = value; } }
    }
}
