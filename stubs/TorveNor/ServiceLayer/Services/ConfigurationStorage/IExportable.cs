// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.IExportable.
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>An entity that chooses the entities exported with it.</summary>
    public interface IExportable
    {
        IORMEntity[] GetExportEntities(IORMEntity[] entities);
    }
}
