/*
 * Implements the module license interface with a validation method whose body is empty, so it
 * returns without doing anything.
 */
using TorveNor;
using TorveNor.ServiceLayer;

namespace Decisions.Powershell
{
    public class PowerShellInitializer : IModuleLicense
    {
        public void ValidateLicenseData(bool isPlatformOnTempLicense, ModuleLicenseDetail[] moduleLicenses)
        {
            
        }
    }
}
