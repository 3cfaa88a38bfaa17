/*
 * Throws LicensePolicyExceededException unless the platform is on a temporary license or one of
 * the supplied module licenses carries either of the two accepted module names. A null license
 * list counts as having none.
 */
using TorveNor;
using TorveNor.ServiceLayer;
using System;
using System.Linq;

namespace Decisions.TestManager.Service
{
    public class TestManagerModuleInitializer : IModuleLicense
    {
        public void ValidateLicenseData(bool isPlatformOnTempLicense, ModuleLicenseDetail[] moduleLicenses)
        {
            if (!isPlatformOnTempLicense && (moduleLicenses == null || moduleLicenses.FirstOrDefault(x => x.ModuleName.Equals("Decisions.TestManager") || x.ModuleName.Equals("Decisions.Enterprise")) == null))
            {
                throw new LicensePolicyExceededException("Your license does not grant access to the Enterprise capabilities.  Please contact support for a license.");
            }
        }
    }
}
