/*
 * Covers eight versions, v23 through v281, all marked as User tables. Every version holds exactly
 * one code and one description, unlike the longer fixed lists in the neighbouring rule attributes.
 * The constructor fills dictionaries for each instance, and RunRule returns an empty issue array.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class ItemNaturalAccountCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ItemNaturalAccountCodeAttribute() : base()
        {
            // The version range starts at v23 here, which is wider than in the tables that begin
            // at v26, so v23, v24, v25 and v251 all have entries in this class.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Each array holds one element even where that element is an empty string, so every
            // version's array has length 1, not 0.
            validVersionCodes[HL7Version.v23] = new String[] {""};
            validVersionCodes[HL7Version.v24] = new String[] {""};
            validVersionCodes[HL7Version.v25] = new String[] {""};
            validVersionCodes[HL7Version.v251] = new String[] {"..."};
            validVersionCodes[HL7Version.v26] = new String[] {"..."};
            validVersionCodes[HL7Version.v27] = new String[] {"…"};
            validVersionCodes[HL7Version.v28] = new String[] {""};
            validVersionCodes[HL7Version.v281] = new String[] {""};
            validVersionDescriptions[HL7Version.v23] = new String[] {""};
            validVersionDescriptions[HL7Version.v24] = new String[] {""};
            validVersionDescriptions[HL7Version.v25] = new String[] {""};
            // Only v251, v26 and v27 carry the text "No suggested values". The other five versions
            // pair their single code with an empty description.
            validVersionDescriptions[HL7Version.v251] = new String[] {"No suggested values"};
            validVersionDescriptions[HL7Version.v26] = new String[] {"No suggested values"};
            validVersionDescriptions[HL7Version.v27] = new String[] {"No suggested values"};
            validVersionDescriptions[HL7Version.v28] = new String[] {""};
            validVersionDescriptions[HL7Version.v281] = new String[] {""};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a zero-length array for any input, including null.
            return new ValidationIssue[0];
        }
    }
}
