// Stand-in for the platform's type TorveNor.Data.ORMapper.IORMEntity.
namespace TorveNor.Data.ORMapper
{
    /// <summary>Something the ORM stores; the ORM calls these around each write, read and delete.</summary>
    public interface IORMEntity
    {
        void BeforeSave();

        void AfterSave();

        void AfterRead();

        void BeforeDelete();

        void AfterDelete();
    }
}
