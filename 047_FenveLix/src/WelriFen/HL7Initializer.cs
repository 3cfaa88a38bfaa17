/*
 * Enforces the module's licensing rule when the platform validates module licenses.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Installer;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using TorveNor.Utilities.MapperReader;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.Account;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.SearchFilters;


namespace WelriFen
{
    public class HL7Initializer : IModuleLicense
    {
        public void ValidateLicenseData(bool isPlatformOnTempLicense, ModuleLicenseDetail[] moduleLicenses)
        {
            // Passes on a temporary platform license. Otherwise it passes only if the list holds
            // an entry whose ModuleName equals either of two names. A null list, an empty list or
            // one with no match throws. For example, a non-temporary platform with only unrelated
            // modules is rejected.
            if (!isPlatformOnTempLicense && (moduleLicenses == null || moduleLicenses.FirstOrDefault(x => x.ModuleName.Equals("WelriFen") || x.ModuleName.Equals("Decisions.Enterprise")) == null))
            {
                throw new LicensePolicyExceededException("Your license does not grant access to the Enterprise capabilities.  Please contact support for a license.");
            }
        }
    }
}
