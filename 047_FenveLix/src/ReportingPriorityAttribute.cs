/*
 * Gives a rule attribute two reporting-priority codes, C and R, with matching descriptions and the
 * HL7 table type for every HL7 version from v23 to v281. The constructor fills three private
 * dictionaries under the same nine keys. RunRule returns an empty issue array and reads none of
 * them.
 */
using TorveNor;
using System.Collections.Generic;
namespace FenveLix
{
    public class ReportingPriorityAttribute : RuleAttribute
    {
        /// <summary>
        /// Every version holds the same two-element array, so a code's index does not depend on the
        /// version.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Index 0 "Call back results" belongs to "C" and index 1 "Rush reporting" belongs to "R";
        /// keep both arrays in step when editing.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Only the nine versions set below are keys; the indexer throws KeyNotFoundException for
        /// any other version.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ReportingPriorityAttribute()
        {
            // Indexer assignment replaces any earlier value for a key, so a repeated version would
            // not raise an error.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            validVersionCodes[HL7Version.v23] = new string[] { "C", "R" };
            validVersionCodes[HL7Version.v231] = new string[] { "C", "R" };
            validVersionCodes[HL7Version.v24] = new string[] { "C", "R" };
            validVersionCodes[HL7Version.v25] = new string[] { "C", "R" };
            validVersionCodes[HL7Version.v251] = new string[] { "C", "R" };
            validVersionCodes[HL7Version.v26] = new string[] { "C", "R" };
            validVersionCodes[HL7Version.v27] = new string[] { "C", "R" };
            validVersionCodes[HL7Version.v28] = new string[] { "C", "R" };
            validVersionCodes[HL7Version.v281] = new string[] { "C", "R" };

            validVersionDescriptions[HL7Version.v23] = new string[] { "Call back results", "Rush reporting" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "Call back results", "Rush reporting" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Call back results", "Rush reporting" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Call back results", "Rush reporting" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Call back results", "Rush reporting" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Call back results", "Rush reporting" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Call back results", "Rush reporting" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Call back results", "Rush reporting" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Call back results", "Rush reporting" };
        }
        /// <summary>
        /// Gives back a new empty array on every call without looking at its arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
