/*
 * Fills per-version tables of completion status codes, their descriptions and the table type for
 * HL7 versions v23 through v281 in the constructor. Every version has four codes and four
 * descriptions paired by index, and every version is HL7 type. RunRule returns an empty issue
 * array for any input.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Each instance holds its own copies of the tables built in its constructor.
    /// </summary>
    public class CompletionStatusAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps each version to its four codes, paired by position with validVersionDescriptions.
        /// The order is not the same for every version, so a code's index can change between
        /// versions while its description stays with it.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All nine listed versions map to HL7. v23 and v231 are both present here, unlike some
        /// neighbouring attributes.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Uses indexer assignment, so a duplicated version line replaces the earlier value instead
        /// of throwing.
        /// </summary>
        public CompletionStatusAttribute()
        {
            #region setup
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            // v23 orders its codes CP, NA, PA, RE, while v231 onward use CP, RE, NA, PA. For
            // example, index 1 is "NA" / "Not Administered" in v23 but "RE" / "Refused" in v231.
            // Code lists from different versions should be compared by code, not by position.
            validVersionCodes[HL7Version.v23] = new string[] { "CP", "NA", "PA", "RE" };
            validVersionCodes[HL7Version.v231] = new string[] { "CP", "RE", "NA", "PA" };
            validVersionCodes[HL7Version.v24] = new string[] { "CP", "RE", "NA", "PA" };
            validVersionCodes[HL7Version.v25] = new string[] { "CP", "RE", "NA", "PA" };
            validVersionCodes[HL7Version.v251] = new string[] { "CP", "RE", "NA", "PA" };
            validVersionCodes[HL7Version.v26] = new string[] { "CP", "RE", "NA", "PA" };
            validVersionCodes[HL7Version.v27] = new string[] { "CP", "RE", "NA", "PA" };
            validVersionCodes[HL7Version.v28] = new string[] { "CP", "RE", "NA", "PA" };
            validVersionCodes[HL7Version.v281] = new string[] { "CP", "RE", "NA", "PA" };
            // The description order follows the v23 code order above, so the pairs stay
            // consistent: index 3 is "RE" with "Refused".
            validVersionDescriptions[HL7Version.v23] = new string[] { "Complete", "Not Administered", "Partially Administered", "Refused" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "Complete", "Refused", "Not Administered", "Partially Administered" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Complete", "Refused", "Not Administered", "Partially Administered" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Complete", "Refused", "Not Administered", "Partially Administered" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Complete", "Refused", "Not Administered", "Partially Administered" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Complete", "Refused", "Not Administered", "Partially Administered" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Complete", "Refused", "Not Administered", "Partially Administered" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Complete", "Refused", "Not Administered", "Partially Administered" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Complete", "Refused", "Not Administered", "Partially Administered" };
            #endregion
        }

        /// <summary>
        /// Returns a new zero-length array whatever is passed, null included, so this rule reports
        /// zero issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
