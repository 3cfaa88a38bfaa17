/*
 * Covers v23 through v281, with each version marked as a User table and given exactly one code and
 * one description. The constructor fills per-instance dictionaries keyed by HL7Version, and
 * RunRule returns an empty issue array for any input.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class JobCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public JobCodeAttribute() : base()
        {
            // Eight versions are registered, starting at v23, and the same eight keys appear in
            // both validVersionCodes and validVersionDescriptions.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // A one-element array even for the empty string, so the length for v23 is 1.
            validVersionCodes[HL7Version.v23] = new String[] {""};
            validVersionCodes[HL7Version.v24] = new String[] {""};
            validVersionCodes[HL7Version.v25] = new String[] {""};
            // v251, v26 and v27 each hold a single code that is not empty, paired below with a
            // description.
            validVersionCodes[HL7Version.v251] = new String[] {"..."};
            validVersionCodes[HL7Version.v26] = new String[] {"..."};
            validVersionCodes[HL7Version.v27] = new String[] {"…"};
            validVersionCodes[HL7Version.v28] = new String[] {""};
            validVersionCodes[HL7Version.v281] = new String[] {""};
            validVersionDescriptions[HL7Version.v23] = new String[] {""};
            validVersionDescriptions[HL7Version.v24] = new String[] {""};
            validVersionDescriptions[HL7Version.v25] = new String[] {""};
            // Only these three versions carry "No suggested values defined". The other five pair
            // their one code with an empty description.
            validVersionDescriptions[HL7Version.v251] = new String[] {"No suggested values defined"};
            validVersionDescriptions[HL7Version.v26] = new String[] {"No suggested values defined"};
            validVersionDescriptions[HL7Version.v27] = new String[] {"No suggested values defined"};
            validVersionDescriptions[HL7Version.v28] = new String[] {""};
            validVersionDescriptions[HL7Version.v281] = new String[] {""};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Yields no issues whatever the name, owner or value.
            return new ValidationIssue[0];
        }
    }
}
