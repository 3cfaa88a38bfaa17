/*
 * Implements IModuleLicense: ValidateLicenseData throws LicensePolicyExceededException unless the
 * platform runs on a temporary license or the module license list has an entry named for this iCal
 * module or for the enterprise module.
 */
using System.Linq;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using System.Linq;
using Rebex.Mail;
using DDay.iCal;
using DDay.iCal.Serialization.iCalendar;
using TorveNor.Utilities.Data;
using AppointmentData = System.Tuple<Rebex.Mail.MailMessage, System.DateTime, System.TimeSpan, string, string, string, string, bool>;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.ICal
{
    public class ICalInitializer : IModuleLicense
    {

        public void ValidateLicenseData(bool isPlatformOnTempLicense, ModuleLicenseDetail[] moduleLicenses)
        {
            // On a temporary license the module list is not inspected at all, so every caller
            // passes.
            if (!isPlatformOnTempLicense)
            {
                // A null array counts as unlicensed, and names are compared with ordinal,
                // case-sensitive Equals, so a differently cased module name does not match.
                if (moduleLicenses == null || moduleLicenses.FirstOrDefault(x => x.ModuleName.Equals("Decisions.ICal") || x.ModuleName.Equals("Decisions.Enterprise")) == null)
                {
                    throw new LicensePolicyExceededException("Your license does not grant access to the Enterprise capabilities.  Please contact support for a license.");
                }
            }
        }
    }
}
