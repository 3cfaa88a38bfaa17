// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.IImportable.

namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>An entity that checks itself before it is imported and finishes once it is.</summary>
    public interface IImportable
    {
        void CheckBeforeImport();

        void ImportEntityCompleted();
    }
}
