// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ImportExport.ImportResults.
namespace TorveNor.ServiceLayer.Services.ImportExport
{
    /// <summary>Whether an import stored the entities, or found them stored as they are already.</summary>
    public enum ImportResults
    {
        ImportSuccessfull,
        ImportNotNecessary
    }
}
