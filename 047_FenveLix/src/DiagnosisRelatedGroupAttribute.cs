/*
 * Stores the diagnosis related group table type and per-version code and description arrays for
 * v23 through v281, with no v231 entry, and offers a RunRule that finds no issues. The entries
 * match DiagnosisCodeAttribute key for key and value for value.
 */
#pragma warning disable CS1591
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class DiagnosisRelatedGroupAttribute : TorveNor.RuleAttribute
    {
        /// <summary>
        /// Each version maps to a one-element array whose element pairs with index 0 of the same
        /// version's description array.
        /// </summary>
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DiagnosisRelatedGroupAttribute()
        {
            // All eight versions are User tables.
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
            // v251, v26 and v27 pair their code with the description text below; v27 uses a single
            // ellipsis character rather than three dots, so an ordinal comparison treats the two
            // as different strings.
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
            // Returns a fresh empty array on each call without reading the arguments.
            return new TorveNor.ValidationIssue[]{};
        }
    }
}
#pragma warning restore CS1591
