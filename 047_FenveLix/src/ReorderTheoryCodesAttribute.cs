/*
 * Holds, for each HL7 version from v26 through v281, a short code table for a rule attribute:
 * three codes, descriptions matched to them by index, and a table type. The constructor fills the
 * three private dictionaries, and RunRule returns an empty issue array without reading them or its
 * arguments.
 */
using TorveNor;
using System.Collections.Generic;
namespace FenveLix
{
    public class ReorderTheoryCodesAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ReorderTheoryCodesAttribute()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Codes pair with descriptions by position, so for each of these versions "D" at index
            // 0 goes with "DOP/DOQ", "M" with "MIN/MAX" and "O" with "Override".
            validVersionCodes[HL7Version.v26] = new string[] { "D", "M", "O" };
            validVersionCodes[HL7Version.v27] = new string[] { "D", "M", "O" };
            validVersionCodes[HL7Version.v28] = new string[] { "D", "M", "O" };
            validVersionCodes[HL7Version.v281] = new string[] { "D", "M", "O" };

            validVersionDescriptions[HL7Version.v26] = new string[] { "DOP/DOQ", "MIN/MAX", "Override" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "DOP/DOQ", "MIN/MAX", "Override" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "DOP/DOQ", "MIN/MAX", "Override" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "DOP/DOQ", "MIN/MAX", "Override" };
        }
        /// <summary>
        /// A new zero-length array comes back on every call, including calls with null arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
