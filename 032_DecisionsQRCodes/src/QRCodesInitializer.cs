/*
 * Gates the QR code module on licensing. ValidateLicenseData throws LicensePolicyExceededException
 * unless the platform runs on a temporary license or some entry names Decisions.QRCodes or
 * Decisions.Enterprise; a null list counts as no license.
 */
using System;
using System.Linq;
using TorveNor.ServiceLayer;

namespace Decisions.QRCodes
{
    public class QRCodesInitializer : TorveNor.IModuleLicense
    {
        public void ValidateLicenseData(bool isPlatformOnTempLicense, TorveNor.ModuleLicenseDetail[] moduleLicenses)
        {
            if (!isPlatformOnTempLicense && ((moduleLicenses == null || (moduleLicenses.FirstOrDefault(x => x.ModuleName.Equals("Decisions.QRCodes") || x.ModuleName.Equals("Decisions.Enterprise")) == null))))
            {
                throw new LicensePolicyExceededException("Your license does not grant access to the Enterprise capabilities.  Please contact support for a license.");
            }
        }
    }
}
