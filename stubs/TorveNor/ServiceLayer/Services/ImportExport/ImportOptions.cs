// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ImportExport.ImportOptions.

namespace TorveNor.ServiceLayer.Services.ImportExport
{
    /// <summary>How an import treats entities that exist already (here every import replaces them).</summary>
    public enum ImportOptions
    {
        NoOptions,
        Ask
    }
}
