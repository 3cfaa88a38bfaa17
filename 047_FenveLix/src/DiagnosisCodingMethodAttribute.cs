/*
 * Keeps the diagnosis coding method table metadata for four HL7 versions, v23 through v251, in
 * three dictionaries filled by the constructor, while RunRule returns no issues.
 */
#pragma warning disable CS1591
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class DiagnosisCodingMethodAttribute : TorveNor.RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DiagnosisCodingMethodAttribute()
        {
            // Only v23 is typed UserGroupNationalDefined; v24, v25 and v251 are User, and versions
            // after v251 have no key in any of the three dictionaries.
            tableVersionTypes[HL7Version.v23] = HL7TableType.UserGroupNationalDefined;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            // Each code array holds one entry, which pairs with the one-entry description array of
            // the same version at index 0.
            validVersionCodes[HL7Version.v23] = new String[]{""};
            validVersionCodes[HL7Version.v24] = new String[]{""};
            validVersionCodes[HL7Version.v25] = new String[]{""};
            validVersionCodes[HL7Version.v251] = new String[]{"..."};
            validVersionDescriptions[HL7Version.v23] = new String[]{""};
            validVersionDescriptions[HL7Version.v24] = new String[]{""};
            validVersionDescriptions[HL7Version.v25] = new String[]{""};
            validVersionDescriptions[HL7Version.v251] = new String[]{"No suggested values defined"};
        }

        public override TorveNor.ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns an empty array on every call, whatever the arguments are.
            return new TorveNor.ValidationIssue[]{};
        }
    }
}
#pragma warning restore CS1591
