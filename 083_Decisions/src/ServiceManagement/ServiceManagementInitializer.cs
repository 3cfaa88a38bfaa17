/*
 * Validates module licensing. Unless the platform runs on a temporary license, the supplied module
 * licenses must include an entry named Decisions.ServiceManagement or Decisions.Enterprise;
 * otherwise LicensePolicyExceededException is thrown.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;
using System.Linq;



namespace Decisions.ServiceManagement
{
    public class ServiceManagementInitializer : IModuleLicense
    {
        public void ValidateLicenseData(bool isPlatformOnTempLicense, ModuleLicenseDetail[] moduleLicenses)
        {
            // A null array fails the same way as an empty one. Module names are compared
            // case-sensitively with Equals.
            if(!isPlatformOnTempLicense && (moduleLicenses == null || moduleLicenses.FirstOrDefault(x => x.ModuleName.Equals("Decisions.ServiceManagement") || x.ModuleName.Equals("Decisions.Enterprise")) == null))
            {
                throw new LicensePolicyExceededException("Your license does not grant access to the Enterprise capabilities.  Please contact support for a license.");
            }
        }
    }
}
