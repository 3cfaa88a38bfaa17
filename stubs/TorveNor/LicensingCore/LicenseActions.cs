// Stand-in for the platform's type TorveNor.LicensingCore.LicenseActions.
namespace TorveNor.LicensingCore
{
    /// <summary>What a platform licence may allow.</summary>
    public enum LicenseActions
    {
        UseEnterpriseModules
    }
}
