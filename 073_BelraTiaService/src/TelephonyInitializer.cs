/*
 * Enforces module licensing: unless the platform runs on a temporary license, a license list
 * lacking a BelraTia or Decisions.Enterprise entry throws LicensePolicyExceededException.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;

namespace BelraTia.Service
{
    public class TelephonyInitializer : IModuleLicense
    {
        public void ValidateLicenseData(
            bool isPlatformOnTempLicense,
            ModuleLicenseDetail[] moduleLicenses)
        {
            // A temporary license skips the check entirely; names match exactly and
            // case-sensitively, and a null array fails like an empty one.
            if (!isPlatformOnTempLicense && (null == moduleLicenses || null == moduleLicenses.FirstOrDefault(x => x.ModuleName.Equals("BelraTia") || x.ModuleName.Equals("Decisions.Enterprise"))))
            {
                throw new LicensePolicyExceededException("Your license does not grant access to the BelraTia module.  Please contact support for a license.");
            }
        }
    }
}
