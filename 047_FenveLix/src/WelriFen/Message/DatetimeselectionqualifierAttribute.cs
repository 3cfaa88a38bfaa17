/*
 * Describes, for versions v23 through v26 as keyed by HL7Version, the allowed codes of one coded
 * field, their descriptions and whether the table is an HL7 or user table. The constructor fills
 * three per-version dictionaries whose code and description arrays line up by position. RunRule,
 * the RuleAttribute override, answers every validation call with no issues.
 */
using FenveLix;
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class DatetimeselectionqualifierAttribute : RuleAttribute
    {
        /// <summary>
        /// Allowed codes per version. Index i of each array pairs with index i of the matching
        /// validVersionDescriptions array, so both arrays for a version must keep the same order
        /// and length, which is four here.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DatetimeselectionqualifierAttribute()
        {
            // Field initializers have already created the dictionaries. The indexer set adds or
            // overwrites an entry, so repeating a version key would replace that entry rather than
            // throw. Every version here is marked HL7TableType.HL7.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;

            // Each version gets its own array instance, so changing one version's codes leaves the
            // others untouched.
            validVersionCodes[HL7Version.v23] = new string[] { "1ST", "ALL", "LST", "REV" };
            validVersionCodes[HL7Version.v231] = new string[] { "1ST", "ALL", "LST", "REV" };
            validVersionCodes[HL7Version.v24] = new string[] { "1ST", "ALL", "LST", "REV" };
            validVersionCodes[HL7Version.v25] = new string[] { "1ST", "ALL", "LST", "REV" };
            validVersionCodes[HL7Version.v251] = new string[] { "1ST", "ALL", "LST", "REV" };
            validVersionCodes[HL7Version.v26] = new string[] { "1ST", "ALL", "LST", "REV" };

            // Example of the positional pairing: code "REV" at index 3 maps to the reverse
            // chronological description at index 3. Only the v23 wording of that description
            // differs from the later versions.
            validVersionDescriptions[HL7Version.v23] = new string[] { "First value within range", "All values within the range", "Last value within the range", "All values within the range returned in reverse chronological order (Default if not otherwise specified.)" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "First value within range", "All values within the range", "Last value within the range", "All values within the range returned in reverse chronological order (This is the default if not otherwise specified.)" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "First value within range", "All values within the range", "Last value within the range", "All values within the range returned in reverse chronological order (This is the default if not otherwise specified.)" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "First value within range", "All values within the range", "Last value within the range", "All values within the range returned in reverse chronological order (This is the default if not otherwise specified.)" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "First value within range", "All values within the range", "Last value within the range", "All values within the range returned in reverse chronological order (This is the default if not otherwise specified.)" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "First value within range", "All values within the range", "Last value within the range", "All values within the range returned in reverse chronological order (This is the default if not otherwise specified.)" };
        }

        /// <summary>
        /// Returns a new empty array on every call without reading name, owningObject, value or the
        /// tables, so callers always receive zero issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
