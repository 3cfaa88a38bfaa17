/*
 * Holds, per HL7 version, a table type plus code and description arrays for the diagnosis code
 * rule, all filled once in the constructor; RunRule reports no issues whatever it receives.
 */
#pragma warning disable CS1591
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class DiagnosisCodeAttribute : TorveNor.RuleAttribute
    {
        /// <summary>
        /// Codes keyed by HL7 version; each array lines up by index with the same version's array
        /// in validVersionDescriptions, and here every array has one entry.
        /// </summary>
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// Table type per version; every version set below maps to User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DiagnosisCodeAttribute()
        {
            // Indexer assignment replaces an existing key instead of throwing, so a repeated
            // version line would silently overwrite the earlier entry; v231 has no entry, and
            // reading it through the indexer would throw KeyNotFoundException.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            validVersionCodes[HL7Version.v23] = new String[]{""};
            validVersionCodes[HL7Version.v24] = new String[]{""};
            validVersionCodes[HL7Version.v25] = new String[]{""};
            validVersionCodes[HL7Version.v251] = new String[]{"..."};
            validVersionCodes[HL7Version.v26] = new String[]{"..."};
            validVersionCodes[HL7Version.v27] = new String[]{"…"};
            validVersionCodes[HL7Version.v28] = new String[]{""};
            validVersionCodes[HL7Version.v281] = new String[]{""};
            validVersionDescriptions[HL7Version.v23] = new String[]{""};
            validVersionDescriptions[HL7Version.v24] = new String[]{""};
            validVersionDescriptions[HL7Version.v25] = new String[]{""};
            validVersionDescriptions[HL7Version.v251] = new String[]{"No suggested values defined"};
            validVersionDescriptions[HL7Version.v26] = new String[]{"No suggested values defined"};
            validVersionDescriptions[HL7Version.v27] = new String[]{"No suggested values defined"};
            validVersionDescriptions[HL7Version.v28] = new String[]{""};
            validVersionDescriptions[HL7Version.v281] = new String[]{""};
        }

        public override TorveNor.ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // A new zero-length array is returned for any name, owner or value, including null, so
            // callers see no validation issues.
            return new TorveNor.ValidationIssue[]{};
        }
    }
}
#pragma warning restore CS1591
