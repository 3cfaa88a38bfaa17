/*
 * Holds User-type table entries for HL7 v23, v24 and v25 through v281, each a one-element code
 * array paired by index with a one-element description array. RunRule returns no issues.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;
using TorveNor.Design.Flow.Mapping;

namespace FenveLix
{
    /// <summary>
    ///  Financial Class
    /// </summary>
    public class FinancialClassAttribute : RuleAttribute
    {
        /// <summary>
        /// v231 is never assigned in any of the three maps, so it has no entry here.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public FinancialClassAttribute()
        {
            // These are the same eight keys as in the two maps below, so a version found in one
            // map is also found in the others.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            validVersionCodes[HL7Version.v23] = (new string[] { "" });
            validVersionCodes[HL7Version.v24] = (new string[] { "" });
            validVersionCodes[HL7Version.v25] = (new string[] { "" });
            // v251 to v27 each hold an ellipsis string; the description at the same index reads
            // "no suggested values" for v251 and "No suggested values defined" for v26 and v27.
            validVersionCodes[HL7Version.v251] = (new string[] { "..." });
            validVersionCodes[HL7Version.v26] = (new string[] { "..." });
            validVersionCodes[HL7Version.v27] = (new string[] { "…" });
            validVersionCodes[HL7Version.v28] = (new string[] { "" });
            validVersionCodes[HL7Version.v281] = (new string[] { "" });

            validVersionDescriptions[HL7Version.v23] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v24] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v25] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v251] = (new string[] { "no suggested values" });
            validVersionDescriptions[HL7Version.v26] = (new string[] { "No suggested values defined" });
            validVersionDescriptions[HL7Version.v27] = (new string[] { "No suggested values defined" });
            validVersionDescriptions[HL7Version.v28] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v281] = (new string[] { "" });
        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns an empty array for any arguments; the version tables are not consulted.
            return new ValidationIssue[0];
        }
    }
}
