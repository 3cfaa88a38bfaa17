/*
 * Holds, per HL7 version, a table type and parallel arrays of priority codes and their
 * descriptions, all filled once in the constructor for v25 through v281. The code and description
 * arrays for one version line up by index, so position i of one describes position i of the other.
 * RunRule does not read these tables and reports no issues for any input.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;
using TorveNor.Design.Flow.Mapping;

namespace FenveLix
{
    /// <summary>
    ///  The Extended priority code.
    /// </summary>
    public class ExtendedPriorityCodesAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes keyed by version. A version that is never assigned, such as v23 here, has no
        /// entry, and reading it through the indexer throws KeyNotFoundException rather than
        /// returning null.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions keyed by version, each array as long as that version's code array so both
        /// can be read with one shared index.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ExtendedPriorityCodesAttribute()
        {
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // In v25 the six T-prefixed codes come first, and v251 has none of them, so the same
            // code sits at different positions across versions; for example "S" is index 6 in v25
            // but index 0 in v251.
            validVersionCodes[HL7Version.v25] = (new string[] { "TD<integer>", "TH<integer>", "TL<integer>", "TM<integer>", "TS<integer>", "TW<integer>", "S", "A", "R", "P", "C", "T", "PRN" });
            validVersionCodes[HL7Version.v251] = (new string[] { "S", "A", "R", "P", "C", "T", "PRN" });
            validVersionCodes[HL7Version.v26] = (new string[] { "S", "A", "R", "P", "C", "T", "TS<integer>", "TM<integer>", "TH<integer>", "TD<integer>", "TW<integer>", "TL<integer>", "PRN" });
            validVersionCodes[HL7Version.v27] = (new string[] { "S", "A", "R", "P", "C", "T", "TS<integer>", "TM<integer>", "TH<integer>", "TD<integer>", "TW<integer>", "TL<integer>", "PRN" });
            validVersionCodes[HL7Version.v28] = (new string[] { "S", "A", "R", "P", "C", "T", "TS<integer>", "TM<integer>", "TH<integer>", "TD<integer>", "TW<integer>", "TL<integer>", "PRN" });
            validVersionCodes[HL7Version.v281] = (new string[] { "S", "A", "R", "P", "C", "T", "TS<integer>", "TM<integer>", "TH<integer>", "TD<integer>", "TW<integer>", "TL<integer>", "PRN" });

            // Aligned with the v25 codes: indexes 0 to 5 pair the T-prefixed codes with empty
            // descriptions, index 6 pairs "S" with "Stat" and index 12 pairs "PRN" with "As
            // needed".
            validVersionDescriptions[HL7Version.v25] = (new string[] { "", "", "", "", "", "", "Stat", "ASAP", "Routine", "Preop", "Callback", "Timing critical", "As needed" });
            validVersionDescriptions[HL7Version.v251] = (new string[] { "Stat", "ASAP", "Routine", "Preop", "Callback", "Timing critical", "As needed" });
            validVersionDescriptions[HL7Version.v26] = (new string[] { "Stat", "ASAP", "Routine", "Preop", "Callback", "Timing critical", "", "", "", "", "", "", "As needed" });
            validVersionDescriptions[HL7Version.v27] = (new string[] { "Stat", "ASAP", "Routine", "Preop", "Callback", "Timing critical", "", "", "", "", "", "", "As needed" });
            // From v28 the T-prefixed codes get descriptions: index 6 pairs "TS<integer>" with the
            // seconds text and index 11 pairs "TL<integer>" with the months text, while v26 and
            // v27 leave those six slots empty.
            validVersionDescriptions[HL7Version.v28] = (new string[] { "Stat", "ASAP", "Routine", "Preop", "Callback", "Timing critical", "Timing critical within <integer> seconds.", "Timing critical within <integer> minutes.", "Timing critical within <integer> hours.", "Timing critical within <integer> days.", "Timing critical within <integer> weeks.", "Timing critical within <integer> months.", "As needed" });
            validVersionDescriptions[HL7Version.v281] = (new string[] { "Stat", "ASAP", "Routine", "Preop", "Callback", "Timing critical", "Timing critical within <integer> seconds.", "Timing critical within <integer> minutes.", "Timing critical within <integer> hours.", "Timing critical within <integer> days.", "Timing critical within <integer> weeks.", "Timing critical within <integer> months.", "As needed" });
        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new zero-length array on every call, whatever name, owning object or value
            // is passed, including null; the version tables are not looked up.
            return new ValidationIssue[0];
        }
    }
}
