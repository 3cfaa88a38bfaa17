/*
 * Stores a two-code priority table, R and S, for a rule attribute, together with descriptions and
 * the HL7 table type, covering only HL7 versions v23 through v26. The constructor fills the three
 * private dictionaries. RunRule returns an empty issue array without reading them.
 */
using TorveNor;
using System.Collections.Generic;
namespace FenveLix
{
    public class ReportpriorityAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// The keys stop at v26, so v27, v28 and v281 are absent, and an indexer lookup with any of
        /// them throws KeyNotFoundException.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ReportpriorityAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;

            validVersionCodes[HL7Version.v23] = new string[] { "R", "S" };
            validVersionCodes[HL7Version.v231] = new string[] { "R", "S" };
            validVersionCodes[HL7Version.v24] = new string[] { "R", "S" };
            validVersionCodes[HL7Version.v25] = new string[] { "R", "S" };
            validVersionCodes[HL7Version.v251] = new string[] { "R", "S" };
            validVersionCodes[HL7Version.v26] = new string[] { "R", "S" };

            // v23 spells the S description "STAT" while v231 onward use "Stat". A case-sensitive
            // comparison of descriptions therefore differs by version, though index 1 still pairs
            // with S.
            validVersionDescriptions[HL7Version.v23] = new string[] { "Routine", "STAT" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "Routine", "Stat" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Routine", "Stat" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Routine", "Stat" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Routine", "Stat" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Routine", "Stat" };
        }
        /// <summary>
        /// Returns a new empty array for any input.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
