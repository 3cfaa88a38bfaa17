// Stand-in for the platform's type TorveNor.LicensingCore.LicensePolicyRegistry.
namespace TorveNor.LicensingCore
{
    /// <summary>
    /// The platform's licence state. This stand-in holds no licence: the platform is never on a
    /// temporary licence and no module is licensed, so every module licence check refuses.
    /// </summary>
    public static class LicensePolicyRegistry
    {
        public static bool IsPlatformOnTempLicense
        {
            get { return false; }
        }

        /// <summary>The platform licence's policy (which allows nothing here).</summary>
        public static LicensePolicy GetLicensePolicy()
        {
            return new LicensePolicy();
        }

        public static ModuleLicenseDetail[] ModuleLicenses
        {
            get { return new ModuleLicenseDetail[0]; }
        }
    }
}
