/*
 * License check that passes on a temporary platform license, or when the module list holds an
 * entry with the module name shown. Otherwise, including when the list is null, it throws
 * LicensePolicyExceededException.
 */
using System;
using System.Linq;
using TorveNor.Design.Flow.InterceptorRules;
using TorveNor.ServiceLayer;

namespace TorveNor.Design.Flow.InterceptorRules
{
    public class InterceptorModuleLicensing : IModuleLicense
    {
        public void ValidateLicenseData(bool isPlatformOnTempLicense, ModuleLicenseDetail[] moduleLicenses)
        {
            if (!isPlatformOnTempLicense && moduleLicenses?.FirstOrDefault(x => x.ModuleName.Equals("Decisions.InterceptorRules")) == null)
            {
                throw new LicensePolicyExceededException("Your license does not grant access to the Decisions Interceptor Rules.  Please contact support for a license.");
            }
        }
    }
}
