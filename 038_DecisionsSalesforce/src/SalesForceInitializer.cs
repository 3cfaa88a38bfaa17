/*
 * Implements the module license interface with a validation method that does nothing.
 */
namespace Decisions.Salesforce
{
    public class SalesForceInitializer: TorveNor.IModuleLicense
    {
        public void ValidateLicenseData(bool isPlatformOnTempLicense, TorveNor.ModuleLicenseDetail[] moduleLicenses)
        {
        }
    }
}
