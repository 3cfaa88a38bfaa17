// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceCatalog.ChargeModel.

namespace TorveNor.ServiceLayer.Services.ServiceCatalog
{
    /// <summary>How the service of a catalog item is charged.</summary>
    public enum ChargeModel
    {
        NoCharge,
        PerFormCompletion,
        PerFormCompletionWithManagerReview
    }
}
